namespace QuadaVo
{
    partial class GroupChangeScoreForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuadaVo.GroupChangeScoreForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.valmeraPredmetCheckKolekcijaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.colDatumZaDeltu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentNizNazivGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIzdvajanjeGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisGrid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsernameKupac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromExcel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.memoEditKomentar = new DevExpress.XtraEditors.MemoEdit();
            this.radioGroupMain = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlKomentar = new DevExpress.XtraEditors.LabelControl();
            this.labelControlOcena = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonIzmeni = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZatvori = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditCheckAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetCheckKolekcijaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditKomentar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.gridControlMain);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(944, 635);
            this.panelControl1.TabIndex = 0;
            // 
            // gridControlMain
            // 
            this.gridControlMain.DataSource = this.valmeraPredmetCheckKolekcijaBindingSource;
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.Location = new System.Drawing.Point(2, 2);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {this.repositoryItemCheckEdit1});
            this.gridControlMain.Size = new System.Drawing.Size(940, 631);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            this.gridControlMain.Click += new System.EventHandler(this.gridControlMain_Click);
            // 
            // valmeraPredmetCheckKolekcijaBindingSource
            // 
            this.valmeraPredmetCheckKolekcijaBindingSource.DataSource = typeof(Shared.ValmeraPredmetCheckKolekcija);
            // 
            // gridViewMain
            // 
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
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
            this.colTimeStampLocal,
            this.colDatumZaDeltu,
            this.colParentNizNazivGrid,
            this.colIzdvajanjeGrid,
            this.colOpisGrid,
            this.colUsernameKupac,
            this.colFromExcel});
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.ColumnFilterChanged += new System.EventHandler(this.gridViewMain_ColumnFilterChanged);
            // 
            // colCheck
            // 
            this.colCheck.Caption = " ";
            this.colCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheck.FieldName = "Check";
            this.colCheck.Name = "colCheck";
            this.colCheck.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 43;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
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
            this.colNaziv.Caption = "Naslov aukcije";
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.OptionsColumn.AllowEdit = false;
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 1;
            this.colNaziv.Width = 150;
            // 
            // colDatumIsteka
            // 
            this.colDatumIsteka.Caption = "Završetak aukcije";
            this.colDatumIsteka.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDatumIsteka.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatumIsteka.FieldName = "DatumIsteka";
            this.colDatumIsteka.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colDatumIsteka.Name = "colDatumIsteka";
            this.colDatumIsteka.OptionsColumn.AllowEdit = false;
            this.colDatumIsteka.Visible = true;
            this.colDatumIsteka.VisibleIndex = 4;
            this.colDatumIsteka.Width = 74;
            // 
            // colDatumPocetka
            // 
            this.colDatumPocetka.Caption = "Početak aukcije";
            this.colDatumPocetka.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDatumPocetka.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatumPocetka.FieldName = "DatumPocetka";
            this.colDatumPocetka.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.colDatumPocetka.Name = "colDatumPocetka";
            this.colDatumPocetka.OptionsColumn.AllowEdit = false;
            this.colDatumPocetka.Visible = true;
            this.colDatumPocetka.VisibleIndex = 3;
            this.colDatumPocetka.Width = 74;
            // 
            // colDatumUnosa
            // 
            this.colDatumUnosa.FieldName = "DatumUnosa";
            this.colDatumUnosa.Name = "colDatumUnosa";
            // 
            // colOpis
            // 
            this.colOpis.Caption = "Opis";
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.OptionsColumn.AllowEdit = false;
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 6;
            this.colOpis.Width = 91;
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
            this.colPocetnaCena.Caption = "Početna cena";
            this.colPocetnaCena.FieldName = "PocetnaCena";
            this.colPocetnaCena.Name = "colPocetnaCena";
            this.colPocetnaCena.OptionsColumn.AllowEdit = false;
            this.colPocetnaCena.Width = 74;
            // 
            // colNajveciBid
            // 
            this.colNajveciBid.Caption = "Cena";
            this.colNajveciBid.FieldName = "NajveciBid";
            this.colNajveciBid.Name = "colNajveciBid";
            this.colNajveciBid.OptionsColumn.AllowEdit = false;
            this.colNajveciBid.Visible = true;
            this.colNajveciBid.VisibleIndex = 5;
            this.colNajveciBid.Width = 74;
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
            // colDatumZaDeltu
            // 
            this.colDatumZaDeltu.FieldName = "DatumZaDeltu";
            this.colDatumZaDeltu.Name = "colDatumZaDeltu";
            // 
            // colParentNizNazivGrid
            // 
            this.colParentNizNazivGrid.Caption = "Kategorija";
            this.colParentNizNazivGrid.FieldName = "ParentNizNazivGrid";
            this.colParentNizNazivGrid.Name = "colParentNizNazivGrid";
            this.colParentNizNazivGrid.OptionsColumn.AllowEdit = false;
            this.colParentNizNazivGrid.Visible = true;
            this.colParentNizNazivGrid.VisibleIndex = 2;
            this.colParentNizNazivGrid.Width = 159;
            // 
            // colIzdvajanjeGrid
            // 
            this.colIzdvajanjeGrid.Caption = "Opcije naglašavanja aukcije";
            this.colIzdvajanjeGrid.FieldName = "IzdvajanjeGrid";
            this.colIzdvajanjeGrid.Name = "colIzdvajanjeGrid";
            this.colIzdvajanjeGrid.OptionsColumn.AllowEdit = false;
            this.colIzdvajanjeGrid.Width = 74;
            // 
            // colOpisGrid
            // 
            this.colOpisGrid.FieldName = "OpisGrid";
            this.colOpisGrid.Name = "colOpisGrid";
            // 
            // colUsernameKupac
            // 
            this.colUsernameKupac.Caption = "Kupac";
            this.colUsernameKupac.FieldName = "UsernameKupac";
            this.colUsernameKupac.Name = "colUsernameKupac";
            this.colUsernameKupac.OptionsColumn.AllowEdit = false;
            this.colUsernameKupac.Visible = true;
            this.colUsernameKupac.VisibleIndex = 7;
            // 
            // colFromExcel
            // 
            this.colFromExcel.FieldName = "FromExcel";
            this.colFromExcel.Name = "colFromExcel";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.xtraScrollableControl1);
            this.panelControl2.Location = new System.Drawing.Point(944, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(240, 635);
            this.panelControl2.TabIndex = 1;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.memoEditKomentar);
            this.xtraScrollableControl1.Controls.Add(this.radioGroupMain);
            this.xtraScrollableControl1.Controls.Add(this.labelControlKomentar);
            this.xtraScrollableControl1.Controls.Add(this.labelControlOcena);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(236, 631);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // memoEditKomentar
            // 
            this.memoEditKomentar.Location = new System.Drawing.Point(18, 267);
            this.memoEditKomentar.Name = "memoEditKomentar";
            this.memoEditKomentar.Properties.MaxLength = 200;
            this.memoEditKomentar.Size = new System.Drawing.Size(208, 134);
            this.memoEditKomentar.TabIndex = 14;
            // 
            // radioGroupMain
            // 
            this.radioGroupMain.Location = new System.Drawing.Point(18, 130);
            this.radioGroupMain.Name = "radioGroupMain";
            this.radioGroupMain.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Pozitivna"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(-1, "Negativna")});
            this.radioGroupMain.Size = new System.Drawing.Size(163, 67);
            this.radioGroupMain.TabIndex = 13;
            // 
            // labelControlKomentar
            // 
            this.labelControlKomentar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlKomentar.Location = new System.Drawing.Point(18, 229);
            this.labelControlKomentar.Name = "labelControlKomentar";
            this.labelControlKomentar.Size = new System.Drawing.Size(60, 16);
            this.labelControlKomentar.TabIndex = 12;
            this.labelControlKomentar.Text = "Komentar:";
            // 
            // labelControlOcena
            // 
            this.labelControlOcena.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlOcena.Location = new System.Drawing.Point(18, 95);
            this.labelControlOcena.Name = "labelControlOcena";
            this.labelControlOcena.Size = new System.Drawing.Size(41, 16);
            this.labelControlOcena.TabIndex = 11;
            this.labelControlOcena.Text = "Ocena:";
            // 
            // simpleButtonIzmeni
            // 
            this.simpleButtonIzmeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonIzmeni.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonIzmeni.Appearance.Options.UseFont = true;
            this.simpleButtonIzmeni.Location = new System.Drawing.Point(944, 661);
            this.simpleButtonIzmeni.Name = "simpleButtonIzmeni";
            this.simpleButtonIzmeni.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonIzmeni.TabIndex = 2;
            this.simpleButtonIzmeni.Text = "Oceni";
            this.simpleButtonIzmeni.Click += new System.EventHandler(this.simpleButtonIzmeni_Click);
            // 
            // simpleButtonZatvori
            // 
            this.simpleButtonZatvori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonZatvori.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonZatvori.Appearance.Options.UseFont = true;
            this.simpleButtonZatvori.Location = new System.Drawing.Point(1077, 661);
            this.simpleButtonZatvori.Name = "simpleButtonZatvori";
            this.simpleButtonZatvori.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonZatvori.TabIndex = 3;
            this.simpleButtonZatvori.Text = "Odustani";
            this.simpleButtonZatvori.Click += new System.EventHandler(this.simpleButtonZatvori_Click);
            // 
            // checkEditCheckAll
            // 
            this.checkEditCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditCheckAll.Location = new System.Drawing.Point(28, 659);
            this.checkEditCheckAll.Name = "checkEditCheckAll";
            this.checkEditCheckAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditCheckAll.Properties.Appearance.Options.UseFont = true;
            this.checkEditCheckAll.Properties.Caption = "Označi sve";
            this.checkEditCheckAll.Size = new System.Drawing.Size(100, 21);
            this.checkEditCheckAll.TabIndex = 4;
            this.checkEditCheckAll.CheckedChanged += new System.EventHandler(this.checkEditCheckAll_CheckedChanged);
            // 
            // GroupChangeScoreForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 702);
            this.Controls.Add(this.checkEditCheckAll);
            this.Controls.Add(this.simpleButtonZatvori);
            this.Controls.Add(this.simpleButtonIzmeni);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GroupChangeScoreForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupno ocenjivanje";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetCheckKolekcijaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditKomentar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIzmeni;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZatvori;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.BindingSource valmeraPredmetCheckKolekcijaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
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
        private DevExpress.XtraGrid.Columns.GridColumn colDatumZaDeltu;
        private DevExpress.XtraGrid.Columns.GridColumn colParentNizNazivGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colIzdvajanjeGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colFromExcel;
        private DevExpress.XtraEditors.CheckEdit checkEditCheckAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEditKomentar;
        private DevExpress.XtraEditors.RadioGroup radioGroupMain;
        private DevExpress.XtraEditors.LabelControl labelControlKomentar;
        private DevExpress.XtraEditors.LabelControl labelControlOcena;
        private DevExpress.XtraGrid.Columns.GridColumn colUsernameKupac;
    }
}
