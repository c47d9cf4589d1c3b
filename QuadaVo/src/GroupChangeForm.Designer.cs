namespace QuadaVo
{
    partial class GroupChangeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupChangeForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraScrollableControl2 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.valmeraPredmetCheckKolekcijaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.colFromExcel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.checkEditAktiviraj = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIs7 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSeparator6 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIs4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIs3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIs2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIs1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSeparator5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator1 = new DevExpress.XtraEditors.LabelControl();
            this.timeEditTimeStart = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControlStart = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollablePlacanje = new DevExpress.XtraEditors.XtraScrollableControl();
            this.checkEditPlacanjeTekuciRacun = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPlacanjePostnet = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPlacanjeOstalo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIs6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLicnoPreuzimanje = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPayment = new DevExpress.XtraEditors.LabelControl();
            this.checkEditValmeraCash = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePosleUplate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePreUplate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePouzecem = new DevExpress.XtraEditors.CheckEdit();
            this.xtraScrollableSlanje = new DevExpress.XtraEditors.XtraScrollableControl();
            this.checkEditTeamExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBex = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIs5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCityExpress = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSending = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAKS = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPosta = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPostExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDailyExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLicnoPreuzimanjeSlanje = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditOrganizovaniTransport = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlTransportCosts = new DevExpress.XtraEditors.LabelControl();
            this.textEditTransportCosts = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditAgain = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlAgain = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditDuration = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlDuration = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPrice = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonIzmeni = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZatvori = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditCheckAll = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraScrollableControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetCheckKolekcijaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktiviraj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            this.xtraScrollablePlacanje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeTekuciRacun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjePostnet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeOstalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValmeraCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePosleUplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePreUplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePouzecem.Properties)).BeginInit();
            this.xtraScrollableSlanje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTeamExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCityExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPostExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDailyExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanjeSlanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrganizovaniTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransportCosts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAgain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.splitContainerControl1);
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(944, 655);
            this.panelControl1.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollableControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlMain);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(940, 651);
            this.splitContainerControl1.SplitterPosition = 81;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraScrollableControl2
            // 
            this.xtraScrollableControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableControl2.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl2.Controls.Add(this.labelControl3);
            this.xtraScrollableControl2.Controls.Add(this.labelControl2);
            this.xtraScrollableControl2.Controls.Add(this.labelControl1);
            this.xtraScrollableControl2.Controls.Add(this.labelControlInfo);
            this.xtraScrollableControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl2.Name = "xtraScrollableControl2";
            this.xtraScrollableControl2.Size = new System.Drawing.Size(940, 81);
            this.xtraScrollableControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(594, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(325, 16);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Aukcije za podizanje možete menjati po svim opcijama";
            this.labelControl3.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Location = new System.Drawing.Point(28, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(512, 16);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Kod <B>Aukcija u toku</B> možete menjati <I>Načine slanja</I>, <I>Načine plaćanja</I> i <I>Pokreni ponovo</I>";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Location = new System.Drawing.Point(28, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(250, 16);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "<B>Završene aukcije</B> morate prvo <I>Aktivirati</I>";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.AllowHtmlString = true;
            this.labelControlInfo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlInfo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlInfo.Location = new System.Drawing.Point(28, 10);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(345, 16);
            this.labelControlInfo.TabIndex = 4;
            this.labelControlInfo.Text = "<B>Aukcije za podizanje</B> možete menjati po svim opcijama";
            // 
            // gridControlMain
            // 
            this.gridControlMain.DataSource = this.valmeraPredmetCheckKolekcijaBindingSource;
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMain.Location = new System.Drawing.Point(0, 0);
            this.gridControlMain.MainView = this.gridView1;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlMain.Size = new System.Drawing.Size(940, 565);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // valmeraPredmetCheckKolekcijaBindingSource
            // 
            this.valmeraPredmetCheckKolekcijaBindingSource.DataSource = typeof(Shared.ValmeraPredmetCheckKolekcija);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colFromExcel});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControlMain;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.gridView1_ColumnFilterChanged);
            // 
            // colCheck
            // 
            this.colCheck.Caption = " ";
            this.colCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheck.FieldName = "Check";
            this.colCheck.Name = "colCheck";
            this.colCheck.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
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
            this.colOpis.VisibleIndex = 8;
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
            this.colPocetnaCena.Visible = true;
            this.colPocetnaCena.VisibleIndex = 5;
            this.colPocetnaCena.Width = 74;
            // 
            // colNajveciBid
            // 
            this.colNajveciBid.Caption = "Aktuelna cena";
            this.colNajveciBid.FieldName = "NajveciBid";
            this.colNajveciBid.Name = "colNajveciBid";
            this.colNajveciBid.OptionsColumn.AllowEdit = false;
            this.colNajveciBid.Visible = true;
            this.colNajveciBid.VisibleIndex = 6;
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
            this.colIzdvajanjeGrid.Visible = true;
            this.colIzdvajanjeGrid.VisibleIndex = 7;
            this.colIzdvajanjeGrid.Width = 74;
            // 
            // colOpisGrid
            // 
            this.colOpisGrid.FieldName = "OpisGrid";
            this.colOpisGrid.Name = "colOpisGrid";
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
            this.panelControl2.Size = new System.Drawing.Size(240, 655);
            this.panelControl2.TabIndex = 1;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.checkEditAktiviraj);
            this.xtraScrollableControl1.Controls.Add(this.checkEditIs7);
            this.xtraScrollableControl1.Controls.Add(this.labelControlSeparator6);
            this.xtraScrollableControl1.Controls.Add(this.checkEditIs4);
            this.xtraScrollableControl1.Controls.Add(this.checkEditIs3);
            this.xtraScrollableControl1.Controls.Add(this.checkEditIs2);
            this.xtraScrollableControl1.Controls.Add(this.checkEditIs1);
            this.xtraScrollableControl1.Controls.Add(this.labelControlSeparator5);
            this.xtraScrollableControl1.Controls.Add(this.labelControlSeparator4);
            this.xtraScrollableControl1.Controls.Add(this.labelControlSeparator3);
            this.xtraScrollableControl1.Controls.Add(this.labelControlSeparator2);
            this.xtraScrollableControl1.Controls.Add(this.labelControlSeparator1);
            this.xtraScrollableControl1.Controls.Add(this.timeEditTimeStart);
            this.xtraScrollableControl1.Controls.Add(this.dateEditStart);
            this.xtraScrollableControl1.Controls.Add(this.labelControlStart);
            this.xtraScrollableControl1.Controls.Add(this.xtraScrollablePlacanje);
            this.xtraScrollableControl1.Controls.Add(this.xtraScrollableSlanje);
            this.xtraScrollableControl1.Controls.Add(this.lookUpEditAgain);
            this.xtraScrollableControl1.Controls.Add(this.labelControlAgain);
            this.xtraScrollableControl1.Controls.Add(this.lookUpEditDuration);
            this.xtraScrollableControl1.Controls.Add(this.labelControlDuration);
            this.xtraScrollableControl1.Controls.Add(this.textEditPrice);
            this.xtraScrollableControl1.Controls.Add(this.labelControlPrice);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(236, 651);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // checkEditAktiviraj
            // 
            this.checkEditAktiviraj.Location = new System.Drawing.Point(68, 627);
            this.checkEditAktiviraj.Name = "checkEditAktiviraj";
            this.checkEditAktiviraj.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditAktiviraj.Properties.Appearance.Options.UseFont = true;
            this.checkEditAktiviraj.Properties.Caption = "Aktiviraj";
            this.checkEditAktiviraj.Size = new System.Drawing.Size(155, 21);
            this.checkEditAktiviraj.TabIndex = 72;
            // 
            // checkEditIs7
            // 
            this.checkEditIs7.Location = new System.Drawing.Point(4, 626);
            this.checkEditIs7.Name = "checkEditIs7";
            this.checkEditIs7.Properties.Caption = "";
            this.checkEditIs7.Size = new System.Drawing.Size(24, 19);
            this.checkEditIs7.TabIndex = 71;
            this.checkEditIs7.CheckedChanged += new System.EventHandler(this.checkEditIs7_CheckedChanged);
            // 
            // labelControlSeparator6
            // 
            this.labelControlSeparator6.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlSeparator6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator6.Location = new System.Drawing.Point(10, 618);
            this.labelControlSeparator6.Name = "labelControlSeparator6";
            this.labelControlSeparator6.Size = new System.Drawing.Size(215, 5);
            this.labelControlSeparator6.TabIndex = 70;
            this.labelControlSeparator6.Text = "___________________________________________________________________________________________________________";
            // 
            // checkEditIs4
            // 
            this.checkEditIs4.Location = new System.Drawing.Point(4, 200);
            this.checkEditIs4.Name = "checkEditIs4";
            this.checkEditIs4.Properties.Caption = "";
            this.checkEditIs4.Size = new System.Drawing.Size(24, 19);
            this.checkEditIs4.TabIndex = 69;
            this.checkEditIs4.CheckedChanged += new System.EventHandler(this.checkEditIs4_CheckedChanged);
            // 
            // checkEditIs3
            // 
            this.checkEditIs3.Location = new System.Drawing.Point(4, 143);
            this.checkEditIs3.Name = "checkEditIs3";
            this.checkEditIs3.Properties.Caption = "";
            this.checkEditIs3.Size = new System.Drawing.Size(24, 19);
            this.checkEditIs3.TabIndex = 68;
            this.checkEditIs3.CheckedChanged += new System.EventHandler(this.checkEditIs3_CheckedChanged);
            // 
            // checkEditIs2
            // 
            this.checkEditIs2.Location = new System.Drawing.Point(4, 86);
            this.checkEditIs2.Name = "checkEditIs2";
            this.checkEditIs2.Properties.Caption = "";
            this.checkEditIs2.Size = new System.Drawing.Size(24, 19);
            this.checkEditIs2.TabIndex = 67;
            this.checkEditIs2.CheckedChanged += new System.EventHandler(this.checkEditIs2_CheckedChanged);
            // 
            // checkEditIs1
            // 
            this.checkEditIs1.Location = new System.Drawing.Point(4, 5);
            this.checkEditIs1.Name = "checkEditIs1";
            this.checkEditIs1.Properties.Caption = "";
            this.checkEditIs1.Size = new System.Drawing.Size(24, 19);
            this.checkEditIs1.TabIndex = 66;
            this.checkEditIs1.CheckedChanged += new System.EventHandler(this.checkEditIs1_CheckedChanged);
            // 
            // labelControlSeparator5
            // 
            this.labelControlSeparator5.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlSeparator5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator5.Location = new System.Drawing.Point(10, 476);
            this.labelControlSeparator5.Name = "labelControlSeparator5";
            this.labelControlSeparator5.Size = new System.Drawing.Size(215, 5);
            this.labelControlSeparator5.TabIndex = 65;
            this.labelControlSeparator5.Text = "___________________________________________________________________________________________________________";
            // 
            // labelControlSeparator4
            // 
            this.labelControlSeparator4.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlSeparator4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator4.Location = new System.Drawing.Point(10, 243);
            this.labelControlSeparator4.Name = "labelControlSeparator4";
            this.labelControlSeparator4.Size = new System.Drawing.Size(215, 5);
            this.labelControlSeparator4.TabIndex = 64;
            this.labelControlSeparator4.Text = "___________________________________________________________________________________________________________";
            // 
            // labelControlSeparator3
            // 
            this.labelControlSeparator3.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlSeparator3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator3.Location = new System.Drawing.Point(10, 186);
            this.labelControlSeparator3.Name = "labelControlSeparator3";
            this.labelControlSeparator3.Size = new System.Drawing.Size(215, 5);
            this.labelControlSeparator3.TabIndex = 63;
            this.labelControlSeparator3.Text = "___________________________________________________________________________________________________________";
            // 
            // labelControlSeparator2
            // 
            this.labelControlSeparator2.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlSeparator2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator2.Location = new System.Drawing.Point(10, 125);
            this.labelControlSeparator2.Name = "labelControlSeparator2";
            this.labelControlSeparator2.Size = new System.Drawing.Size(215, 5);
            this.labelControlSeparator2.TabIndex = 62;
            this.labelControlSeparator2.Text = "___________________________________________________________________________________________________________";
            // 
            // labelControlSeparator1
            // 
            this.labelControlSeparator1.Appearance.Font = new System.Drawing.Font("Tahoma", 3F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlSeparator1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator1.Location = new System.Drawing.Point(10, 71);
            this.labelControlSeparator1.Name = "labelControlSeparator1";
            this.labelControlSeparator1.Size = new System.Drawing.Size(215, 5);
            this.labelControlSeparator1.TabIndex = 61;
            this.labelControlSeparator1.Text = "___________________________________________________________________________________________________________";
            // 
            // timeEditTimeStart
            // 
            this.timeEditTimeStart.EditValue = new System.DateTime(2012, 4, 6, 0, 0, 0, 0);
            this.timeEditTimeStart.Location = new System.Drawing.Point(68, 48);
            this.timeEditTimeStart.Name = "timeEditTimeStart";
            this.timeEditTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditTimeStart.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditTimeStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditTimeStart.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditTimeStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditTimeStart.Properties.Mask.EditMask = "HH:mm";
            this.timeEditTimeStart.Size = new System.Drawing.Size(100, 20);
            this.timeEditTimeStart.TabIndex = 60;
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(68, 24);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateEditStart.Properties.Appearance.Options.UseFont = true;
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.dateEditStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStart.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.dateEditStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStart.Properties.Mask.EditMask = "dd-MM-yyyy";
            this.dateEditStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStart.Size = new System.Drawing.Size(100, 22);
            this.dateEditStart.TabIndex = 59;
            // 
            // labelControlStart
            // 
            this.labelControlStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlStart.Location = new System.Drawing.Point(68, 5);
            this.labelControlStart.Name = "labelControlStart";
            this.labelControlStart.Size = new System.Drawing.Size(45, 16);
            this.labelControlStart.TabIndex = 58;
            this.labelControlStart.Text = "Početak";
            // 
            // xtraScrollablePlacanje
            // 
            this.xtraScrollablePlacanje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollablePlacanje.Appearance.Options.UseBackColor = true;
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditPlacanjeTekuciRacun);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditPlacanjePostnet);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditPlacanjeOstalo);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditIs6);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditLicnoPreuzimanje);
            this.xtraScrollablePlacanje.Controls.Add(this.labelControlPayment);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditValmeraCash);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditSlanjePosleUplate);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditSlanjePreUplate);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditSlanjePouzecem);
            this.xtraScrollablePlacanje.Location = new System.Drawing.Point(2, 487);
            this.xtraScrollablePlacanje.Name = "xtraScrollablePlacanje";
            this.xtraScrollablePlacanje.Size = new System.Drawing.Size(231, 129);
            this.xtraScrollablePlacanje.TabIndex = 57;
            // 
            // checkEditPlacanjeTekuciRacun
            // 
            this.checkEditPlacanjeTekuciRacun.Location = new System.Drawing.Point(14, 71);
            this.checkEditPlacanjeTekuciRacun.Name = "checkEditPlacanjeTekuciRacun";
            this.checkEditPlacanjeTekuciRacun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjeTekuciRacun.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjeTekuciRacun.Properties.Caption = "Plaćanje pre slanja (Tekući račun)";
            this.checkEditPlacanjeTekuciRacun.Size = new System.Drawing.Size(217, 21);
            this.checkEditPlacanjeTekuciRacun.TabIndex = 49;
            // 
            // checkEditPlacanjePostnet
            // 
            this.checkEditPlacanjePostnet.Location = new System.Drawing.Point(14, 54);
            this.checkEditPlacanjePostnet.Name = "checkEditPlacanjePostnet";
            this.checkEditPlacanjePostnet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjePostnet.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjePostnet.Properties.Caption = "Plaćanje pre slanja (PostNet)";
            this.checkEditPlacanjePostnet.Size = new System.Drawing.Size(214, 21);
            this.checkEditPlacanjePostnet.TabIndex = 48;
            // 
            // checkEditPlacanjeOstalo
            // 
            this.checkEditPlacanjeOstalo.Location = new System.Drawing.Point(14, 88);
            this.checkEditPlacanjeOstalo.Name = "checkEditPlacanjeOstalo";
            this.checkEditPlacanjeOstalo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjeOstalo.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjeOstalo.Properties.Caption = "Plaćanje pre slanja (Ostalo)";
            this.checkEditPlacanjeOstalo.Size = new System.Drawing.Size(210, 21);
            this.checkEditPlacanjeOstalo.TabIndex = 47;
            // 
            // checkEditIs6
            // 
            this.checkEditIs6.Location = new System.Drawing.Point(4, 3);
            this.checkEditIs6.Name = "checkEditIs6";
            this.checkEditIs6.Properties.Caption = "";
            this.checkEditIs6.Size = new System.Drawing.Size(24, 19);
            this.checkEditIs6.TabIndex = 46;
            this.checkEditIs6.CheckedChanged += new System.EventHandler(this.checkEditIs6_CheckedChanged);
            // 
            // checkEditLicnoPreuzimanje
            // 
            this.checkEditLicnoPreuzimanje.Location = new System.Drawing.Point(14, 37);
            this.checkEditLicnoPreuzimanje.Name = "checkEditLicnoPreuzimanje";
            this.checkEditLicnoPreuzimanje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditLicnoPreuzimanje.Properties.Appearance.Options.UseFont = true;
            this.checkEditLicnoPreuzimanje.Properties.Caption = "Lično preuzimanje";
            this.checkEditLicnoPreuzimanje.Size = new System.Drawing.Size(147, 21);
            this.checkEditLicnoPreuzimanje.TabIndex = 45;
            this.checkEditLicnoPreuzimanje.CheckedChanged += new System.EventHandler(this.checkEditLicnoPreuzimanje_CheckedChanged);
            // 
            // labelControlPayment
            // 
            this.labelControlPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlPayment.Location = new System.Drawing.Point(59, 4);
            this.labelControlPayment.Name = "labelControlPayment";
            this.labelControlPayment.Size = new System.Drawing.Size(83, 16);
            this.labelControlPayment.TabIndex = 40;
            this.labelControlPayment.Text = "Način plaćanja";
            // 
            // checkEditValmeraCash
            // 
            this.checkEditValmeraCash.Location = new System.Drawing.Point(14, 20);
            this.checkEditValmeraCash.Name = "checkEditValmeraCash";
            this.checkEditValmeraCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditValmeraCash.Properties.Appearance.Options.UseFont = true;
            this.checkEditValmeraCash.Properties.Caption = "Valmera Cash";
            this.checkEditValmeraCash.Size = new System.Drawing.Size(147, 21);
            this.checkEditValmeraCash.TabIndex = 41;
            this.checkEditValmeraCash.CheckedChanged += new System.EventHandler(this.checkEditValmeraCash_CheckedChanged);
            // 
            // checkEditSlanjePosleUplate
            // 
            this.checkEditSlanjePosleUplate.Location = new System.Drawing.Point(61, 54);
            this.checkEditSlanjePosleUplate.Name = "checkEditSlanjePosleUplate";
            this.checkEditSlanjePosleUplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePosleUplate.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePosleUplate.Properties.Caption = "Slanje posle uplate";
            this.checkEditSlanjePosleUplate.Size = new System.Drawing.Size(163, 21);
            this.checkEditSlanjePosleUplate.TabIndex = 42;
            this.checkEditSlanjePosleUplate.Visible = false;
            // 
            // checkEditSlanjePreUplate
            // 
            this.checkEditSlanjePreUplate.Location = new System.Drawing.Point(61, 71);
            this.checkEditSlanjePreUplate.Name = "checkEditSlanjePreUplate";
            this.checkEditSlanjePreUplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePreUplate.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePreUplate.Properties.Caption = "Slanje pre uplate";
            this.checkEditSlanjePreUplate.Size = new System.Drawing.Size(147, 21);
            this.checkEditSlanjePreUplate.TabIndex = 43;
            this.checkEditSlanjePreUplate.Visible = false;
            // 
            // checkEditSlanjePouzecem
            // 
            this.checkEditSlanjePouzecem.Location = new System.Drawing.Point(14, 105);
            this.checkEditSlanjePouzecem.Name = "checkEditSlanjePouzecem";
            this.checkEditSlanjePouzecem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePouzecem.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePouzecem.Properties.Caption = "Plaćanje pouzećem";
            this.checkEditSlanjePouzecem.Size = new System.Drawing.Size(147, 21);
            this.checkEditSlanjePouzecem.TabIndex = 44;
            // 
            // xtraScrollableSlanje
            // 
            this.xtraScrollableSlanje.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableSlanje.Appearance.Options.UseBackColor = true;
            this.xtraScrollableSlanje.Controls.Add(this.checkEditTeamExpress);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditBex);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditIs5);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditCityExpress);
            this.xtraScrollableSlanje.Controls.Add(this.labelControlSending);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditAKS);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditPosta);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditPostExpress);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditDailyExpress);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditLicnoPreuzimanjeSlanje);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditOrganizovaniTransport);
            this.xtraScrollableSlanje.Controls.Add(this.labelControlTransportCosts);
            this.xtraScrollableSlanje.Controls.Add(this.textEditTransportCosts);
            this.xtraScrollableSlanje.Location = new System.Drawing.Point(2, 252);
            this.xtraScrollableSlanje.Name = "xtraScrollableSlanje";
            this.xtraScrollableSlanje.Size = new System.Drawing.Size(231, 219);
            this.xtraScrollableSlanje.TabIndex = 56;
            // 
            // checkEditTeamExpress
            // 
            this.checkEditTeamExpress.Location = new System.Drawing.Point(14, 115);
            this.checkEditTeamExpress.Name = "checkEditTeamExpress";
            this.checkEditTeamExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTeamExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditTeamExpress.Properties.Caption = "Team Express";
            this.checkEditTeamExpress.Size = new System.Drawing.Size(162, 21);
            this.checkEditTeamExpress.TabIndex = 36;
            // 
            // checkEditBex
            // 
            this.checkEditBex.Location = new System.Drawing.Point(14, 30);
            this.checkEditBex.Name = "checkEditBex";
            this.checkEditBex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditBex.Properties.Appearance.Options.UseFont = true;
            this.checkEditBex.Properties.Caption = "BEX";
            this.checkEditBex.Size = new System.Drawing.Size(155, 21);
            this.checkEditBex.TabIndex = 22;
            // 
            // checkEditIs5
            // 
            this.checkEditIs5.Location = new System.Drawing.Point(4, -3);
            this.checkEditIs5.Name = "checkEditIs5";
            this.checkEditIs5.Properties.Caption = "";
            this.checkEditIs5.Size = new System.Drawing.Size(24, 19);
            this.checkEditIs5.TabIndex = 21;
            this.checkEditIs5.CheckedChanged += new System.EventHandler(this.checkEditIs5_CheckedChanged);
            // 
            // checkEditCityExpress
            // 
            this.checkEditCityExpress.Location = new System.Drawing.Point(14, 47);
            this.checkEditCityExpress.Name = "checkEditCityExpress";
            this.checkEditCityExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditCityExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditCityExpress.Properties.Caption = "City Express";
            this.checkEditCityExpress.Size = new System.Drawing.Size(155, 21);
            this.checkEditCityExpress.TabIndex = 13;
            // 
            // labelControlSending
            // 
            this.labelControlSending.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlSending.Location = new System.Drawing.Point(59, -3);
            this.labelControlSending.Name = "labelControlSending";
            this.labelControlSending.Size = new System.Drawing.Size(69, 16);
            this.labelControlSending.TabIndex = 11;
            this.labelControlSending.Text = "Način slanja";
            // 
            // checkEditAKS
            // 
            this.checkEditAKS.Location = new System.Drawing.Point(14, 13);
            this.checkEditAKS.Name = "checkEditAKS";
            this.checkEditAKS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditAKS.Properties.Appearance.Options.UseFont = true;
            this.checkEditAKS.Properties.Caption = "AKS";
            this.checkEditAKS.Size = new System.Drawing.Size(155, 21);
            this.checkEditAKS.TabIndex = 12;
            // 
            // checkEditPosta
            // 
            this.checkEditPosta.Location = new System.Drawing.Point(14, 64);
            this.checkEditPosta.Name = "checkEditPosta";
            this.checkEditPosta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPosta.Properties.Appearance.Options.UseFont = true;
            this.checkEditPosta.Properties.Caption = "Pošta";
            this.checkEditPosta.Size = new System.Drawing.Size(155, 21);
            this.checkEditPosta.TabIndex = 14;
            // 
            // checkEditPostExpress
            // 
            this.checkEditPostExpress.Location = new System.Drawing.Point(14, 81);
            this.checkEditPostExpress.Name = "checkEditPostExpress";
            this.checkEditPostExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPostExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditPostExpress.Properties.Caption = "Post Express";
            this.checkEditPostExpress.Size = new System.Drawing.Size(155, 21);
            this.checkEditPostExpress.TabIndex = 15;
            // 
            // checkEditDailyExpress
            // 
            this.checkEditDailyExpress.Location = new System.Drawing.Point(14, 98);
            this.checkEditDailyExpress.Name = "checkEditDailyExpress";
            this.checkEditDailyExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditDailyExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditDailyExpress.Properties.Caption = "Daily Express";
            this.checkEditDailyExpress.Size = new System.Drawing.Size(155, 21);
            this.checkEditDailyExpress.TabIndex = 16;
            // 
            // checkEditLicnoPreuzimanjeSlanje
            // 
            this.checkEditLicnoPreuzimanjeSlanje.Location = new System.Drawing.Point(14, 132);
            this.checkEditLicnoPreuzimanjeSlanje.Name = "checkEditLicnoPreuzimanjeSlanje";
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Appearance.Options.UseFont = true;
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Caption = "Lično preuzimanje";
            this.checkEditLicnoPreuzimanjeSlanje.Size = new System.Drawing.Size(155, 21);
            this.checkEditLicnoPreuzimanjeSlanje.TabIndex = 17;
            this.checkEditLicnoPreuzimanjeSlanje.CheckedChanged += new System.EventHandler(this.checkEditLicnoPreuzimanjeSlanje_CheckedChanged);
            // 
            // checkEditOrganizovaniTransport
            // 
            this.checkEditOrganizovaniTransport.Location = new System.Drawing.Point(14, 149);
            this.checkEditOrganizovaniTransport.Name = "checkEditOrganizovaniTransport";
            this.checkEditOrganizovaniTransport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditOrganizovaniTransport.Properties.Appearance.Options.UseFont = true;
            this.checkEditOrganizovaniTransport.Properties.Caption = "Organizovani transport";
            this.checkEditOrganizovaniTransport.Size = new System.Drawing.Size(155, 21);
            this.checkEditOrganizovaniTransport.TabIndex = 18;
            this.checkEditOrganizovaniTransport.CheckedChanged += new System.EventHandler(this.checkEditOrganizovaniTransport_CheckedChanged);
            // 
            // labelControlTransportCosts
            // 
            this.labelControlTransportCosts.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlTransportCosts.Location = new System.Drawing.Point(34, 171);
            this.labelControlTransportCosts.Name = "labelControlTransportCosts";
            this.labelControlTransportCosts.Size = new System.Drawing.Size(111, 16);
            this.labelControlTransportCosts.TabIndex = 19;
            this.labelControlTransportCosts.Text = "Troškovi transporta";
            this.labelControlTransportCosts.Visible = false;
            // 
            // textEditTransportCosts
            // 
            this.textEditTransportCosts.Location = new System.Drawing.Point(34, 189);
            this.textEditTransportCosts.Name = "textEditTransportCosts";
            this.textEditTransportCosts.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEditTransportCosts.Properties.Appearance.Options.UseFont = true;
            this.textEditTransportCosts.Properties.DisplayFormat.FormatString = "N2";
            this.textEditTransportCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTransportCosts.Properties.Mask.EditMask = "d";
            this.textEditTransportCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTransportCosts.Size = new System.Drawing.Size(125, 22);
            this.textEditTransportCosts.TabIndex = 20;
            this.textEditTransportCosts.Visible = false;
            // 
            // lookUpEditAgain
            // 
            this.lookUpEditAgain.Location = new System.Drawing.Point(68, 218);
            this.lookUpEditAgain.Name = "lookUpEditAgain";
            this.lookUpEditAgain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditAgain.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditAgain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAgain.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", " ")});
            this.lookUpEditAgain.Properties.NullText = "";
            this.lookUpEditAgain.Size = new System.Drawing.Size(100, 22);
            this.lookUpEditAgain.TabIndex = 40;
            // 
            // labelControlAgain
            // 
            this.labelControlAgain.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlAgain.Location = new System.Drawing.Point(75, 199);
            this.labelControlAgain.Name = "labelControlAgain";
            this.labelControlAgain.Size = new System.Drawing.Size(87, 16);
            this.labelControlAgain.TabIndex = 39;
            this.labelControlAgain.Text = "Pokreni ponovo";
            // 
            // lookUpEditDuration
            // 
            this.lookUpEditDuration.Location = new System.Drawing.Point(68, 161);
            this.lookUpEditDuration.Name = "lookUpEditDuration";
            this.lookUpEditDuration.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditDuration.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDuration.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpEditDuration.Properties.NullText = "";
            this.lookUpEditDuration.Size = new System.Drawing.Size(77, 22);
            this.lookUpEditDuration.TabIndex = 38;
            // 
            // labelControlDuration
            // 
            this.labelControlDuration.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlDuration.Location = new System.Drawing.Point(68, 141);
            this.labelControlDuration.Name = "labelControlDuration";
            this.labelControlDuration.Size = new System.Drawing.Size(49, 16);
            this.labelControlDuration.TabIndex = 37;
            this.labelControlDuration.Text = "Trajanje";
            // 
            // textEditPrice
            // 
            this.textEditPrice.Location = new System.Drawing.Point(68, 100);
            this.textEditPrice.Name = "textEditPrice";
            this.textEditPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEditPrice.Properties.Appearance.Options.UseFont = true;
            this.textEditPrice.Properties.DisplayFormat.FormatString = "N2";
            this.textEditPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.Mask.EditMask = "d";
            this.textEditPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPrice.Size = new System.Drawing.Size(100, 22);
            this.textEditPrice.TabIndex = 9;
            // 
            // labelControlPrice
            // 
            this.labelControlPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlPrice.Location = new System.Drawing.Point(68, 82);
            this.labelControlPrice.Name = "labelControlPrice";
            this.labelControlPrice.Size = new System.Drawing.Size(94, 16);
            this.labelControlPrice.TabIndex = 8;
            this.labelControlPrice.Text = "Cena u dinarima";
            // 
            // simpleButtonIzmeni
            // 
            this.simpleButtonIzmeni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonIzmeni.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonIzmeni.Appearance.Options.UseFont = true;
            this.simpleButtonIzmeni.Location = new System.Drawing.Point(951, 664);
            this.simpleButtonIzmeni.Name = "simpleButtonIzmeni";
            this.simpleButtonIzmeni.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonIzmeni.TabIndex = 2;
            this.simpleButtonIzmeni.Text = "Izmeni";
            this.simpleButtonIzmeni.Click += new System.EventHandler(this.simpleButtonIzmeni_Click);
            // 
            // simpleButtonZatvori
            // 
            this.simpleButtonZatvori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonZatvori.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonZatvori.Appearance.Options.UseFont = true;
            this.simpleButtonZatvori.Location = new System.Drawing.Point(1081, 664);
            this.simpleButtonZatvori.Name = "simpleButtonZatvori";
            this.simpleButtonZatvori.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonZatvori.TabIndex = 3;
            this.simpleButtonZatvori.Text = "Odustani";
            this.simpleButtonZatvori.Click += new System.EventHandler(this.simpleButtonZatvori_Click);
            // 
            // checkEditCheckAll
            // 
            this.checkEditCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditCheckAll.Location = new System.Drawing.Point(28, 663);
            this.checkEditCheckAll.Name = "checkEditCheckAll";
            this.checkEditCheckAll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditCheckAll.Properties.Appearance.Options.UseFont = true;
            this.checkEditCheckAll.Properties.Caption = "Označi sve";
            this.checkEditCheckAll.Size = new System.Drawing.Size(100, 21);
            this.checkEditCheckAll.TabIndex = 4;
            this.checkEditCheckAll.CheckedChanged += new System.EventHandler(this.checkEditCheckAll_CheckedChanged);
            // 
            // GroupChangeForm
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
            this.Name = "GroupChangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Grupne izmene";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.xtraScrollableControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetCheckKolekcijaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktiviraj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            this.xtraScrollablePlacanje.ResumeLayout(false);
            this.xtraScrollablePlacanje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeTekuciRacun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjePostnet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeOstalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValmeraCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePosleUplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePreUplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePouzecem.Properties)).EndInit();
            this.xtraScrollableSlanje.ResumeLayout(false);
            this.xtraScrollableSlanje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTeamExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIs5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCityExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPostExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDailyExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanjeSlanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrganizovaniTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransportCosts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAgain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIzmeni;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZatvori;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.TextEdit textEditPrice;
        private DevExpress.XtraEditors.LabelControl labelControlPrice;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDuration;
        private DevExpress.XtraEditors.LabelControl labelControlDuration;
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
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAgain;
        private DevExpress.XtraEditors.LabelControl labelControlAgain;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableSlanje;
        private DevExpress.XtraEditors.CheckEdit checkEditCityExpress;
        private DevExpress.XtraEditors.LabelControl labelControlSending;
        private DevExpress.XtraEditors.CheckEdit checkEditAKS;
        private DevExpress.XtraEditors.CheckEdit checkEditPosta;
        private DevExpress.XtraEditors.CheckEdit checkEditPostExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditDailyExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditLicnoPreuzimanjeSlanje;
        private DevExpress.XtraEditors.CheckEdit checkEditOrganizovaniTransport;
        private DevExpress.XtraEditors.LabelControl labelControlTransportCosts;
        private DevExpress.XtraEditors.TextEdit textEditTransportCosts;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollablePlacanje;
        private DevExpress.XtraEditors.CheckEdit checkEditLicnoPreuzimanje;
        private DevExpress.XtraEditors.LabelControl labelControlPayment;
        private DevExpress.XtraEditors.CheckEdit checkEditValmeraCash;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePosleUplate;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePreUplate;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePouzecem;
        private DevExpress.XtraEditors.TimeEdit timeEditTimeStart;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl labelControlStart;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator1;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator4;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator3;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator2;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator5;
        private DevExpress.XtraEditors.CheckEdit checkEditIs4;
        private DevExpress.XtraEditors.CheckEdit checkEditIs3;
        private DevExpress.XtraEditors.CheckEdit checkEditIs2;
        private DevExpress.XtraEditors.CheckEdit checkEditIs1;
        private DevExpress.XtraEditors.CheckEdit checkEditIs6;
        private DevExpress.XtraEditors.CheckEdit checkEditIs5;
        private DevExpress.XtraEditors.CheckEdit checkEditBex;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator6;
        private DevExpress.XtraEditors.CheckEdit checkEditIs7;
        private DevExpress.XtraEditors.CheckEdit checkEditAktiviraj;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditTeamExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjeTekuciRacun;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjePostnet;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjeOstalo;
    }
}
