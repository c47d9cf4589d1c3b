using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EvleRio;
using Shared;

namespace QuadaVo
{
    // Главни прозор: листа аукција корисника
    public class MainForm : XtraForm
    {
        public bool firstSyncSuccess = false;   // Da li je prva sinhronizacija uspela (glavni prozor se otvara samo tada)
        private IMainForm iMainForm = new EvleRio.MainForm();
        private ValmeraPredmetKolekcija lpk = new ValmeraPredmetKolekcija();

        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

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

            if (firstSyncSuccess)
                LoadAuctions();
        }

        // Puni listu aukcija iz lokalne baze
        private void LoadAuctions()
        {
            lpk = iMainForm.predmeti;
            gridControlMain.DataSource = lpk;
            gridControlMain.RefreshDataSource();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            gridControlMain = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            SuspendLayout();

            gridControlMain.Dock = DockStyle.Fill;
            gridControlMain.MainView = gridView1;
            gridControlMain.Name = "gridControlMain";
            gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });

            gridView1.GridControl = gridControlMain;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns.AddRange(new GridColumn[] {
                Column("Naziv", "Naziv", 0),
                Column("ParentNizNaziv", "Kategorija", 1),
                Column("PocetnaCena", "Početna cena", 2),
                Column("DatumPocetka", "Početak", 3),
                Column("DatumIsteka", "Ističe", 4),
                Column("BrojBidova", "Ponude", 5) });

            ClientSize = new Size(800, 500);
            Controls.Add(gridControlMain);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Name = "MainForm";
            Text = "Valmera lister";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ResumeLayout(false);
        }

        private static GridColumn Column(string fieldName, string caption, int visibleIndex)
        {
            GridColumn c = new GridColumn();
            c.FieldName = fieldName;
            c.Caption = caption;
            c.Visible = true;
            c.VisibleIndex = visibleIndex;
            return c;
        }
    }
}
