namespace QuadaVo
{
    partial class NotSyncForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotSyncForm));
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.valmeraPredmetKolekcijaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetKolekcijaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlMain
            // 
            this.gridControlMain.DataSource = this.valmeraPredmetKolekcijaBindingSource;
            this.gridControlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControlMain.Location = new System.Drawing.Point(0, 0);
            this.gridControlMain.MainView = this.gridView1;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.Size = new System.Drawing.Size(329, 332);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // valmeraPredmetKolekcijaBindingSource
            // 
            this.valmeraPredmetKolekcijaBindingSource.DataSource = typeof(Shared.ValmeraPredmetKolekcija);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            // colDatumZaDeltu
            // 
            this.colDatumZaDeltu.FieldName = "DatumZaDeltu";
            this.colDatumZaDeltu.Name = "colDatumZaDeltu";
            // 
            // colParentNizNazivGrid
            // 
            this.colParentNizNazivGrid.FieldName = "ParentNizNazivGrid";
            this.colParentNizNazivGrid.Name = "colParentNizNazivGrid";
            // 
            // colIzdvajanjeGrid
            // 
            this.colIzdvajanjeGrid.FieldName = "IzdvajanjeGrid";
            this.colIzdvajanjeGrid.Name = "colIzdvajanjeGrid";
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
            // simpleButtonOK
            // 
            this.simpleButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOK.Location = new System.Drawing.Point(124, 343);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonOK.TabIndex = 1;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // NotSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 385);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.gridControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NotSyncForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nesinhronizovane aukcije";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPredmetKolekcijaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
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
        private DevExpress.XtraGrid.Columns.GridColumn colDatumZaDeltu;
        private DevExpress.XtraGrid.Columns.GridColumn colParentNizNazivGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colIzdvajanjeGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colOpisGrid;
        private DevExpress.XtraGrid.Columns.GridColumn colFromExcel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
    }
}
