/*
 * Implements a dialog where the user decides, for each item whose local and server data disagree,
 * which version to keep. The caller fills conflictByPredmet, calls Init, shows the form, then
 * reads result and isSuccess after it closes. Init copies the dictionary keys into the left grid
 * and sets every decision to 0. Selecting a row shows that item's ConflictFields in the right grid
 * and colours its columns by the stored decision. The four choice buttons change decisions for one
 * item or for all of them, and OK or Cancel record isSuccess and close the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Shared;
using DevExpress.XtraEditors;
using System.Reflection;

namespace QuadaVo
{
    /// <summary>
    /// The form never applies the decisions itself; it only collects them in result for the caller,
    /// keyed by the same item objects the caller supplied.
    /// </summary>
    public class ResolveConflictForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owns the binding sources and tooltips created in InitializeComponent, so Dispose
        /// releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must be assigned before Init runs, because Init reads it directly and null would throw
        /// there. Each key becomes one row of the left grid. Each value is bound as the data source
        /// of the right grid when its key is selected.
        /// </summary>
        public Dictionary<ValmeraPredmet, ConflictFields> conflictByPredmet;

        // pretvorena lista sa konflikt
        private ValmeraPredmetKolekcija listPredmet = new ValmeraPredmetKolekcija();

        /// <summary>
        /// vraca vrednosti: 0 - nista, 1 - povuci sa servera, 2 - vrati na server
        /// </summary>
        public Dictionary<ValmeraPredmet, int> result = new Dictionary<ValmeraPredmet, int>();

        /// <summary>
        /// signalizira, da li je user kliknuo na OK dugme
        /// </summary>
        public bool isSuccess = false;
        
        //--------------------
        //--- Konstruktori ---
        //--------------------
        #region Konstruktori ...

        public ResolveConflictForm()
        {
            // Creates and wires every control and event handler; Init depends on these grids
            // existing, so it can only run after the constructor.
            InitializeComponent();
        }

        #endregion Konstruktori ...
        //---------------------------
        //--- Privatne procedrure ---
        //---------------------------
        #region Privatne procedrure ...

        public void Init()
        {
            // Init is meant to run once: a second call would add every key to listPredmet again
            // and make result.Add throw on the duplicate key.
            foreach (KeyValuePair<ValmeraPredmet, ConflictFields> a in conflictByPredmet)
            {
                // The grid rows are these same key objects, so a row fetched from the grid can be
                // used to index both conflictByPredmet and result.
                listPredmet.Add(a.Key);
            }
            // incijalno postavljanje rezultata na 0
            foreach (ValmeraPredmet p in listPredmet)
            {
                // Seeding every item with 0 guarantees that the indexer reads in SetColor and the
                // buttons never miss a key. For example, three conflicting items give result =
                // {A:0, B:0, C:0}.
                result.Add(p, 0);
            }
            // binduj podatke
            gridControlPredmet.DataSource = listPredmet;
            // azuriraj informacije o predmetima
            ClickPredmet();
        }

        /// <summary>
        /// postavljanje boje u poljima
        /// </summary>
        /// <param name="p"></param>
        private void SetColor(ValmeraPredmet p)
        {
            // nista
            if (result[p] == 0)
            {
                // Colours are set on the whole column, not on single cells; this works because the
                // right grid shows only one item's fields at a time and is recoloured on each
                // selection. A value other than 0, 1 or 2 matches no branch and leaves the
                // previous colours in place.
                gridViewRazlike.Columns["ServerskaVrednost"].AppearanceCell.BackColor = Color.White;
                gridViewRazlike.Columns["LokalnaVrednost"].AppearanceCell.BackColor = Color.White;
            }
            // povuci sa servera
            if (result[p] == 1)
            {
                // Decision 1 highlights the server column so the user sees which side will be
                // kept.
                gridViewRazlike.Columns["ServerskaVrednost"].AppearanceCell.BackColor = Color.Lime;
                gridViewRazlike.Columns["LokalnaVrednost"].AppearanceCell.BackColor = Color.White;
            }
            // posalji na server
            if (result[p] == 2)
            {
                // Decision 2 highlights the local column and clears the server column.
                gridViewRazlike.Columns["ServerskaVrednost"].AppearanceCell.BackColor = Color.White;
                gridViewRazlike.Columns["LokalnaVrednost"].AppearanceCell.BackColor = Color.Lime;
            }
        }
        
        // izaberi predmet
        private void ClickPredmet()
        {

            // With zero or several selected rows nothing happens, so the right grid keeps showing
            // whatever item was displayed before.
            try
            {
                // selektovan je tacno jedan red
                if (gridViewPredmet.GetSelectedRows().Length == 1)
                {
                    // izaberi predmet
                    ValmeraPredmet p = new ValmeraPredmet();
                    // At most one handle is present here, so the loop just takes that single row.
                    foreach (int rowHandle in gridViewPredmet.GetSelectedRows())
                    {
                        // The as cast yields null when the row object is not a ValmeraPredmet,
                        // which skips the update instead of throwing.
                        p = gridViewPredmet.GetRow(rowHandle) as ValmeraPredmet;
                    }

                    // nesto je odabrao
                    if (p != null)
                    {
                        // ucitaj informacije o konfliktu
                        gridControlRazlike.DataSource = conflictByPredmet[p];

                        // odabir boje u zavisnosti od izabrane vrednosti u Result
                        SetColor(p);
                    }
                }
            }
            catch (ValmeraException le)
            {
                // ValmeraException and other exceptions are shown in the same way; the separate
                // catch only gives it its own branch.
                Messages.ShowMessage("Error 0003: " + le.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception e)
            {
                // A failed lookup in conflictByPredmet or result, or any grid error, ends here as
                // a message box, so the click or focus event does not propagate an exception.
                Messages.ShowMessage("Error 0003: " + e.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }

        }
        #endregion Privatne procedrure ...
        //-----------------------
        //--- Event procedure ---
        //-----------------------
        #region Event procedure ...
        // osvezi informacije o konfliktima predmeta
        private void gridControlPredmet_OnClick(object sender, EventArgs e)
        {
            // Mouse clicks on the grid and focused-row changes in its view both route to
            // ClickPredmet, keeping the right grid in step with the selection.
            ClickPredmet();
        }
        // primeni samo na oznacenim aukcijama, sa servera
        private void simpleButtonSingleServer_Click(object sender, EventArgs e)
        {
            // izaberi selektovani red
            if (gridViewPredmet.GetSelectedRows().Length == 1)
            {

                // Uses the same single-selection rule as ClickPredmet: only exactly one selected
                // row that yields a ValmeraPredmet is changed.
                ValmeraPredmet p = new ValmeraPredmet();
                foreach (int rowHandle in gridViewPredmet.GetSelectedRows())
                {
                    p = gridViewPredmet.GetRow(rowHandle) as ValmeraPredmet;
                }
                // setuj rezultat na povlacenje sa servera
                if (p != null)
                {
                    // Only this item's entry is overwritten; decisions already made for other
                    // items stay as they were.
                    result[p] = 1;
                    // postavi ispravnu boju
                    SetColor(p);
                }
                else MessageBox.Show("Izberite aukciju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Reached when no row or more than one row is selected, so no decision changes.
                MessageBox.Show("Izberite aukciju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        // primeni samo na oznacenim aukcijama, lokalne
        private void simpleButtonSingleLocal_Click(object sender, EventArgs e)
        {
            if (gridViewPredmet.GetSelectedRows().Length == 1)
            {
                // Mirrors the server button, except that it stores decision 2 for the selected
                // item.
                ValmeraPredmet p = new ValmeraPredmet();
                foreach (int rowHandle in gridViewPredmet.GetSelectedRows())
                {
                    p = gridViewPredmet.GetRow(rowHandle) as ValmeraPredmet;
                }
                // setuj rezultat na slanje na server
                if (p != null)
                {
                    // Choosing local after server simply replaces the earlier value; the last
                    // button pressed wins.
                    result[p] = 2;
                    // postavi ispravnu boju
                    SetColor(p);
                }
                else MessageBox.Show("Izberite aukciju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Same warning as the server button when the selection is not exactly one row.
                MessageBox.Show("Izberite aukciju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        // primeni za sve aukcije na serveru
        private void simpleButtonAllServer_Click(object sender, EventArgs e)
        {
            // Overwrites every entry, including per-item choices made earlier. For example, {A:2,
            // B:0} becomes {A:1, B:1}. The simulated click that follows recolours the displayed
            // item to match.
            foreach (ValmeraPredmet p in listPredmet)
            {
                result[p] = 1;
            }
            // simulacija klika
            gridControlPredmet_OnClick(this, new EventArgs());
            // poruka
            MessageBox.Show("Sve aukcije označene za dovlačenje sa servera", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        // primeni za sve aukcije na lokalu
        private void simpleButtonAllLocal_Click(object sender, EventArgs e)
        {
            // Same as the all-server button with decision 2; the refresh after the loop is what
            // updates the colours of the currently shown item.
            foreach (ValmeraPredmet p in listPredmet)
            {
                result[p] = 2;
            }
            // simulacija klika
            gridControlPredmet_OnClick(this, new EventArgs());
            // poruka
            MessageBox.Show("Sve aukcije označene za podizanje na server", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        // Click na OK
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // isSuccess is set true only here. Closing the window any other way leaves it false
            // unless it was set earlier, so the caller should ignore result when it is false.
            isSuccess = true;
            this.Close();
        }
        // Odustajanje
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Closing through Cancel leaves result with whatever decisions were made, so isSuccess
            // is the only signal that they should be discarded.
            isSuccess = false;
            this.Close();
        }
        // promena fokusa na grid predmeta
        private void gridControlPredmet_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {

        }
        // promenjen fokusirani red u datagridu sa predmetima
        private void gridControlPredmet_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Fires for keyboard navigation as well as clicks, so moving the focus with the arrow
            // keys also refreshes the right grid.
            ClickPredmet();
        }
        #endregion Event procedure ...
        //------------------------
        //--- Disposing code ... ---
        //------------------------
        #region Class destruction

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: managed components are released only when called from
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResolveConflictForm));
            this.groupControlMain = new DevExpress.XtraEditors.GroupControl();
            this.valmeraPredmetKolekcijaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControlSeparator = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.simpleButtonAllLocal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAllServer = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.simpleButtonSingleLocal = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSingleServer = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlFields = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAuctions = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlSeparator2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.gridControlRazlike = new DevExpress.XtraGrid.GridControl();
            this.conflictFieldsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRazlike = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLokalnaVrednost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServerskaVrednost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPredmet = new DevExpress.XtraGrid.GridControl();
            this.gridViewPredmet = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdKorisnikVlasnik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPodGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdFajlGlavni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumIsteka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumPocetka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumUnosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrojPokretanja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeIzdvojenBackground = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeIzdvojenBold = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJePonisten = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeIzdvojenTopGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeIzdvojenTopPodGrupa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeVazecaGarancija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeUkljucenStandardniTekstZaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLicnoPreuzimanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaPlacanjaValmeraCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaPlacanjaSlanjePoUplati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaPlacanjaSlanjePaOndaUplata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaPlacanjaSlanjePouzecem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaPlacanjaLicnoPreuzimanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaSlanjaPosta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaSlanjaAKS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaSlanjaCityExpress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaSlanjaOstalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaSlanjaPostexpress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaSlanjaDExpress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcijaSlanjaBEX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportniTroskovi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdLCPredmetUTransakciji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrl1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrl2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrl3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrl4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUrl5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeUcitanUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrojPoseta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPocetnaCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNajveciBid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdKorisnikNajveciBid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProdat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrajanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdOcenaProdao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdOcenaKupio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPokreniAkoNemaPonuda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrikaziNaPrvoj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJePrvoPokretanje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJePokrenutPonovo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipPonistavanja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipPokretanja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsernameKorisnikVlasnik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrojBidova = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentNizNaziv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentNizID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrikaziUPosmatram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrikaziUNudim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrikaziUPobedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrikaziUUToku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrikaziUZavrsene = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPonistenZbogNegativneOcene = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeHumanitarnaAkcija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJeEkstremna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFajlNizID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFajlNenaplacenNizID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStaraCena = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumUbacivanjaUTransakciju = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJePoslatZahtevZaStorniranje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumZahtevaZaStorniranje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVrstaZahtevaZaStorniranje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKomentarZahtevaZaStorniranje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdStornoRazlog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrojKorisnikaPrati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJePotvrdjenaOriginalnost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUidFajlGlavni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStampLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipSign = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipAll = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).BeginInit();
            this.groupControlMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRazlike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conflictFieldsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRazlike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPredmet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetKolekcijaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPredmet)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlMain
            // 
            this.groupControlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.groupControlMain.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(212)))), ((int)(((byte)(230)))));
            this.groupControlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupControlMain.Appearance.Options.UseBackColor = true;
            this.groupControlMain.Appearance.Options.UseBorderColor = true;
            this.groupControlMain.Controls.Add(this.groupBox2);
            this.groupControlMain.Controls.Add(this.groupBox1);
            this.groupControlMain.Controls.Add(this.labelControlFields);
            this.groupControlMain.Controls.Add(this.labelControlAuctions);
            this.groupControlMain.Controls.Add(this.simpleButtonCancel);
            this.groupControlMain.Controls.Add(this.simpleButtonOK);
            this.groupControlMain.Controls.Add(this.labelControlSeparator2);
            this.groupControlMain.Controls.Add(this.labelControlInfo);
            this.groupControlMain.Controls.Add(this.gridControlRazlike);
            this.groupControlMain.Controls.Add(this.gridControlPredmet);
            this.groupControlMain.Controls.Add(this.labelControlSeparator);
            this.groupControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlMain.Location = new System.Drawing.Point(0, 0);
            this.groupControlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlMain.LookAndFeel.UseWindowsXPTheme = true;
            this.groupControlMain.Name = "groupControlMain";
            this.groupControlMain.Size = new System.Drawing.Size(920, 526);
            this.groupControlMain.TabIndex = 0;
            // 
            // labelControlSeparator
            // 
            this.labelControlSeparator.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator.Location = new System.Drawing.Point(28, 377);
            this.labelControlSeparator.Name = "labelControlSeparator";
            this.labelControlSeparator.Size = new System.Drawing.Size(865, 13);
            this.labelControlSeparator.TabIndex = 0;
            this.labelControlSeparator.Text = "________________________________________________________________________________________________________________________________________________";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.simpleButtonAllLocal);
            this.groupBox2.Controls.Add(this.simpleButtonAllServer);
            this.groupBox2.Location = new System.Drawing.Point(32, 396);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(864, 52);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Primena na svim aukcijama";
            // 
            // simpleButtonAllLocal
            // 
            this.simpleButtonAllLocal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonAllLocal.Appearance.Options.UseFont = true;
            this.simpleButtonAllLocal.Location = new System.Drawing.Point(37, 17);
            this.simpleButtonAllLocal.Name = "simpleButtonAllLocal";
            this.simpleButtonAllLocal.Size = new System.Drawing.Size(200, 30);
            this.simpleButtonAllLocal.TabIndex = 7;
            this.simpleButtonAllLocal.Text = "Sačuvaj sve verzije iz listera";
            this.toolTipAll.SetToolTip(this.simpleButtonAllLocal, "Odnosi se na sve aukcije iz liste");
            this.simpleButtonAllLocal.Click += new System.EventHandler(this.simpleButtonAllLocal_Click);
            // 
            // simpleButtonAllServer
            // 
            this.simpleButtonAllServer.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonAllServer.Appearance.Options.UseFont = true;
            this.simpleButtonAllServer.Location = new System.Drawing.Point(628, 17);
            this.simpleButtonAllServer.Name = "simpleButtonAllServer";
            this.simpleButtonAllServer.Size = new System.Drawing.Size(200, 30);
            this.simpleButtonAllServer.TabIndex = 6;
            this.simpleButtonAllServer.Text = "Sačuvaj sve verzije sa sajta";
            this.toolTipAll.SetToolTip(this.simpleButtonAllServer, "Odnosi se na sve aukcije iz liste");
            this.simpleButtonAllServer.Click += new System.EventHandler(this.simpleButtonAllServer_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.simpleButtonSingleLocal);
            this.groupBox1.Controls.Add(this.simpleButtonSingleServer);
            this.groupBox1.Location = new System.Drawing.Point(32, 330);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(861, 52);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Primena samo na označenim aukcijama";
            // 
            // simpleButtonSingleLocal
            // 
            this.simpleButtonSingleLocal.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonSingleLocal.Appearance.Options.UseFont = true;
            this.simpleButtonSingleLocal.Location = new System.Drawing.Point(37, 15);
            this.simpleButtonSingleLocal.Name = "simpleButtonSingleLocal";
            this.simpleButtonSingleLocal.Size = new System.Drawing.Size(200, 30);
            this.simpleButtonSingleLocal.TabIndex = 5;
            this.simpleButtonSingleLocal.Text = "Sačuvaj verzije iz listera";
            this.toolTipSign.SetToolTip(this.simpleButtonSingleLocal, "Odnosi se na označene aukcije iz liste");
            this.simpleButtonSingleLocal.Click += new System.EventHandler(this.simpleButtonSingleLocal_Click);
            // 
            // simpleButtonSingleServer
            // 
            this.simpleButtonSingleServer.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonSingleServer.Appearance.Options.UseFont = true;
            this.simpleButtonSingleServer.Location = new System.Drawing.Point(628, 15);
            this.simpleButtonSingleServer.Name = "simpleButtonSingleServer";
            this.simpleButtonSingleServer.Size = new System.Drawing.Size(200, 30);
            this.simpleButtonSingleServer.TabIndex = 4;
            this.simpleButtonSingleServer.Text = "Sačuvaj verzije sa sajta";
            this.toolTipSign.SetToolTip(this.simpleButtonSingleServer, "Odnosi se na označene aukcije iz liste");
            this.simpleButtonSingleServer.Click += new System.EventHandler(this.simpleButtonSingleServer_Click);
            // 
            // labelControlFields
            // 
            this.labelControlFields.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlFields.Location = new System.Drawing.Point(410, 61);
            this.labelControlFields.Name = "labelControlFields";
            this.labelControlFields.Size = new System.Drawing.Size(136, 16);
            this.labelControlFields.TabIndex = 12;
            this.labelControlFields.Text = "Razlike na predmetima:";
            // 
            // labelControlAuctions
            // 
            this.labelControlAuctions.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlAuctions.Location = new System.Drawing.Point(32, 61);
            this.labelControlAuctions.Name = "labelControlAuctions";
            this.labelControlAuctions.Size = new System.Drawing.Size(145, 16);
            this.labelControlAuctions.TabIndex = 11;
            this.labelControlAuctions.Text = "Aukcije koje se razlikuju:";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonCancel.Appearance.Options.UseFont = true;
            this.simpleButtonCancel.Location = new System.Drawing.Point(479, 476);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonCancel.TabIndex = 10;
            this.simpleButtonCancel.Text = "Odustani";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonOK.Appearance.Options.UseFont = true;
            this.simpleButtonOK.Location = new System.Drawing.Point(362, 476);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonOK.TabIndex = 9;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlSeparator2
            // 
            this.labelControlSeparator2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator2.Location = new System.Drawing.Point(28, 443);
            this.labelControlSeparator2.Name = "labelControlSeparator2";
            this.labelControlSeparator2.Size = new System.Drawing.Size(865, 13);
            this.labelControlSeparator2.TabIndex = 8;
            this.labelControlSeparator2.Text = "________________________________________________________________________________________________________________________________________________";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlInfo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlInfo.Location = new System.Drawing.Point(32, 30);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(305, 16);
            this.labelControlInfo.TabIndex = 3;
            this.labelControlInfo.Text = "Postoji neslaganje podataka u sledećim aukcijama";
            // 
            // gridControlRazlike
            // 
            this.gridControlRazlike.DataSource = this.conflictFieldsBindingSource;
            this.gridControlRazlike.Location = new System.Drawing.Point(410, 96);
            this.gridControlRazlike.MainView = this.gridViewRazlike;
            this.gridControlRazlike.Name = "gridControlRazlike";
            this.gridControlRazlike.Size = new System.Drawing.Size(486, 220);
            this.gridControlRazlike.TabIndex = 2;
            this.gridControlRazlike.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRazlike});
            // 
            // conflictFieldsBindingSource
            // 
            this.conflictFieldsBindingSource.DataSource = typeof(Shared.ConflictFields);
            // 
            // gridViewRazlike
            // 
            this.gridViewRazlike.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colField,
            this.colLokalnaVrednost,
            this.colServerskaVrednost});
            this.gridViewRazlike.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewRazlike.GridControl = this.gridControlRazlike;
            this.gridViewRazlike.Name = "gridViewRazlike";
            this.gridViewRazlike.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewRazlike.OptionsBehavior.Editable = false;
            this.gridViewRazlike.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRazlike.OptionsView.ShowGroupPanel = false;
            // 
            // colField
            // 
            this.colField.Caption = "Polje";
            this.colField.FieldName = "Field";
            this.colField.Name = "colField";
            this.colField.Visible = true;
            this.colField.VisibleIndex = 0;
            // 
            // colLokalnaVrednost
            // 
            this.colLokalnaVrednost.Caption = "Lokal";
            this.colLokalnaVrednost.FieldName = "LokalnaVrednost";
            this.colLokalnaVrednost.Name = "colLokalnaVrednost";
            this.colLokalnaVrednost.Visible = true;
            this.colLokalnaVrednost.VisibleIndex = 1;
            // 
            // colServerskaVrednost
            // 
            this.colServerskaVrednost.Caption = "Server";
            this.colServerskaVrednost.FieldName = "ServerskaVrednost";
            this.colServerskaVrednost.Name = "colServerskaVrednost";
            this.colServerskaVrednost.Visible = true;
            this.colServerskaVrednost.VisibleIndex = 2;
            // 
            // gridControlPredmet
            // 
            this.gridControlPredmet.DataSource = this.valmeraPredmetKolekcijaBindingSource;
            this.gridControlPredmet.Location = new System.Drawing.Point(32, 96);
            this.gridControlPredmet.MainView = this.gridViewPredmet;
            this.gridControlPredmet.Name = "gridControlPredmet";
            this.gridControlPredmet.Size = new System.Drawing.Size(337, 220);
            this.gridControlPredmet.TabIndex = 1;
            this.gridControlPredmet.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPredmet});
            this.gridControlPredmet.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.gridControlPredmet_FocusedViewChanged);
            this.gridControlPredmet.Click += new System.EventHandler(this.gridControlPredmet_OnClick);
            // 
            // valmeraPredmetKolekcijaBindingSource
            // 
            this.valmeraPredmetKolekcijaBindingSource.DataSource = typeof(Shared.ValmeraPredmetKolekcija);
            // 
            // gridViewPredmet
            // 
            this.gridViewPredmet.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdKorisnikVlasnik,
            this.colIdPodGrupa,
            this.colIdGrupa,
            this.colIdFajlGlavni,
            this.colUid,
            this.colNaziv,
            this.colDatumIsteka,
            this.colDatumPocetka,
            this.colDatumUnosa,
            this.colOpis,
            this.colBrojPokretanja,
            this.colJeIzdvojenBackground,
            this.colJeIzdvojenBold,
            this.colJePonisten,
            this.colJeIzdvojenTopGrupa,
            this.colJeIzdvojenTopPodGrupa,
            this.colStanje,
            this.colJeVazecaGarancija,
            this.colJeUkljucenStandardniTekstZaOpis,
            this.colLicnoPreuzimanje,
            this.colOpcijaPlacanjaValmeraCash,
            this.colOpcijaPlacanjaSlanjePoUplati,
            this.colOpcijaPlacanjaSlanjePaOndaUplata,
            this.colOpcijaPlacanjaSlanjePouzecem,
            this.colOpcijaPlacanjaLicnoPreuzimanje,
            this.colOpcijaSlanjaPosta,
            this.colOpcijaSlanjaAKS,
            this.colOpcijaSlanjaCityExpress,
            this.colOpcijaSlanjaOstalo,
            this.colOpcijaSlanjaPostexpress,
            this.colOpcijaSlanjaDExpress,
            this.colOpcijaSlanjaBEX,
            this.colTransportniTroskovi,
            this.colIdLCPredmetUTransakciji,
            this.colUrl,
            this.colUrl1,
            this.colUrl2,
            this.colUrl3,
            this.colUrl4,
            this.colUrl5,
            this.colJeUcitanUrl,
            this.colBrojPoseta,
            this.colPocetnaCena,
            this.colNajveciBid,
            this.colIdKorisnikNajveciBid,
            this.colProdat,
            this.colTrajanje,
            this.colIdOcenaProdao,
            this.colIdOcenaKupio,
            this.colPokreniAkoNemaPonuda,
            this.colLager,
            this.colPrikaziNaPrvoj,
            this.colJePrvoPokretanje,
            this.colJePokrenutPonovo,
            this.colTipPonistavanja,
            this.colTipPokretanja,
            this.colUsernameKorisnikVlasnik,
            this.colBrojBidova,
            this.colParentNizNaziv,
            this.colParentNizID,
            this.colPrikaziUPosmatram,
            this.colPrikaziUNudim,
            this.colPrikaziUPobedio,
            this.colPrikaziUUToku,
            this.colPrikaziUZavrsene,
            this.colPonistenZbogNegativneOcene,
            this.colJeHumanitarnaAkcija,
            this.colJeEkstremna,
            this.colFajlNizID,
            this.colFajlNenaplacenNizID,
            this.colStaraCena,
            this.colDatumUbacivanjaUTransakciju,
            this.colJePoslatZahtevZaStorniranje,
            this.colDatumZahtevaZaStorniranje,
            this.colVrstaZahtevaZaStorniranje,
            this.colKomentarZahtevaZaStorniranje,
            this.colIdStornoRazlog,
            this.colBrojKorisnikaPrati,
            this.colJePotvrdjenaOriginalnost,
            this.colUidFajlGlavni,
            this.colTimeStampLocal});
            this.gridViewPredmet.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewPredmet.GridControl = this.gridControlPredmet;
            this.gridViewPredmet.Name = "gridViewPredmet";
            this.gridViewPredmet.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewPredmet.OptionsBehavior.Editable = false;
            this.gridViewPredmet.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPredmet.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPredmet.OptionsView.ShowGroupPanel = false;
            this.gridViewPredmet.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridControlPredmet_FocusedRowChanged);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colIdKorisnikVlasnik
            // 
            this.colIdKorisnikVlasnik.FieldName = "IdKorisnikVlasnik";
            this.colIdKorisnikVlasnik.Name = "colIdKorisnikVlasnik";
            // 
            // colIdPodGrupa
            // 
            this.colIdPodGrupa.FieldName = "IdPodGrupa";
            this.colIdPodGrupa.Name = "colIdPodGrupa";
            // 
            // colIdGrupa
            // 
            this.colIdGrupa.FieldName = "IdGrupa";
            this.colIdGrupa.Name = "colIdGrupa";
            // 
            // colIdFajlGlavni
            // 
            this.colIdFajlGlavni.FieldName = "IdFajlGlavni";
            this.colIdFajlGlavni.Name = "colIdFajlGlavni";
            // 
            // colUid
            // 
            this.colUid.FieldName = "Uid";
            this.colUid.Name = "colUid";
            // 
            // colNaziv
            // 
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 0;
            // 
            // colDatumIsteka
            // 
            this.colDatumIsteka.FieldName = "DatumIsteka";
            this.colDatumIsteka.Name = "colDatumIsteka";
            // 
            // colDatumPocetka
            // 
            this.colDatumPocetka.FieldName = "DatumPocetka";
            this.colDatumPocetka.Name = "colDatumPocetka";
            // 
            // colDatumUnosa
            // 
            this.colDatumUnosa.FieldName = "DatumUnosa";
            this.colDatumUnosa.Name = "colDatumUnosa";
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            // 
            // colBrojPokretanja
            // 
            this.colBrojPokretanja.FieldName = "BrojPokretanja";
            this.colBrojPokretanja.Name = "colBrojPokretanja";
            // 
            // colJeIzdvojenBackground
            // 
            this.colJeIzdvojenBackground.FieldName = "JeIzdvojenBackground";
            this.colJeIzdvojenBackground.Name = "colJeIzdvojenBackground";
            // 
            // colJeIzdvojenBold
            // 
            this.colJeIzdvojenBold.FieldName = "JeIzdvojenBold";
            this.colJeIzdvojenBold.Name = "colJeIzdvojenBold";
            // 
            // colJePonisten
            // 
            this.colJePonisten.FieldName = "JePonisten";
            this.colJePonisten.Name = "colJePonisten";
            // 
            // colJeIzdvojenTopGrupa
            // 
            this.colJeIzdvojenTopGrupa.FieldName = "JeIzdvojenTopGrupa";
            this.colJeIzdvojenTopGrupa.Name = "colJeIzdvojenTopGrupa";
            // 
            // colJeIzdvojenTopPodGrupa
            // 
            this.colJeIzdvojenTopPodGrupa.FieldName = "JeIzdvojenTopPodGrupa";
            this.colJeIzdvojenTopPodGrupa.Name = "colJeIzdvojenTopPodGrupa";
            // 
            // colStanje
            // 
            this.colStanje.FieldName = "Stanje";
            this.colStanje.Name = "colStanje";
            // 
            // colJeVazecaGarancija
            // 
            this.colJeVazecaGarancija.FieldName = "JeVazecaGarancija";
            this.colJeVazecaGarancija.Name = "colJeVazecaGarancija";
            // 
            // colJeUkljucenStandardniTekstZaOpis
            // 
            this.colJeUkljucenStandardniTekstZaOpis.FieldName = "JeUkljucenStandardniTekstZaOpis";
            this.colJeUkljucenStandardniTekstZaOpis.Name = "colJeUkljucenStandardniTekstZaOpis";
            // 
            // colLicnoPreuzimanje
            // 
            this.colLicnoPreuzimanje.FieldName = "LicnoPreuzimanje";
            this.colLicnoPreuzimanje.Name = "colLicnoPreuzimanje";
            // 
            // colOpcijaPlacanjaValmeraCash
            // 
            this.colOpcijaPlacanjaValmeraCash.FieldName = "OpcijaPlacanjaValmeraCash";
            this.colOpcijaPlacanjaValmeraCash.Name = "colOpcijaPlacanjaValmeraCash";
            // 
            // colOpcijaPlacanjaSlanjePoUplati
            // 
            this.colOpcijaPlacanjaSlanjePoUplati.FieldName = "OpcijaPlacanjaSlanjePoUplati";
            this.colOpcijaPlacanjaSlanjePoUplati.Name = "colOpcijaPlacanjaSlanjePoUplati";
            // 
            // colOpcijaPlacanjaSlanjePaOndaUplata
            // 
            this.colOpcijaPlacanjaSlanjePaOndaUplata.FieldName = "OpcijaPlacanjaSlanjePaOndaUplata";
            this.colOpcijaPlacanjaSlanjePaOndaUplata.Name = "colOpcijaPlacanjaSlanjePaOndaUplata";
            // 
            // colOpcijaPlacanjaSlanjePouzecem
            // 
            this.colOpcijaPlacanjaSlanjePouzecem.FieldName = "OpcijaPlacanjaSlanjePouzecem";
            this.colOpcijaPlacanjaSlanjePouzecem.Name = "colOpcijaPlacanjaSlanjePouzecem";
            // 
            // colOpcijaPlacanjaLicnoPreuzimanje
            // 
            this.colOpcijaPlacanjaLicnoPreuzimanje.FieldName = "OpcijaPlacanjaLicnoPreuzimanje";
            this.colOpcijaPlacanjaLicnoPreuzimanje.Name = "colOpcijaPlacanjaLicnoPreuzimanje";
            // 
            // colOpcijaSlanjaPosta
            // 
            this.colOpcijaSlanjaPosta.FieldName = "OpcijaSlanjaPosta";
            this.colOpcijaSlanjaPosta.Name = "colOpcijaSlanjaPosta";
            // 
            // colOpcijaSlanjaAKS
            // 
            this.colOpcijaSlanjaAKS.FieldName = "OpcijaSlanjaAKS";
            this.colOpcijaSlanjaAKS.Name = "colOpcijaSlanjaAKS";
            // 
            // colOpcijaSlanjaCityExpress
            // 
            this.colOpcijaSlanjaCityExpress.FieldName = "OpcijaSlanjaCityExpress";
            this.colOpcijaSlanjaCityExpress.Name = "colOpcijaSlanjaCityExpress";
            // 
            // colOpcijaSlanjaOstalo
            // 
            this.colOpcijaSlanjaOstalo.FieldName = "OpcijaSlanjaOstalo";
            this.colOpcijaSlanjaOstalo.Name = "colOpcijaSlanjaOstalo";
            // 
            // colOpcijaSlanjaPostexpress
            // 
            this.colOpcijaSlanjaPostexpress.FieldName = "OpcijaSlanjaPostexpress";
            this.colOpcijaSlanjaPostexpress.Name = "colOpcijaSlanjaPostexpress";
            // 
            // colOpcijaSlanjaDExpress
            // 
            this.colOpcijaSlanjaDExpress.FieldName = "OpcijaSlanjaDExpress";
            this.colOpcijaSlanjaDExpress.Name = "colOpcijaSlanjaDExpress";
            // 
            // colOpcijaSlanjaBEX
            // 
            this.colOpcijaSlanjaBEX.FieldName = "OpcijaSlanjaBEX";
            this.colOpcijaSlanjaBEX.Name = "colOpcijaSlanjaBEX";
            // 
            // colTransportniTroskovi
            // 
            this.colTransportniTroskovi.FieldName = "TransportniTroskovi";
            this.colTransportniTroskovi.Name = "colTransportniTroskovi";
            // 
            // colIdLCPredmetUTransakciji
            // 
            this.colIdLCPredmetUTransakciji.FieldName = "IdLCPredmetUTransakciji";
            this.colIdLCPredmetUTransakciji.Name = "colIdLCPredmetUTransakciji";
            // 
            // colUrl
            // 
            this.colUrl.FieldName = "Url";
            this.colUrl.Name = "colUrl";
            // 
            // colUrl1
            // 
            this.colUrl1.FieldName = "Url1";
            this.colUrl1.Name = "colUrl1";
            // 
            // colUrl2
            // 
            this.colUrl2.FieldName = "Url2";
            this.colUrl2.Name = "colUrl2";
            // 
            // colUrl3
            // 
            this.colUrl3.FieldName = "Url3";
            this.colUrl3.Name = "colUrl3";
            // 
            // colUrl4
            // 
            this.colUrl4.FieldName = "Url4";
            this.colUrl4.Name = "colUrl4";
            // 
            // colUrl5
            // 
            this.colUrl5.FieldName = "Url5";
            this.colUrl5.Name = "colUrl5";
            // 
            // colJeUcitanUrl
            // 
            this.colJeUcitanUrl.FieldName = "JeUcitanUrl";
            this.colJeUcitanUrl.Name = "colJeUcitanUrl";
            // 
            // colBrojPoseta
            // 
            this.colBrojPoseta.FieldName = "BrojPoseta";
            this.colBrojPoseta.Name = "colBrojPoseta";
            // 
            // colPocetnaCena
            // 
            this.colPocetnaCena.FieldName = "PocetnaCena";
            this.colPocetnaCena.Name = "colPocetnaCena";
            // 
            // colNajveciBid
            // 
            this.colNajveciBid.FieldName = "NajveciBid";
            this.colNajveciBid.Name = "colNajveciBid";
            // 
            // colIdKorisnikNajveciBid
            // 
            this.colIdKorisnikNajveciBid.FieldName = "IdKorisnikNajveciBid";
            this.colIdKorisnikNajveciBid.Name = "colIdKorisnikNajveciBid";
            // 
            // colProdat
            // 
            this.colProdat.FieldName = "Prodat";
            this.colProdat.Name = "colProdat";
            // 
            // colTrajanje
            // 
            this.colTrajanje.FieldName = "Trajanje";
            this.colTrajanje.Name = "colTrajanje";
            // 
            // colIdOcenaProdao
            // 
            this.colIdOcenaProdao.FieldName = "IdOcenaProdao";
            this.colIdOcenaProdao.Name = "colIdOcenaProdao";
            // 
            // colIdOcenaKupio
            // 
            this.colIdOcenaKupio.FieldName = "IdOcenaKupio";
            this.colIdOcenaKupio.Name = "colIdOcenaKupio";
            // 
            // colPokreniAkoNemaPonuda
            // 
            this.colPokreniAkoNemaPonuda.FieldName = "PokreniAkoNemaPonuda";
            this.colPokreniAkoNemaPonuda.Name = "colPokreniAkoNemaPonuda";
            // 
            // colLager
            // 
            this.colLager.FieldName = "Lager";
            this.colLager.Name = "colLager";
            // 
            // colPrikaziNaPrvoj
            // 
            this.colPrikaziNaPrvoj.FieldName = "PrikaziNaPrvoj";
            this.colPrikaziNaPrvoj.Name = "colPrikaziNaPrvoj";
            // 
            // colJePrvoPokretanje
            // 
            this.colJePrvoPokretanje.FieldName = "JePrvoPokretanje";
            this.colJePrvoPokretanje.Name = "colJePrvoPokretanje";
            // 
            // colJePokrenutPonovo
            // 
            this.colJePokrenutPonovo.FieldName = "JePokrenutPonovo";
            this.colJePokrenutPonovo.Name = "colJePokrenutPonovo";
            // 
            // colTipPonistavanja
            // 
            this.colTipPonistavanja.FieldName = "TipPonistavanja";
            this.colTipPonistavanja.Name = "colTipPonistavanja";
            // 
            // colTipPokretanja
            // 
            this.colTipPokretanja.FieldName = "TipPokretanja";
            this.colTipPokretanja.Name = "colTipPokretanja";
            // 
            // colUsernameKorisnikVlasnik
            // 
            this.colUsernameKorisnikVlasnik.FieldName = "UsernameKorisnikVlasnik";
            this.colUsernameKorisnikVlasnik.Name = "colUsernameKorisnikVlasnik";
            // 
            // colBrojBidova
            // 
            this.colBrojBidova.FieldName = "BrojBidova";
            this.colBrojBidova.Name = "colBrojBidova";
            // 
            // colParentNizNaziv
            // 
            this.colParentNizNaziv.FieldName = "ParentNizNaziv";
            this.colParentNizNaziv.Name = "colParentNizNaziv";
            // 
            // colParentNizID
            // 
            this.colParentNizID.FieldName = "ParentNizID";
            this.colParentNizID.Name = "colParentNizID";
            // 
            // colPrikaziUPosmatram
            // 
            this.colPrikaziUPosmatram.FieldName = "PrikaziUPosmatram";
            this.colPrikaziUPosmatram.Name = "colPrikaziUPosmatram";
            // 
            // colPrikaziUNudim
            // 
            this.colPrikaziUNudim.FieldName = "PrikaziUNudim";
            this.colPrikaziUNudim.Name = "colPrikaziUNudim";
            // 
            // colPrikaziUPobedio
            // 
            this.colPrikaziUPobedio.FieldName = "PrikaziUPobedio";
            this.colPrikaziUPobedio.Name = "colPrikaziUPobedio";
            // 
            // colPrikaziUUToku
            // 
            this.colPrikaziUUToku.FieldName = "PrikaziUUToku";
            this.colPrikaziUUToku.Name = "colPrikaziUUToku";
            // 
            // colPrikaziUZavrsene
            // 
            this.colPrikaziUZavrsene.FieldName = "PrikaziUZavrsene";
            this.colPrikaziUZavrsene.Name = "colPrikaziUZavrsene";
            // 
            // colPonistenZbogNegativneOcene
            // 
            this.colPonistenZbogNegativneOcene.FieldName = "PonistenZbogNegativneOcene";
            this.colPonistenZbogNegativneOcene.Name = "colPonistenZbogNegativneOcene";
            // 
            // colJeHumanitarnaAkcija
            // 
            this.colJeHumanitarnaAkcija.FieldName = "JeHumanitarnaAkcija";
            this.colJeHumanitarnaAkcija.Name = "colJeHumanitarnaAkcija";
            // 
            // colJeEkstremna
            // 
            this.colJeEkstremna.FieldName = "JeEkstremna";
            this.colJeEkstremna.Name = "colJeEkstremna";
            // 
            // colFajlNizID
            // 
            this.colFajlNizID.FieldName = "FajlNizID";
            this.colFajlNizID.Name = "colFajlNizID";
            // 
            // colFajlNenaplacenNizID
            // 
            this.colFajlNenaplacenNizID.FieldName = "FajlNenaplacenNizID";
            this.colFajlNenaplacenNizID.Name = "colFajlNenaplacenNizID";
            // 
            // colStaraCena
            // 
            this.colStaraCena.FieldName = "StaraCena";
            this.colStaraCena.Name = "colStaraCena";
            // 
            // colDatumUbacivanjaUTransakciju
            // 
            this.colDatumUbacivanjaUTransakciju.FieldName = "DatumUbacivanjaUTransakciju";
            this.colDatumUbacivanjaUTransakciju.Name = "colDatumUbacivanjaUTransakciju";
            // 
            // colJePoslatZahtevZaStorniranje
            // 
            this.colJePoslatZahtevZaStorniranje.FieldName = "JePoslatZahtevZaStorniranje";
            this.colJePoslatZahtevZaStorniranje.Name = "colJePoslatZahtevZaStorniranje";
            // 
            // colDatumZahtevaZaStorniranje
            // 
            this.colDatumZahtevaZaStorniranje.FieldName = "DatumZahtevaZaStorniranje";
            this.colDatumZahtevaZaStorniranje.Name = "colDatumZahtevaZaStorniranje";
            // 
            // colVrstaZahtevaZaStorniranje
            // 
            this.colVrstaZahtevaZaStorniranje.FieldName = "VrstaZahtevaZaStorniranje";
            this.colVrstaZahtevaZaStorniranje.Name = "colVrstaZahtevaZaStorniranje";
            // 
            // colKomentarZahtevaZaStorniranje
            // 
            this.colKomentarZahtevaZaStorniranje.FieldName = "KomentarZahtevaZaStorniranje";
            this.colKomentarZahtevaZaStorniranje.Name = "colKomentarZahtevaZaStorniranje";
            // 
            // colIdStornoRazlog
            // 
            this.colIdStornoRazlog.FieldName = "IdStornoRazlog";
            this.colIdStornoRazlog.Name = "colIdStornoRazlog";
            // 
            // colBrojKorisnikaPrati
            // 
            this.colBrojKorisnikaPrati.FieldName = "BrojKorisnikaPrati";
            this.colBrojKorisnikaPrati.Name = "colBrojKorisnikaPrati";
            // 
            // colJePotvrdjenaOriginalnost
            // 
            this.colJePotvrdjenaOriginalnost.FieldName = "JePotvrdjenaOriginalnost";
            this.colJePotvrdjenaOriginalnost.Name = "colJePotvrdjenaOriginalnost";
            // 
            // colUidFajlGlavni
            // 
            this.colUidFajlGlavni.FieldName = "UidFajlGlavni";
            this.colUidFajlGlavni.Name = "colUidFajlGlavni";
            // 
            // colTimeStampLocal
            // 
            this.colTimeStampLocal.FieldName = "TimeStampLocal";
            this.colTimeStampLocal.Name = "colTimeStampLocal";
            // 
            // ResolveConflictForm
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 526);
            this.Controls.Add(this.groupControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ResolveConflictForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konflikt";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).EndInit();
            this.groupControlMain.ResumeLayout(false);
            this.groupControlMain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRazlike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conflictFieldsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRazlike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPredmet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetKolekcijaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPredmet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlMain;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator;
        /// <summary>
        /// Left grid listing the conflicting items; Init replaces its designer data source with
        /// listPredmet.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPredmet;
        /// <summary>
        /// Of all its columns only Naziv is visible, and an auto-filter row is shown above the
        /// data.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPredmet;
        /// <summary>
        /// Right grid showing the Field, Lokal and Server values of the selected item's
        /// ConflictFields.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlRazlike;
        /// <summary>
        /// SetColor finds this view's columns by the field names ServerskaVrednost and
        /// LokalnaVrednost, so renaming those fields means changing SetColor as well.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRazlike;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAllLocal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAllServer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSingleLocal;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSingleServer;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        /// <summary>
        /// Only supplies the column schema at design time; at run time Init sets the grid's data
        /// source directly.
        /// </summary>
        private System.Windows.Forms.BindingSource valmeraPredmetKolekcijaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdKorisnikVlasnik;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPodGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn colIdGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFajlGlavni;
        private DevExpress.XtraGrid.Columns.GridColumn colUid;
        private DevExpress.XtraGrid.Columns.GridColumn colNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumIsteka;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumPocetka;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumUnosa;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colBrojPokretanja;
        private DevExpress.XtraGrid.Columns.GridColumn colJeIzdvojenBackground;
        private DevExpress.XtraGrid.Columns.GridColumn colJeIzdvojenBold;
        private DevExpress.XtraGrid.Columns.GridColumn colJePonisten;
        private DevExpress.XtraGrid.Columns.GridColumn colJeIzdvojenTopGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn colJeIzdvojenTopPodGrupa;
        private DevExpress.XtraGrid.Columns.GridColumn colStanje;
        private DevExpress.XtraGrid.Columns.GridColumn colJeVazecaGarancija;
        private DevExpress.XtraGrid.Columns.GridColumn colJeUkljucenStandardniTekstZaOpis;
        private DevExpress.XtraGrid.Columns.GridColumn colLicnoPreuzimanje;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaPlacanjaValmeraCash;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaPlacanjaSlanjePoUplati;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaPlacanjaSlanjePaOndaUplata;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaPlacanjaSlanjePouzecem;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaPlacanjaLicnoPreuzimanje;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaSlanjaPosta;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaSlanjaAKS;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaSlanjaCityExpress;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaSlanjaOstalo;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaSlanjaPostexpress;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaSlanjaDExpress;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcijaSlanjaBEX;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportniTroskovi;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLCPredmetUTransakciji;
        private DevExpress.XtraGrid.Columns.GridColumn colUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colUrl1;
        private DevExpress.XtraGrid.Columns.GridColumn colUrl2;
        private DevExpress.XtraGrid.Columns.GridColumn colUrl3;
        private DevExpress.XtraGrid.Columns.GridColumn colUrl4;
        private DevExpress.XtraGrid.Columns.GridColumn colUrl5;
        private DevExpress.XtraGrid.Columns.GridColumn colJeUcitanUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colBrojPoseta;
        private DevExpress.XtraGrid.Columns.GridColumn colPocetnaCena;
        private DevExpress.XtraGrid.Columns.GridColumn colNajveciBid;
        private DevExpress.XtraGrid.Columns.GridColumn colIdKorisnikNajveciBid;
        private DevExpress.XtraGrid.Columns.GridColumn colProdat;
        private DevExpress.XtraGrid.Columns.GridColumn colTrajanje;
        private DevExpress.XtraGrid.Columns.GridColumn colIdOcenaProdao;
        private DevExpress.XtraGrid.Columns.GridColumn colIdOcenaKupio;
        private DevExpress.XtraGrid.Columns.GridColumn colPokreniAkoNemaPonuda;
        private DevExpress.XtraGrid.Columns.GridColumn colLager;
        private DevExpress.XtraGrid.Columns.GridColumn colPrikaziNaPrvoj;
        private DevExpress.XtraGrid.Columns.GridColumn colJePrvoPokretanje;
        private DevExpress.XtraGrid.Columns.GridColumn colJePokrenutPonovo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipPonistavanja;
        private DevExpress.XtraGrid.Columns.GridColumn colTipPokretanja;
        private DevExpress.XtraGrid.Columns.GridColumn colUsernameKorisnikVlasnik;
        private DevExpress.XtraGrid.Columns.GridColumn colBrojBidova;
        private DevExpress.XtraGrid.Columns.GridColumn colParentNizNaziv;
        private DevExpress.XtraGrid.Columns.GridColumn colParentNizID;
        private DevExpress.XtraGrid.Columns.GridColumn colPrikaziUPosmatram;
        private DevExpress.XtraGrid.Columns.GridColumn colPrikaziUNudim;
        private DevExpress.XtraGrid.Columns.GridColumn colPrikaziUPobedio;
        private DevExpress.XtraGrid.Columns.GridColumn colPrikaziUUToku;
        private DevExpress.XtraGrid.Columns.GridColumn colPrikaziUZavrsene;
        private DevExpress.XtraGrid.Columns.GridColumn colPonistenZbogNegativneOcene;
        private DevExpress.XtraGrid.Columns.GridColumn colJeHumanitarnaAkcija;
        private DevExpress.XtraGrid.Columns.GridColumn colJeEkstremna;
        private DevExpress.XtraGrid.Columns.GridColumn colFajlNizID;
        private DevExpress.XtraGrid.Columns.GridColumn colFajlNenaplacenNizID;
        private DevExpress.XtraGrid.Columns.GridColumn colStaraCena;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumUbacivanjaUTransakciju;
        private DevExpress.XtraGrid.Columns.GridColumn colJePoslatZahtevZaStorniranje;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumZahtevaZaStorniranje;
        private DevExpress.XtraGrid.Columns.GridColumn colVrstaZahtevaZaStorniranje;
        private DevExpress.XtraGrid.Columns.GridColumn colKomentarZahtevaZaStorniranje;
        private DevExpress.XtraGrid.Columns.GridColumn colIdStornoRazlog;
        private DevExpress.XtraGrid.Columns.GridColumn colBrojKorisnikaPrati;
        private DevExpress.XtraGrid.Columns.GridColumn colJePotvrdjenaOriginalnost;
        private DevExpress.XtraGrid.Columns.GridColumn colUidFajlGlavni;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStampLocal;
        /// <summary>
        /// Likewise only a design-time schema; ClickPredmet replaces the right grid's data source
        /// on each selection.
        /// </summary>
        private System.Windows.Forms.BindingSource conflictFieldsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colField;
        private DevExpress.XtraGrid.Columns.GridColumn colLokalnaVrednost;
        private DevExpress.XtraGrid.Columns.GridColumn colServerskaVrednost;
        private DevExpress.XtraEditors.LabelControl labelControlAuctions;
        private DevExpress.XtraEditors.LabelControl labelControlFields;
        /// <summary>
        /// Tooltip for the two buttons that act on the selected item.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipSign;
        /// <summary>
        /// Tooltip for the two buttons that act on every item in the list.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipAll;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
