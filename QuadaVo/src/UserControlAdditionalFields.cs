/*
 * Builds an editor for one additional field described by a ValmeraPoljeSema and bound to one item,
 * found by IDPredmet or, failing that, by UIDPredmet. Construction loads three things in order:
 * the field kind, the allowed values (psv) and the saved selections (psi). It then draws a text
 * box, a lookup, a column of checkboxes or only a label, and fills them from psi. GetAll rebuilds
 * psi from the editors, and Validation checks a required field. Every step catches its own
 * exceptions and shows a numbered error message instead of throwing, so later steps run on
 * whatever state is left.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Shared;
using EvleRio;
using System.Reflection;

namespace QuadaVo
{
    public partial class UserControlAdditionalFields : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// GetTypeAdditionalFields maps pv.Id to this enum: 1 is String, 2 is SingleSelection, 3 is
        /// MultiSelection, and any other Id is Title.
        /// </summary>
        enum AdditionalFieldsType { String, SingleSelection, MultiSelection, Title }
        #region "GLOBAL VARIABLE"
        /// <summary>
        /// Created in the constructor; every load in Init goes through it.
        /// </summary>
        private IUserControls iUserControls;
        private ValmeraPoljeSema PoljeSema;
        /// <summary>
        /// These start as empty objects, so a failed load leaves an empty collection for DrawAll,
        /// FillAll and GetAll to iterate rather than null.
        /// </summary>
        private ValmeraPoljeVrsta pv = new ValmeraPoljeVrsta();
        private ValmeraPoljeSemaVrednostKolekcija psv = new ValmeraPoljeSemaVrednostKolekcija();
        private ValmeraPoljeSemaIzabranoKolekcija psi = new ValmeraPoljeSemaIzabranoKolekcija();
        /// <summary>
        /// Maps an allowed value's Id to its index in CheckTable; it is filled only for
        /// MultiSelection.
        /// </summary>
        private Dictionary<int, int> linkPSV = new Dictionary<int, int>();
        /// <summary>
        /// Row source of the single-selection lookup: a placeholder row with key 0, then one row
        /// per allowed value.
        /// </summary>
        private ValmeraDataSet.dtTipUnosaDataTable dtLookUpTable = new ValmeraDataSet.dtTipUnosaDataTable();
        /// <summary>
        /// Defaults to String, the enum's zero value, when GetTypeAdditionalFields fails before
        /// assigning it.
        /// </summary>
        private AdditionalFieldsType afType;
        /// <summary>
        /// Holds one checkbox per psv entry, in the same order, so index i always refers to psv[i].
        /// </summary>
        private CheckEdit[] CheckTable;
        public int IDPredmet;
        public string UIDPredmet;
        public int mod;
        /// <summary>
        /// Id of the single-selection value that allows free text; 0 means there is none, which
        /// matches the placeholder key.
        /// </summary>
        private int ostalo = 0;
        #endregion
        #region "INIT"
        /// <summary>
        /// InitializeComponent must run before Init, because DrawAll centers controls using
        /// this.Width, which the designer sets to 180.
        /// </summary>
        public UserControlAdditionalFields(ValmeraPoljeSema ps, int idPredmet, string uidPredmet)
        {
            iUserControls = new UserControls();
            InitializeComponent();
            PoljeSema = ps;
            IDPredmet = idPredmet;
            UIDPredmet = uidPredmet;
            Init();
        }
        /// <summary>
        /// The order matters: DrawAll needs afType and psv, and FillAll writes into the controls
        /// DrawAll created, using psi.
        /// </summary>
        private void Init()
        {
            GetTypeAdditionalFields();
            GetPoljeSemaVrednost();
            GetPoljeSemaIzabrano();
            DrawAll();
            FillAll();
        }
        private void GetTypeAdditionalFields()
        {
            try
            {
                // Takes the first row matched by the filter clause. For example, a pv.Id of 2
                // gives SingleSelection, and 4 gives Title.
                pv = (ValmeraPoljeVrsta)iUserControls.GetPoljeVrste(" AND ID = " + PoljeSema.IdPoljeVrsta.ToString())[0];
                afType = pv.Id == 1 ? AdditionalFieldsType.String : (pv.Id == 2 ? AdditionalFieldsType.SingleSelection : (pv.Id == 3 ? AdditionalFieldsType.MultiSelection : AdditionalFieldsType.Title));
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage("Error 0007: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Error 0007: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }
        private void GetPoljeSemaVrednost()
        {
            try
            {
                // Sorting JeDozvoljenUnosVrednost descending puts free-text values first, then
                // orders by RedniBroj and Naziv. This order sets the lookup rows and checkbox
                // order, and String fields save against psv[0].
                psv = iUserControls.GetPoljeSemaVrednost(" AND psiv.IDPoljeSema=" + PoljeSema.Id.ToString() + " ORDER BY JeDozvoljenUnosVrednost DESC,RedniBroj,Naziv");
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage("Error 0008: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Error 0008: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }
        private void GetPoljeSemaIzabrano()
        {
            try
            {
                // A positive numeric id wins. Otherwise the UID is quoted with each single quote
                // doubled, so a'b becomes 'a''b', and a null UID becomes ''.
                if (this.IDPredmet > 0)
                    psi = iUserControls.GetPoljeSemaIzabrano(" AND IDPredmet = " + this.IDPredmet);
                else
                    psi = iUserControls.GetPoljeSemaIzabrano(" AND UIDPredmet = '" + (this.UIDPredmet ?? "").Replace("'", "''") + "'");
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage("Error 0009: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Error 0009: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }
        #endregion
        #region "DRAW AND FILL CONTROL"
        private void DrawAll()
        {
            try
            {
                // The label is first given its preferred size, then centered. With a width of 180
                // and a label 60 wide, x = 90 - 30 = 60, and y equals the label's own height.
                labelControlName = new DevExpress.XtraEditors.LabelControl();
                labelControlName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                labelControlName.Location = new System.Drawing.Point(63, 18);
                labelControlName.Name = "labelControlName";
                labelControlName.Size = new System.Drawing.Size(0, 0);
                labelControlName.TabIndex = 0;
                labelControlName.Text = PoljeSema.Label;
                labelControlName.Size = new System.Drawing.Size(labelControlName.PreferredSize.Width, labelControlName.PreferredSize.Height);
                labelControlName.Location = new System.Drawing.Point((this.Width / 2) - (labelControlName.Width / 2), labelControlName.Height);
                this.Controls.Add(labelControlName);

                switch (afType)
                {
                    case AdditionalFieldsType.String:
                        // The editor is sized to its preferred size and centered 4 pixels left of
                        // middle, at y = 42 below the label.
                        this.textEditMain = new DevExpress.XtraEditors.TextEdit();
                        this.textEditMain.Location = new System.Drawing.Point(24, 42);
                        this.textEditMain.Name = "textEditMain";
                        this.textEditMain.Size = new System.Drawing.Size(112, 20);
                        this.textEditMain.TabIndex = 1;
                        this.textEditMain.Size = new System.Drawing.Size(textEditMain.PreferredSize.Width, textEditMain.PreferredSize.Height);
                        this.textEditMain.Location = new System.Drawing.Point((this.Width / 2) - (textEditMain.Width / 2) - 4, 42);
                        this.Controls.Add(textEditMain);
                        break;
                    case AdditionalFieldsType.SingleSelection:
                        this.lookUpEditMain = new DevExpress.XtraEditors.LookUpEdit();
                        this.lookUpEditMain.Location = new System.Drawing.Point(24, 42);
                        this.lookUpEditMain.Name = "lookUpEditMain";
                        this.lookUpEditMain.Properties.NullText = "";
                        this.lookUpEditMain.Size = new System.Drawing.Size(112, 20);
                        this.lookUpEditMain.TabIndex = 1;
                        this.lookUpEditMain.Size = new System.Drawing.Size(lookUpEditMain.PreferredSize.Width, lookUpEditMain.PreferredSize.Height);
                        this.lookUpEditMain.Location = new System.Drawing.Point((this.Width / 2) - (lookUpEditMain.Width / 2) - 4, 42);
                        // Key 0 means nothing is chosen; FillAll, GetAll and Validation all treat
                        // 0 that way.
                        dtLookUpTable.AdddtTipUnosaRow(0, "--Izaberi--");
                        foreach (ValmeraPoljeSemaVrednost item in psv)
                        {
                            // If several values allow free text, the last one in psv ends up in
                            // ostalo.
                            if (item.JeDozvoljenUnosVrednost)
                                ostalo = item.Id;
                            dtLookUpTable.AdddtTipUnosaRow(item.Id, item.Naziv);
                        }
                        this.lookUpEditMain.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", " ")});
                        this.lookUpEditMain.Properties.DisplayMember = "Value";
                        this.lookUpEditMain.Properties.ValueMember = "Key";
                        this.lookUpEditMain.Properties.DataSource = dtLookUpTable;
                        // The extra box and its handler exist only when some value allows free
                        // text, so Check_EditValueChanged never runs without textEditOther. The
                        // box sits hidden at y = 67, below the lookup.
                        if (ostalo != 0)
                        {
                            this.textEditOther = new DevExpress.XtraEditors.TextEdit();
                            this.textEditOther.Name = "textEditOther";
                            this.textEditOther.Size = new System.Drawing.Size(112, 20);
                            this.textEditOther.TabIndex = 1;
                            this.textEditOther.Size = new System.Drawing.Size(textEditOther.PreferredSize.Width, textEditOther.PreferredSize.Height);
                            this.textEditOther.Location = new System.Drawing.Point((this.Width / 2) - (textEditOther.Width / 2) - 4, 67);
                            this.textEditOther.Visible = false;
                            this.lookUpEditMain.EditValueChanged += new System.EventHandler(this.Check_EditValueChanged);
                            this.Controls.Add(textEditOther);
                        }
                        // Starts on the placeholder row.
                        lookUpEditMain.EditValue = 0;
                        this.Controls.Add(lookUpEditMain);
                        break;
                    case AdditionalFieldsType.MultiSelection:
                        // Checkboxes stack 20 pixels apart from y = 42: index 0 sits at 42, index
                        // 1 at 62, and so on. Clearing first keeps Add from meeting old keys; a
                        // duplicate value Id in psv still makes Add throw and ends drawing with
                        // error 0010.
                        linkPSV.Clear();
                        int len = psv.Count;
                        CheckTable = new CheckEdit[len];
                        int h = 42;
                        for (int i = 0; i < len; i++)
                        {
                            CheckTable[i] = new DevExpress.XtraEditors.CheckEdit();
                            CheckTable[i].Text = psv[i].Naziv;
                            CheckTable[i].ForeColor = System.Drawing.Color.Black;
                            CheckTable[i].Location = new System.Drawing.Point(24, h);
                            CheckTable[i].Name = "checkTable" + psv[i].Id.ToString();
                            CheckTable[i].Size = new System.Drawing.Size(75, 20);
                            linkPSV.Add(psv[i].Id, i);
                            this.Controls.Add(this.CheckTable[i]);
                            h += 20;
                            // Here h has already moved past this checkbox, so the hidden free-text
                            // box is placed at the next row's height. The textEditOther field
                            // refers to the box created last.
                            if (psv[i].JeDozvoljenUnosVrednost)
                            {
                                textEditOther = new DevExpress.XtraEditors.TextEdit();
                                this.textEditOther.Name = "textEditOther";
                                this.textEditOther.Size = new System.Drawing.Size(112, 20);
                                this.textEditOther.TabIndex = 1;
                                this.textEditOther.Size = new System.Drawing.Size(textEditOther.PreferredSize.Width, textEditOther.PreferredSize.Height);
                                this.textEditOther.Location = new System.Drawing.Point((this.Width / 2) - (textEditOther.Width / 2) - 4, h);
                                this.textEditOther.Visible = false;
                                this.CheckTable[i].CheckedChanged += new System.EventHandler(this.Check_CheckedChanged);
                                this.Controls.Add(textEditOther);
                            }
                        }
                        break;
                    case AdditionalFieldsType.Title:
                        break;
                }
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage("Error 0010: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Error 0010: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }
        private void FillAll()
        {
            try
            {
                switch (afType)
                {
                    case AdditionalFieldsType.String:
                        // Starts empty and takes the Vrednost of any saved selection whose value
                        // Id matches; when several match, the last one in loop order wins.
                        textEditMain.Text = "";
                        foreach (ValmeraPoljeSemaVrednost iPSV in psv)
                        {
                            foreach (ValmeraPoljeSemaIzabrano iPSI in psi)
                            {
                                if (iPSV.Id == iPSI.IdPoljeSemaVrednost)
                                    textEditMain.Text = iPSI.Vrednost;
                            }
                        }
                        break;
                    case AdditionalFieldsType.SingleSelection:
                        // The lookup is reset to the placeholder first, so an item with no saved
                        // selection shows nothing chosen. A match sets the value Id, and a
                        // free-text value also restores its text into textEditOther.
                        lookUpEditMain.EditValue = 0;
                        foreach (ValmeraPoljeSemaVrednost iPSV in psv)
                        {
                            foreach (ValmeraPoljeSemaIzabrano iPSI in psi)
                            {
                                if (iPSV.Id == iPSI.IdPoljeSemaVrednost)
                                {
                                    lookUpEditMain.EditValue = iPSV.Id;
                                    if (iPSV.JeDozvoljenUnosVrednost)
                                        textEditOther.Text = iPSI.Vrednost;
                                }
                            }
                        }
                        break;
                    case AdditionalFieldsType.MultiSelection:
                        foreach (ValmeraPoljeSemaVrednost iPSV in psv)
                        {
                            foreach (ValmeraPoljeSemaIzabrano iPSI in psi)
                            {
                                if (iPSV.Id == iPSI.IdPoljeSemaVrednost)
                                {
                                    // linkPSV turns the saved value Id into its checkbox index.
                                    // For example, if value Id 12 sits at index 2, CheckTable[2]
                                    // gets checked.
                                    CheckTable[linkPSV[iPSV.Id]].Checked = true;
                                    if (iPSV.JeDozvoljenUnosVrednost)
                                        textEditOther.Text = iPSI.Vrednost;
                                }
                            }
                        }
                        break;
                    case AdditionalFieldsType.Title:
                        break;
                }
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage("Error 0011: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Error 0011: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }
        /// <summary>
        /// Clears psi and refills that same collection from the editors, so the loaded selections
        /// are replaced. New records get Id -1 and a fresh GUID, carry IDPredmet, and take the
        /// group and subgroup from the schema.
        /// </summary>
        public ValmeraPoljeSemaIzabranoKolekcija GetAll()
        {
            try
            {
                psi.Clear();
                ValmeraPoljeSemaIzabrano iPSI = new ValmeraPoljeSemaIzabrano();
                iPSI.Id = -1;
                iPSI.IdPredmet = IDPredmet;
                iPSI.IdPodGrupaPredmet = PoljeSema.IdPodGrupa;
                iPSI.IdGrupaPredmet = PoljeSema.IdGrupa;
                iPSI.Uid = Guid.NewGuid().ToString();
                iPSI.JeAktivan = true;
                switch (afType)
                {
                    case AdditionalFieldsType.String:
                        // A String field always produces exactly one record, tied to the first
                        // allowed value. With an empty psv, indexing fails, error 0012 is shown,
                        // and the already-cleared psi comes back empty.
                        iPSI.IdPoljeSemaVrednost = psv[0].Id;
                        iPSI.Vrednost = textEditMain.Text;
                        psi.Add(iPSI);
                        break;
                    case AdditionalFieldsType.SingleSelection:
                        // The placeholder adds nothing. For example, with ostalo = 15, choosing 15
                        // stores the other box's text, and choosing 12 stores "".
                        if (Convert.ToInt32(lookUpEditMain.EditValue) != 0)
                        {
                            iPSI.IdPoljeSemaVrednost = Convert.ToInt32(lookUpEditMain.EditValue);
                            if (Convert.ToInt32(lookUpEditMain.EditValue) == ostalo)
                                iPSI.Vrednost = textEditOther.Text;
                            else
                                iPSI.Vrednost = "";
                            psi.Add(iPSI);
                        }
                        break;
                    case AdditionalFieldsType.MultiSelection:
                        int j = 0;
                        // A record is prepared for every value, but only checked ones are added to
                        // psi. The reverse search of linkPSV for index i yields psv[i].Id, because
                        // linkPSV was built from psv in the same order.
                        ValmeraPoljeSemaIzabrano[] iPSIList = new ValmeraPoljeSemaIzabrano[psv.Count];
                        for (int i = 0; i < psv.Count; i++)
                        {
                            iPSIList[i] = new ValmeraPoljeSemaIzabrano();
                            iPSIList[i].Id = -1;
                            iPSIList[i].IdPredmet = IDPredmet;
                            iPSIList[i].IdPodGrupaPredmet = PoljeSema.IdPodGrupa;
                            iPSIList[i].IdGrupaPredmet = PoljeSema.IdGrupa;
                            iPSIList[i].Uid = Guid.NewGuid().ToString();
                            iPSIList[i].JeAktivan = true;
                            if (CheckTable[i].Checked)
                            {
                                foreach (KeyValuePair<int, int> item in linkPSV)
                                {
                                    if (item.Value == i)
                                        iPSIList[i].IdPoljeSemaVrednost = item.Key;
                                }
                                // A checkbox that allows free text carries the other box's text.
                                if (psv[i].JeDozvoljenUnosVrednost)
                                    iPSIList[i].Vrednost = textEditOther.Text;
                                else
                                    iPSIList[i].Vrednost = "";
                                psi.Add(iPSIList[i]);
                            }
                        }
                        break;
                    case AdditionalFieldsType.Title:
                        break;
                }
                // A Title field returns an empty collection.
                return psi;
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage("Error 0012: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                // On failure, the caller still gets psi as it stands, which may hold only the
                // records added before the error.
                return psi;
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Error 0012: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
                return psi;
            }
        }
        /// <summary>
        /// Only required fields can fail. A String field fails on blank or whitespace text, a
        /// SingleSelection on the placeholder, and a MultiSelection when no box is checked; Title
        /// never fails.
        /// </summary>
        public bool Validation()
        {
            if (PoljeSema.JeObaveznoPolje)
            {
                switch (afType)
                {
                    case AdditionalFieldsType.String:
                        if (textEditMain.Text.Trim() == "")
                            return false;
                        break;
                    case AdditionalFieldsType.SingleSelection:
                        if (Convert.ToInt32(lookUpEditMain.EditValue) == 0)
                            return false;
                        break;
                    case AdditionalFieldsType.MultiSelection:
                        // Returns at the first checked box found; reaching the end of the loop
                        // means none were checked.
                        for (int i = 0; i < psv.Count; i++)
                        {
                            if (CheckTable[i].Checked)
                                return true;
                        }
                        return false;
                    case AdditionalFieldsType.Title:
                        return true;
                }
            }
            return true;
        }
        #endregion
        #region "METHOD"
        /// <summary>
        /// Reads the checkbox that raised the event. The handler is hooked only on
        /// boxes that allow free text.
        /// </summary>
        private void Check_CheckedChanged(object sender, EventArgs e)
        {
            // The free-text box's visibility simply follows the checked state of the box that
            // raised the event.
            if (((CheckEdit)sender).Checked)
                textEditOther.Visible = true;
            else
                textEditOther.Visible = false;
        }
        private void Check_EditValueChanged(object sender, EventArgs e)
        {
            // The box shows only when the selected key equals ostalo. Because ostalo is nonzero
            // whenever this handler is hooked, the placeholder row always hides it.
            if (Convert.ToInt32(lookUpEditMain.EditValue) == ostalo)
                textEditOther.Visible = true;
            else
                textEditOther.Visible = false;
        }
        #endregion
    }
}
