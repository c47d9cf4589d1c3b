/*
 * Shows the user's auctions from the local database in a grid with a check column and runs the
 * list's actions from a row of buttons. Each action opens a modal form or calls the IMainForm
 * object, and most then reload the list through LoadAuctions so the grid follows the database. lpk
 * holds the auctions and lpc the grid's translated copies. Checked rows are mapped back to lpk by
 * position, so both must come from the same LoadAuctions call. whereClause carries the last filter
 * into every reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EvleRio;
using ExcelDataReader;
using Shared;

namespace QuadaVo
{
    // Главни прозор: листа аукција корисника и послови над њима
    public class MainForm : XtraForm
    {
        public bool firstSyncSuccess = false;   // Da li je prva sinhronizacija uspela (glavni prozor se otvara samo tada)
        private IMainForm iMainForm = new EvleRio.MainForm();
        private ValmeraPredmetKolekcija lpk = new ValmeraPredmetKolekcija();
        private ValmeraPredmetCheckKolekcija lpc = new ValmeraPredmetCheckKolekcija();   // Isti predmeti u listi, sa oznakom Check
        private string whereClause = "";        // Uslov iz FilterForm-e; prazan prikazuje sve aukcije

        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PanelControl panelControlButtons;
        private OpenFileDialog openFileDialogXls;

        public MainForm(bool firstTime)
        {
            InitializeComponent();

            // Prvi put se cela baza puni sa servera (kompletna sinhronizacija sa slikama)
            if (firstTime)
            {
                SyncInProgressForm f = new SyncInProgressForm(SyncType.Complete, true, false, null);
                f.ShowDialog();
                firstSyncSuccess = f.isSuccess;
            }
            else
                firstSyncSuccess = true;

            // After a failed first sync nothing is loaded and the grid stays empty; the caller
            // reads firstSyncSuccess to learn this.
            if (firstSyncSuccess)
                LoadAuctions();
        }

        // Puni listu aukcija iz lokalne baze
        private void LoadAuctions()
        {
            lpk = iMainForm.GetPredmetForFilter(whereClause);
            // lpc is rebuilt from the new lpk in the same call, so index i of one stays paired
            // with index i of the other; CheckedAuctions and the edit handler rely on this.
            lpc = ObjectTranslator.Translate(lpk);
            gridControlMain.DataSource = lpc;
        }

        // Aukcije označene u listi; bez ijedne javlja poruku i vraća praznu kolekciju
        private ValmeraPredmetKolekcija CheckedAuctions()
        {
            ValmeraPredmetKolekcija l = new ValmeraPredmetKolekcija();
            for (int i = 0; i < lpc.Count; i++)
                if (lpc[i].Check) l.Add(lpk[i]);
            if (l.Count == 0)
                MessageBox.Show("Niste odabrali nijednu aukciju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return l;
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            AuctionsForm f = new AuctionsForm();
            f.mod = 1;
            f.korisnik = iMainForm.korisnik;
            f.Init();
            f.ShowDialog();
            LoadAuctions();
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            int[] rows = gridView1.GetSelectedRows();
            // Exactly one selected row is required; with none or several the warning shows and
            // nothing opens. The row handle then indexes lpk directly.
            if (rows.Length != 1)
            {
                MessageBox.Show("Izaberite aukciju.", "Valmera lister", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AuctionsForm f = new AuctionsForm();
            // Edit passes mod 2 with the chosen auction and its files, where New passes mod 1 with
            // neither.
            f.mod = 2;
            f.korisnik = iMainForm.korisnik;
            f.auction = lpk[rows[0]];
            f.fajlovi = iMainForm.GetFajloviByPredmet(lpk[rows[0]]);
            f.Init();
            f.ShowDialog();
            LoadAuctions();
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            ValmeraPredmetKolekcija l = CheckedAuctions();
            // The && keeps DeleteAuction from being called with an empty list, and the grid
            // reloads only when it reports true.
            if (l.Count > 0 && iMainForm.DeleteAuction(l))
                LoadAuctions();
        }

        private void simpleButtonFilter_Click(object sender, EventArgs e)
        {
            FilterForm f = new FilterForm();
            f.ShowDialog();
            // If the filter form is closed without isChecked set, its clause is dropped, so the
            // next load shows all auctions.
            whereClause = f.isChecked ? f.whereClause : "";
            LoadAuctions();
        }

        private void simpleButtonGroupChange_Click(object sender, EventArgs e)
        {
            // Gets the whole loaded list, not just the checked rows.
            GroupChangeForm f = new GroupChangeForm(lpk, iMainForm.korisnik);
            f.ShowDialog();
            LoadAuctions();
        }

        // Ocenjuju se kupci prodatih aukcija iz liste
        private void simpleButtonGroupScore_Click(object sender, EventArgs e)
        {
            ValmeraPredmetKolekcija prodate = new ValmeraPredmetKolekcija();
            // Only sold auctions with a highest bidder qualify, so an auction with Prodat 1 and
            // IdKorisnikNajveciBid 0 is skipped. No reload follows this form.
            foreach (ValmeraPredmet lp in lpk)
                if (lp.Prodat == 1 && lp.IdKorisnikNajveciBid > 0) prodate.Add(lp);
            GroupChangeScoreForm f = new GroupChangeScoreForm(prodate, iMainForm.korisnik);
            f.ShowDialog();
        }

        // Uvoz aukcija iz Excel tabele: prvi red nosi nazive kolona (Naziv, Opis, Potkategorija, Početna Cena, Trajanje)
        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialogXls.ShowDialog() != DialogResult.OK) return;
                XlsRows rows = new XlsRows();
                using (FileStream stream = File.Open(openFileDialogXls.FileName, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    DataTable table = new DataTable();
                    // The first Read consumes the header row, whose cells become the column names.
                    // A repeated name makes Columns.Add throw, which is reported below as Error
                    // 0001. Only the first sheet is read, because NextResult is never called.
                    reader.Read();
                    for (int i = 0; i < reader.FieldCount; i++)
                        table.Columns.Add(Convert.ToString(reader.GetValue(i)), typeof(object));
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[i] = reader.GetValue(i) ?? DBNull.Value;
                        rows.Add(new XlsRow(row));
                    }
                }
                // The file is already closed at this point. The list reloads only when the insert
                // reports true.
                if (iMainForm.InsertAuctionFromXLS(ObjectTranslator.Translate(rows)))
                    LoadAuctions();
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage(ex.Message, ex.Caption, ex.MessageTypeString);
            }
            catch (Exception ex)
            {
                // Any other failure is shown with code 0001 and the assembly's full name as its
                // caption.
                Messages.ShowMessage("Error 0001: " + ex.Message, Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }

        private void simpleButtonSync_Click(object sender, EventArgs e)
        {
            // Scheduled with a null list covers all auctions; the checked-rows button below uses
            // Partial with its own list.
            Sync(SyncType.Scheduled, null);
        }

        private void simpleButtonSyncSelected_Click(object sender, EventArgs e)
        {
            ValmeraPredmetKolekcija l = CheckedAuctions();
            if (l.Count > 0)
                Sync(SyncType.Partial, l);
        }

        // Sinhronizacija sa slikama u oba smera: sve aukcije, ili samo date (l)
        private void Sync(SyncType syncType, ValmeraPredmetKolekcija l)
        {
            SyncInProgressForm f = new SyncInProgressForm(syncType, true, true, l);
            f.ShowDialog();
            LoadAuctions();
        }

        /// <summary>
        /// The grid is added before the top-docked panel, so the panel takes its strip first and
        /// the grid fills what remains. Column makes every column read-only, and the Check settings
        /// below undo that for that one column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            gridControlMain = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControlButtons = new PanelControl();
            openFileDialogXls = new OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlButtons)).BeginInit();
            SuspendLayout();

            gridControlMain.Dock = DockStyle.Fill;
            gridControlMain.MainView = gridView1;
            gridControlMain.Name = "gridControlMain";
            gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

            gridView1.GridControl = gridControlMain;
            gridView1.Name = "gridView1";
            gridView1.Columns.AddRange(new GridColumn[] {
                Column("Check", " ", 0),
                Column("Naziv", "Naziv", 1),
                Column("ParentNizNazivGrid", "Kategorija", 2),
                Column("PocetnaCena", "Početna cena", 3),
                Column("DatumPocetka", "Početak", 4),
                Column("DatumIsteka", "Ističe", 5),
                Column("BrojBidova", "Ponude", 6) });
            // Samo se kolona Check menja u listi
            gridView1.Columns["Check"].OptionsColumn.AllowEdit = true;
            gridView1.Columns["Check"].Width = 20;
            foreach (string datum in new[] { "DatumPocetka", "DatumIsteka" })
            {
                gridView1.Columns[datum].DisplayFormat.FormatString = "dd/MM/yyyy";
                gridView1.Columns[datum].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            }

            panelControlButtons.Dock = DockStyle.Top;
            panelControlButtons.Name = "panelControlButtons";
            panelControlButtons.Size = new Size(1160, 38);
            panelControlButtons.Controls.AddRange(new Control[] {
                Button("simpleButtonNew", "Nova aukcija", 0, simpleButtonNew_Click),
                Button("simpleButtonEdit", "Izmeni", 1, simpleButtonEdit_Click),
                Button("simpleButtonDelete", "Ukloni", 2, simpleButtonDelete_Click),
                Button("simpleButtonFilter", "Filtriraj", 3, simpleButtonFilter_Click),
                Button("simpleButtonGroupChange", "Grupna izmena", 4, simpleButtonGroupChange_Click),
                Button("simpleButtonGroupScore", "Grupno ocenjivanje", 5, simpleButtonGroupScore_Click),
                Button("simpleButtonImport", "Uvoz iz Excel-a", 6, simpleButtonImport_Click),
                Button("simpleButtonSync", "Sinhronizuj sve", 7, simpleButtonSync_Click),
                Button("simpleButtonSyncSelected", "Sinhronizuj izabrane", 8, simpleButtonSyncSelected_Click) });

            openFileDialogXls.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx";

            ClientSize = new Size(1160, 500);
            Controls.Add(gridControlMain);
            Controls.Add(panelControlButtons);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "MainForm";
            Text = "Valmera lister";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControlButtons)).EndInit();
            ResumeLayout(false);
        }

        private static GridColumn Column(string fieldName, string caption, int visibleIndex)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.Caption = caption;
            c.Visible = true;
            c.VisibleIndex = visibleIndex;
            c.OptionsColumn.AllowEdit = false;
            return c;
        }

        /// <summary>
        /// Buttons start 128 pixels apart and are 124 wide, which leaves a 4 pixel gap. Index 8
        /// starts at x 1029 and ends at 1153, inside the 1160 wide panel.
        /// </summary>
        private static SimpleButton Button(string name, string text, int index, EventHandler click)
        {
            SimpleButton b = new SimpleButton();
            b.Name = name;
            b.Text = text;
            b.Location = new Point(5 + index * 128, 6);
            b.Size = new Size(124, 25);
            b.Click += click;
            return b;
        }
    }
}
