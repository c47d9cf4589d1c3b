namespace QuadaVo
{
    partial class AuctionsForm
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
            if(disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuctionsForm));
            this.groupControlMain = new DevExpress.XtraEditors.GroupControl();
            this.simpleButtonAktivirajPonovo = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.xtraScrollableControlRight = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableStanje = new DevExpress.XtraEditors.XtraScrollableControl();
            this.radioGroupState = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlState = new DevExpress.XtraEditors.LabelControl();
            this.checkEditGarancija = new DevExpress.XtraEditors.CheckEdit();
            this.xtraScrollableNaglasavanje = new DevExpress.XtraEditors.XtraScrollableControl();
            this.checkEditTopPodkategorija = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTopKategorija = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNekSija = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAccent = new DevExpress.XtraEditors.LabelControl();
            this.checkEditTOP = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMasnaSlova = new DevExpress.XtraEditors.CheckEdit();
            this.xtraScrollablePlacanje = new DevExpress.XtraEditors.XtraScrollableControl();
            this.checkEditPlacanjeTekuciRacun = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPlacanjePostnet = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPlacanjeOstalo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLicnoPreuzimanje = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPayment = new DevExpress.XtraEditors.LabelControl();
            this.checkEditValmeraCash = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePosleUplate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePreUplate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePouzecem = new DevExpress.XtraEditors.CheckEdit();
            this.xtraScrollableSlanje = new DevExpress.XtraEditors.XtraScrollableControl();
            this.checkEditTeamExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBex = new DevExpress.XtraEditors.CheckEdit();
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
            this.labelControlSeparator7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControlLeft = new DevExpress.XtraEditors.XtraScrollableControl();
            this.lookUpEditLager = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlDin1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDin = new DevExpress.XtraEditors.LabelControl();
            this.textEditKupiOdmah = new DevExpress.XtraEditors.TextEdit();
            this.checkEditKupiOdmah = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlKolicina = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKupiOdmah = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparatorLager = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.timeEditTimeStart = new DevExpress.XtraEditors.TimeEdit();
            this.simpleButtonIsMain = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditOriginal = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExtrem = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSelectedCategory = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonDelete = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.galleryControlPicture = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.labelControlSeparator4 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUsloviProdaje = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditTermsOfSale = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCategory = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCategory = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator2 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditAgain = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditDuration = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControlAgain = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator1 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrice = new DevExpress.XtraEditors.TextEdit();
            this.textEditSubject = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSubject = new DevExpress.XtraEditors.LabelControl();
            this.imageDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogPict = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).BeginInit();
            this.groupControlMain.SuspendLayout();
            this.xtraScrollableControlRight.SuspendLayout();
            this.xtraScrollableStanje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGarancija.Properties)).BeginInit();
            this.xtraScrollableNaglasavanje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopPodkategorija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopKategorija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNekSija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMasnaSlova.Properties)).BeginInit();
            this.xtraScrollablePlacanje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeTekuciRacun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjePostnet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeOstalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValmeraCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePosleUplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePreUplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePouzecem.Properties)).BeginInit();
            this.xtraScrollableSlanje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTeamExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCityExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPostExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDailyExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanjeSlanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrganizovaniTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransportCosts.Properties)).BeginInit();
            this.xtraScrollableControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKupiOdmah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKupiOdmah.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTimeStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOriginal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtrem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControlPicture)).BeginInit();
            this.galleryControlPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsloviProdaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTermsOfSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAgain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlMain
            // 
            this.groupControlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.groupControlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupControlMain.Appearance.Options.UseBackColor = true;
            this.groupControlMain.Controls.Add(this.simpleButtonAktivirajPonovo);
            this.groupControlMain.Controls.Add(this.simpleButtonClose);
            this.groupControlMain.Controls.Add(this.simpleButtonSave);
            this.groupControlMain.Controls.Add(this.simpleButtonTemplate);
            this.groupControlMain.Controls.Add(this.xtraScrollableControlRight);
            this.groupControlMain.Controls.Add(this.xtraScrollableControlLeft);
            this.groupControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlMain.Location = new System.Drawing.Point(0, 0);
            this.groupControlMain.Name = "groupControlMain";
            this.groupControlMain.Size = new System.Drawing.Size(924, 722);
            this.groupControlMain.TabIndex = 0;
            // 
            // simpleButtonAktivirajPonovo
            // 
            this.simpleButtonAktivirajPonovo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonAktivirajPonovo.Appearance.Options.UseFont = true;
            this.simpleButtonAktivirajPonovo.Location = new System.Drawing.Point(583, 683);
            this.simpleButtonAktivirajPonovo.Name = "simpleButtonAktivirajPonovo";
            this.simpleButtonAktivirajPonovo.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonAktivirajPonovo.TabIndex = 47;
            this.simpleButtonAktivirajPonovo.Text = "Aktiviraj";
            this.simpleButtonAktivirajPonovo.Visible = false;
            this.simpleButtonAktivirajPonovo.Click += new System.EventHandler(this.simpleButtonAktivirajPonovo_Click);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonClose.Appearance.Options.UseFont = true;
            this.simpleButtonClose.Location = new System.Drawing.Point(811, 683);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonClose.TabIndex = 49;
            this.simpleButtonClose.Text = "Odustani";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // simpleButtonSave
            // 
            this.simpleButtonSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonSave.Appearance.Options.UseFont = true;
            this.simpleButtonSave.Location = new System.Drawing.Point(697, 683);
            this.simpleButtonSave.Name = "simpleButtonSave";
            this.simpleButtonSave.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonSave.TabIndex = 48;
            this.simpleButtonSave.Text = "Snimi";
            this.simpleButtonSave.Click += new System.EventHandler(this.simpleButtonSave_Click);
            // 
            // simpleButtonTemplate
            // 
            this.simpleButtonTemplate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonTemplate.Appearance.Options.UseFont = true;
            this.simpleButtonTemplate.Location = new System.Drawing.Point(49, 683);
            this.simpleButtonTemplate.Name = "simpleButtonTemplate";
            this.simpleButtonTemplate.Size = new System.Drawing.Size(126, 30);
            this.simpleButtonTemplate.TabIndex = 9;
            this.simpleButtonTemplate.Text = "Snimi kao template";
            this.simpleButtonTemplate.Visible = false;
            // 
            // xtraScrollableControlRight
            // 
            this.xtraScrollableControlRight.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableControlRight.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControlRight.Controls.Add(this.xtraScrollableStanje);
            this.xtraScrollableControlRight.Controls.Add(this.xtraScrollableNaglasavanje);
            this.xtraScrollableControlRight.Controls.Add(this.xtraScrollablePlacanje);
            this.xtraScrollableControlRight.Controls.Add(this.xtraScrollableSlanje);
            this.xtraScrollableControlRight.Controls.Add(this.labelControlSeparator7);
            this.xtraScrollableControlRight.Controls.Add(this.labelControlSeparator6);
            this.xtraScrollableControlRight.Controls.Add(this.labelControlSeparator5);
            this.xtraScrollableControlRight.Location = new System.Drawing.Point(693, 0);
            this.xtraScrollableControlRight.Name = "xtraScrollableControlRight";
            this.xtraScrollableControlRight.Size = new System.Drawing.Size(231, 672);
            this.xtraScrollableControlRight.TabIndex = 0;
            // 
            // xtraScrollableStanje
            // 
            this.xtraScrollableStanje.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableStanje.Appearance.Options.UseBackColor = true;
            this.xtraScrollableStanje.Controls.Add(this.radioGroupState);
            this.xtraScrollableStanje.Controls.Add(this.labelControlState);
            this.xtraScrollableStanje.Controls.Add(this.checkEditGarancija);
            this.xtraScrollableStanje.Location = new System.Drawing.Point(0, 529);
            this.xtraScrollableStanje.Name = "xtraScrollableStanje";
            this.xtraScrollableStanje.Size = new System.Drawing.Size(231, 143);
            this.xtraScrollableStanje.TabIndex = 58;
            // 
            // radioGroupState
            // 
            this.radioGroupState.Location = new System.Drawing.Point(14, 22);
            this.radioGroupState.Name = "radioGroupState";
            this.radioGroupState.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.radioGroupState.Properties.Appearance.Options.UseFont = true;
            this.radioGroupState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Nekorišćeno "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Polovno "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Neispravno "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Kolekcionarski primerak ")});
            this.radioGroupState.Size = new System.Drawing.Size(178, 85);
            this.radioGroupState.TabIndex = 45;
            this.radioGroupState.SelectedIndexChanged += new System.EventHandler(this.radioGroupState_SelectedIndexChanged);
            // 
            // labelControlState
            // 
            this.labelControlState.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlState.Location = new System.Drawing.Point(29, 2);
            this.labelControlState.Name = "labelControlState";
            this.labelControlState.Size = new System.Drawing.Size(96, 16);
            this.labelControlState.TabIndex = 52;
            this.labelControlState.Text = "Stanje predmeta";
            // 
            // checkEditGarancija
            // 
            this.checkEditGarancija.Location = new System.Drawing.Point(14, 103);
            this.checkEditGarancija.Name = "checkEditGarancija";
            this.checkEditGarancija.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditGarancija.Properties.Appearance.Options.UseFont = true;
            this.checkEditGarancija.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditGarancija.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditGarancija.Properties.Caption = "garancija (važeći garantni list)";
            this.checkEditGarancija.Size = new System.Drawing.Size(160, 37);
            this.checkEditGarancija.TabIndex = 46;
            this.checkEditGarancija.Visible = false;
            // 
            // xtraScrollableNaglasavanje
            // 
            this.xtraScrollableNaglasavanje.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableNaglasavanje.Appearance.Options.UseBackColor = true;
            this.xtraScrollableNaglasavanje.Controls.Add(this.checkEditTopPodkategorija);
            this.xtraScrollableNaglasavanje.Controls.Add(this.checkEditTopKategorija);
            this.xtraScrollableNaglasavanje.Controls.Add(this.checkEditNekSija);
            this.xtraScrollableNaglasavanje.Controls.Add(this.labelControlAccent);
            this.xtraScrollableNaglasavanje.Controls.Add(this.checkEditTOP);
            this.xtraScrollableNaglasavanje.Controls.Add(this.checkEditMasnaSlova);
            this.xtraScrollableNaglasavanje.Location = new System.Drawing.Point(0, 394);
            this.xtraScrollableNaglasavanje.Name = "xtraScrollableNaglasavanje";
            this.xtraScrollableNaglasavanje.Size = new System.Drawing.Size(231, 120);
            this.xtraScrollableNaglasavanje.TabIndex = 57;
            // 
            // checkEditTopPodkategorija
            // 
            this.checkEditTopPodkategorija.Location = new System.Drawing.Point(10, 98);
            this.checkEditTopPodkategorija.Name = "checkEditTopPodkategorija";
            this.checkEditTopPodkategorija.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTopPodkategorija.Properties.Appearance.Options.UseFont = true;
            this.checkEditTopPodkategorija.Properties.Caption = "Top potkategorija(200 din)";
            this.checkEditTopPodkategorija.Size = new System.Drawing.Size(179, 21);
            this.checkEditTopPodkategorija.TabIndex = 44;
            // 
            // checkEditTopKategorija
            // 
            this.checkEditTopKategorija.Location = new System.Drawing.Point(10, 79);
            this.checkEditTopKategorija.Name = "checkEditTopKategorija";
            this.checkEditTopKategorija.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTopKategorija.Properties.Appearance.Options.UseFont = true;
            this.checkEditTopKategorija.Properties.Caption = "Top kategorija (300 din)";
            this.checkEditTopKategorija.Size = new System.Drawing.Size(166, 21);
            this.checkEditTopKategorija.TabIndex = 43;
            // 
            // checkEditNekSija
            // 
            this.checkEditNekSija.Location = new System.Drawing.Point(10, 40);
            this.checkEditNekSija.Name = "checkEditNekSija";
            this.checkEditNekSija.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditNekSija.Properties.Appearance.Options.UseFont = true;
            this.checkEditNekSija.Properties.Caption = "Nek\' sija (50 din)";
            this.checkEditNekSija.Size = new System.Drawing.Size(180, 21);
            this.checkEditNekSija.TabIndex = 41;
            // 
            // labelControlAccent
            // 
            this.labelControlAccent.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlAccent.Location = new System.Drawing.Point(22, 2);
            this.labelControlAccent.Name = "labelControlAccent";
            this.labelControlAccent.Size = new System.Drawing.Size(115, 16);
            this.labelControlAccent.TabIndex = 47;
            this.labelControlAccent.Text = "Opcije naglašavanja";
            // 
            // checkEditTOP
            // 
            this.checkEditTOP.Location = new System.Drawing.Point(10, 21);
            this.checkEditTOP.Name = "checkEditTOP";
            this.checkEditTOP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTOP.Properties.Appearance.Options.UseFont = true;
            this.checkEditTOP.Properties.Caption = "TOP aukcija (200 din)";
            this.checkEditTOP.Size = new System.Drawing.Size(180, 21);
            this.checkEditTOP.TabIndex = 40;
            // 
            // checkEditMasnaSlova
            // 
            this.checkEditMasnaSlova.Location = new System.Drawing.Point(10, 60);
            this.checkEditMasnaSlova.Name = "checkEditMasnaSlova";
            this.checkEditMasnaSlova.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditMasnaSlova.Properties.Appearance.Options.UseFont = true;
            this.checkEditMasnaSlova.Properties.Caption = "Masna slova (30 din)";
            this.checkEditMasnaSlova.Size = new System.Drawing.Size(180, 21);
            this.checkEditMasnaSlova.TabIndex = 42;
            // 
            // xtraScrollablePlacanje
            // 
            this.xtraScrollablePlacanje.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollablePlacanje.Appearance.Options.UseBackColor = true;
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditPlacanjeTekuciRacun);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditPlacanjePostnet);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditPlacanjeOstalo);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditLicnoPreuzimanje);
            this.xtraScrollablePlacanje.Controls.Add(this.labelControlPayment);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditValmeraCash);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditSlanjePosleUplate);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditSlanjePreUplate);
            this.xtraScrollablePlacanje.Controls.Add(this.checkEditSlanjePouzecem);
            this.xtraScrollablePlacanje.Location = new System.Drawing.Point(0, 246);
            this.xtraScrollablePlacanje.Name = "xtraScrollablePlacanje";
            this.xtraScrollablePlacanje.Size = new System.Drawing.Size(231, 126);
            this.xtraScrollablePlacanje.TabIndex = 56;
            // 
            // checkEditPlacanjeTekuciRacun
            // 
            this.checkEditPlacanjeTekuciRacun.Location = new System.Drawing.Point(10, 69);
            this.checkEditPlacanjeTekuciRacun.Name = "checkEditPlacanjeTekuciRacun";
            this.checkEditPlacanjeTekuciRacun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjeTekuciRacun.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjeTekuciRacun.Properties.Caption = "Plaćanje pre slanja (Tekući račun)";
            this.checkEditPlacanjeTekuciRacun.Size = new System.Drawing.Size(218, 21);
            this.checkEditPlacanjeTekuciRacun.TabIndex = 43;
            // 
            // checkEditPlacanjePostnet
            // 
            this.checkEditPlacanjePostnet.Location = new System.Drawing.Point(10, 52);
            this.checkEditPlacanjePostnet.Name = "checkEditPlacanjePostnet";
            this.checkEditPlacanjePostnet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjePostnet.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjePostnet.Properties.Caption = "Plaćanje pre slanja(PostNet)";
            this.checkEditPlacanjePostnet.Size = new System.Drawing.Size(192, 21);
            this.checkEditPlacanjePostnet.TabIndex = 42;
            // 
            // checkEditPlacanjeOstalo
            // 
            this.checkEditPlacanjeOstalo.Location = new System.Drawing.Point(10, 86);
            this.checkEditPlacanjeOstalo.Name = "checkEditPlacanjeOstalo";
            this.checkEditPlacanjeOstalo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjeOstalo.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjeOstalo.Properties.Caption = "Plaćanje pre slanja(Ostalo)";
            this.checkEditPlacanjeOstalo.Size = new System.Drawing.Size(192, 21);
            this.checkEditPlacanjeOstalo.TabIndex = 41;
            // 
            // checkEditLicnoPreuzimanje
            // 
            this.checkEditLicnoPreuzimanje.Location = new System.Drawing.Point(10, 35);
            this.checkEditLicnoPreuzimanje.Name = "checkEditLicnoPreuzimanje";
            this.checkEditLicnoPreuzimanje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditLicnoPreuzimanje.Properties.Appearance.Options.UseFont = true;
            this.checkEditLicnoPreuzimanje.Properties.Caption = "Lično";
            this.checkEditLicnoPreuzimanje.Size = new System.Drawing.Size(180, 21);
            this.checkEditLicnoPreuzimanje.TabIndex = 36;
            this.checkEditLicnoPreuzimanje.CheckedChanged += new System.EventHandler(this.checkEditLicnoPreuzimanje_CheckedChanged);
            // 
            // labelControlPayment
            // 
            this.labelControlPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlPayment.Location = new System.Drawing.Point(25, -1);
            this.labelControlPayment.Name = "labelControlPayment";
            this.labelControlPayment.Size = new System.Drawing.Size(83, 16);
            this.labelControlPayment.TabIndex = 40;
            this.labelControlPayment.Text = "Način plaćanja";
            // 
            // checkEditValmeraCash
            // 
            this.checkEditValmeraCash.Location = new System.Drawing.Point(10, 18);
            this.checkEditValmeraCash.Name = "checkEditValmeraCash";
            this.checkEditValmeraCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditValmeraCash.Properties.Appearance.Options.UseFont = true;
            this.checkEditValmeraCash.Properties.Caption = "Valmera Cash";
            this.checkEditValmeraCash.Size = new System.Drawing.Size(180, 21);
            this.checkEditValmeraCash.TabIndex = 35;
            this.checkEditValmeraCash.CheckedChanged += new System.EventHandler(this.checkEditValmeraCash_CheckedChanged);
            // 
            // checkEditSlanjePosleUplate
            // 
            this.checkEditSlanjePosleUplate.Location = new System.Drawing.Point(32, 52);
            this.checkEditSlanjePosleUplate.Name = "checkEditSlanjePosleUplate";
            this.checkEditSlanjePosleUplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePosleUplate.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePosleUplate.Properties.Caption = "Plaćanje pre slanja";
            this.checkEditSlanjePosleUplate.Size = new System.Drawing.Size(180, 21);
            this.checkEditSlanjePosleUplate.TabIndex = 37;
            this.checkEditSlanjePosleUplate.Visible = false;
            // 
            // checkEditSlanjePreUplate
            // 
            this.checkEditSlanjePreUplate.Location = new System.Drawing.Point(32, 69);
            this.checkEditSlanjePreUplate.Name = "checkEditSlanjePreUplate";
            this.checkEditSlanjePreUplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePreUplate.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePreUplate.Properties.Caption = "Plaćanje posle slanja";
            this.checkEditSlanjePreUplate.Size = new System.Drawing.Size(180, 21);
            this.checkEditSlanjePreUplate.TabIndex = 38;
            this.checkEditSlanjePreUplate.Visible = false;
            // 
            // checkEditSlanjePouzecem
            // 
            this.checkEditSlanjePouzecem.Location = new System.Drawing.Point(10, 103);
            this.checkEditSlanjePouzecem.Name = "checkEditSlanjePouzecem";
            this.checkEditSlanjePouzecem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePouzecem.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePouzecem.Properties.Caption = "Plaćanje pouzećem";
            this.checkEditSlanjePouzecem.Size = new System.Drawing.Size(180, 21);
            this.checkEditSlanjePouzecem.TabIndex = 39;
            // 
            // xtraScrollableSlanje
            // 
            this.xtraScrollableSlanje.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableSlanje.Appearance.Options.UseBackColor = true;
            this.xtraScrollableSlanje.Controls.Add(this.checkEditTeamExpress);
            this.xtraScrollableSlanje.Controls.Add(this.checkEditBex);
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
            this.xtraScrollableSlanje.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraScrollableSlanje.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableSlanje.Name = "xtraScrollableSlanje";
            this.xtraScrollableSlanje.Size = new System.Drawing.Size(231, 230);
            this.xtraScrollableSlanje.TabIndex = 55;
            // 
            // checkEditTeamExpress
            // 
            this.checkEditTeamExpress.Location = new System.Drawing.Point(10, 130);
            this.checkEditTeamExpress.Name = "checkEditTeamExpress";
            this.checkEditTeamExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTeamExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditTeamExpress.Properties.Caption = "Team Express";
            this.checkEditTeamExpress.Size = new System.Drawing.Size(180, 21);
            this.checkEditTeamExpress.TabIndex = 35;
            // 
            // checkEditBex
            // 
            this.checkEditBex.Location = new System.Drawing.Point(10, 45);
            this.checkEditBex.Name = "checkEditBex";
            this.checkEditBex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditBex.Properties.Appearance.Options.UseFont = true;
            this.checkEditBex.Properties.Caption = "BEX";
            this.checkEditBex.Size = new System.Drawing.Size(180, 21);
            this.checkEditBex.TabIndex = 27;
            // 
            // checkEditCityExpress
            // 
            this.checkEditCityExpress.Location = new System.Drawing.Point(10, 62);
            this.checkEditCityExpress.Name = "checkEditCityExpress";
            this.checkEditCityExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditCityExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditCityExpress.Properties.Caption = "City Express";
            this.checkEditCityExpress.Size = new System.Drawing.Size(180, 21);
            this.checkEditCityExpress.TabIndex = 28;
            // 
            // labelControlSending
            // 
            this.labelControlSending.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlSending.Location = new System.Drawing.Point(22, 11);
            this.labelControlSending.Name = "labelControlSending";
            this.labelControlSending.Size = new System.Drawing.Size(69, 16);
            this.labelControlSending.TabIndex = 11;
            this.labelControlSending.Text = "Način slanja";
            // 
            // checkEditAKS
            // 
            this.checkEditAKS.Location = new System.Drawing.Point(10, 28);
            this.checkEditAKS.Name = "checkEditAKS";
            this.checkEditAKS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditAKS.Properties.Appearance.Options.UseFont = true;
            this.checkEditAKS.Properties.Caption = "AKS";
            this.checkEditAKS.Size = new System.Drawing.Size(180, 21);
            this.checkEditAKS.TabIndex = 26;
            // 
            // checkEditPosta
            // 
            this.checkEditPosta.Location = new System.Drawing.Point(10, 79);
            this.checkEditPosta.Name = "checkEditPosta";
            this.checkEditPosta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPosta.Properties.Appearance.Options.UseFont = true;
            this.checkEditPosta.Properties.Caption = "Pošta";
            this.checkEditPosta.Size = new System.Drawing.Size(180, 21);
            this.checkEditPosta.TabIndex = 29;
            // 
            // checkEditPostExpress
            // 
            this.checkEditPostExpress.Location = new System.Drawing.Point(10, 96);
            this.checkEditPostExpress.Name = "checkEditPostExpress";
            this.checkEditPostExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPostExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditPostExpress.Properties.Caption = "Post Express";
            this.checkEditPostExpress.Size = new System.Drawing.Size(180, 21);
            this.checkEditPostExpress.TabIndex = 30;
            // 
            // checkEditDailyExpress
            // 
            this.checkEditDailyExpress.Location = new System.Drawing.Point(10, 113);
            this.checkEditDailyExpress.Name = "checkEditDailyExpress";
            this.checkEditDailyExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditDailyExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditDailyExpress.Properties.Caption = "Daily Express";
            this.checkEditDailyExpress.Size = new System.Drawing.Size(180, 21);
            this.checkEditDailyExpress.TabIndex = 31;
            // 
            // checkEditLicnoPreuzimanjeSlanje
            // 
            this.checkEditLicnoPreuzimanjeSlanje.Location = new System.Drawing.Point(10, 147);
            this.checkEditLicnoPreuzimanjeSlanje.Name = "checkEditLicnoPreuzimanjeSlanje";
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Appearance.Options.UseFont = true;
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Caption = "Lično preuzimanje";
            this.checkEditLicnoPreuzimanjeSlanje.Size = new System.Drawing.Size(180, 21);
            this.checkEditLicnoPreuzimanjeSlanje.TabIndex = 32;
            this.checkEditLicnoPreuzimanjeSlanje.CheckedChanged += new System.EventHandler(this.checkEditLicnoPreuzimanjeSlanje_CheckedChanged);
            // 
            // checkEditOrganizovaniTransport
            // 
            this.checkEditOrganizovaniTransport.Location = new System.Drawing.Point(10, 164);
            this.checkEditOrganizovaniTransport.Name = "checkEditOrganizovaniTransport";
            this.checkEditOrganizovaniTransport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditOrganizovaniTransport.Properties.Appearance.Options.UseFont = true;
            this.checkEditOrganizovaniTransport.Properties.Caption = "Organizovani transport";
            this.checkEditOrganizovaniTransport.Size = new System.Drawing.Size(180, 21);
            this.checkEditOrganizovaniTransport.TabIndex = 33;
            this.checkEditOrganizovaniTransport.CheckedChanged += new System.EventHandler(this.checkEditOrganizovaniTransport_CheckedChanged);
            // 
            // labelControlTransportCosts
            // 
            this.labelControlTransportCosts.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlTransportCosts.Location = new System.Drawing.Point(29, 184);
            this.labelControlTransportCosts.Name = "labelControlTransportCosts";
            this.labelControlTransportCosts.Size = new System.Drawing.Size(111, 16);
            this.labelControlTransportCosts.TabIndex = 33;
            this.labelControlTransportCosts.Text = "Troškovi transporta";
            this.labelControlTransportCosts.Visible = false;
            // 
            // textEditTransportCosts
            // 
            this.textEditTransportCosts.Location = new System.Drawing.Point(29, 203);
            this.textEditTransportCosts.Name = "textEditTransportCosts";
            this.textEditTransportCosts.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEditTransportCosts.Properties.Appearance.Options.UseFont = true;
            this.textEditTransportCosts.Properties.DisplayFormat.FormatString = "N2";
            this.textEditTransportCosts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditTransportCosts.Properties.Mask.EditMask = "d";
            this.textEditTransportCosts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditTransportCosts.Size = new System.Drawing.Size(125, 22);
            this.textEditTransportCosts.TabIndex = 34;
            this.textEditTransportCosts.Visible = false;
            // 
            // labelControlSeparator7
            // 
            this.labelControlSeparator7.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator7.Location = new System.Drawing.Point(13, 510);
            this.labelControlSeparator7.Name = "labelControlSeparator7";
            this.labelControlSeparator7.Size = new System.Drawing.Size(205, 13);
            this.labelControlSeparator7.TabIndex = 51;
            this.labelControlSeparator7.Text = "__________________________________";
            // 
            // labelControlSeparator6
            // 
            this.labelControlSeparator6.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator6.Location = new System.Drawing.Point(13, 372);
            this.labelControlSeparator6.Name = "labelControlSeparator6";
            this.labelControlSeparator6.Size = new System.Drawing.Size(205, 13);
            this.labelControlSeparator6.TabIndex = 46;
            this.labelControlSeparator6.Text = "__________________________________";
            // 
            // labelControlSeparator5
            // 
            this.labelControlSeparator5.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator5.Location = new System.Drawing.Point(13, 227);
            this.labelControlSeparator5.Name = "labelControlSeparator5";
            this.labelControlSeparator5.Size = new System.Drawing.Size(205, 13);
            this.labelControlSeparator5.TabIndex = 39;
            this.labelControlSeparator5.Text = "__________________________________";
            // 
            // xtraScrollableControlLeft
            // 
            this.xtraScrollableControlLeft.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableControlLeft.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControlLeft.Controls.Add(this.lookUpEditLager);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlDin1);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlDin);
            this.xtraScrollableControlLeft.Controls.Add(this.textEditKupiOdmah);
            this.xtraScrollableControlLeft.Controls.Add(this.checkEditKupiOdmah);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlKolicina);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlKupiOdmah);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlSeparatorLager);
            this.xtraScrollableControlLeft.Controls.Add(this.simpleButtonExport);
            this.xtraScrollableControlLeft.Controls.Add(this.timeEditTimeStart);
            this.xtraScrollableControlLeft.Controls.Add(this.simpleButtonIsMain);
            this.xtraScrollableControlLeft.Controls.Add(this.checkEditOriginal);
            this.xtraScrollableControlLeft.Controls.Add(this.checkEditExtrem);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlSelectedCategory);
            this.xtraScrollableControlLeft.Controls.Add(this.simpleButtonDelete);
            this.xtraScrollableControlLeft.Controls.Add(this.simpleButtonAdd);
            this.xtraScrollableControlLeft.Controls.Add(this.galleryControlPicture);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlSeparator4);
            this.xtraScrollableControlLeft.Controls.Add(this.checkEditUsloviProdaje);
            this.xtraScrollableControlLeft.Controls.Add(this.memoEditTermsOfSale);
            this.xtraScrollableControlLeft.Controls.Add(this.memoEditDescription);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlDescription);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlSeparator3);
            this.xtraScrollableControlLeft.Controls.Add(this.simpleButtonCategory);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlCategory);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlSeparator2);
            this.xtraScrollableControlLeft.Controls.Add(this.lookUpEditAgain);
            this.xtraScrollableControlLeft.Controls.Add(this.lookUpEditDuration);
            this.xtraScrollableControlLeft.Controls.Add(this.dateEditStart);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlAgain);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlDuration);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlStart);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlSeparator1);
            this.xtraScrollableControlLeft.Controls.Add(this.textEditPrice);
            this.xtraScrollableControlLeft.Controls.Add(this.textEditSubject);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlPrice);
            this.xtraScrollableControlLeft.Controls.Add(this.labelControlSubject);
            this.xtraScrollableControlLeft.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControlLeft.Name = "xtraScrollableControlLeft";
            this.xtraScrollableControlLeft.Size = new System.Drawing.Size(690, 672);
            this.xtraScrollableControlLeft.TabIndex = 0;
            // 
            // lookUpEditLager
            // 
            this.lookUpEditLager.Location = new System.Drawing.Point(347, 98);
            this.lookUpEditLager.Name = "lookUpEditLager";
            this.lookUpEditLager.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditLager.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditLager.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditLager.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpEditLager.Properties.NullText = "";
            this.lookUpEditLager.Size = new System.Drawing.Size(60, 22);
            this.lookUpEditLager.TabIndex = 10;
            // 
            // labelControlDin1
            // 
            this.labelControlDin1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlDin1.Location = new System.Drawing.Point(201, 105);
            this.labelControlDin1.Name = "labelControlDin1";
            this.labelControlDin1.Size = new System.Drawing.Size(21, 16);
            this.labelControlDin1.TabIndex = 62;
            this.labelControlDin1.Text = "din.";
            // 
            // labelControlDin
            // 
            this.labelControlDin.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlDin.Location = new System.Drawing.Point(574, 35);
            this.labelControlDin.Name = "labelControlDin";
            this.labelControlDin.Size = new System.Drawing.Size(21, 16);
            this.labelControlDin.TabIndex = 61;
            this.labelControlDin.Text = "din.";
            // 
            // textEditKupiOdmah
            // 
            this.textEditKupiOdmah.Location = new System.Drawing.Point(73, 102);
            this.textEditKupiOdmah.Name = "textEditKupiOdmah";
            this.textEditKupiOdmah.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEditKupiOdmah.Properties.Appearance.Options.UseFont = true;
            this.textEditKupiOdmah.Properties.DisplayFormat.FormatString = "N2";
            this.textEditKupiOdmah.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditKupiOdmah.Properties.EditFormat.FormatString = "N2";
            this.textEditKupiOdmah.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditKupiOdmah.Properties.Mask.EditMask = "d";
            this.textEditKupiOdmah.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditKupiOdmah.Size = new System.Drawing.Size(124, 22);
            this.textEditKupiOdmah.TabIndex = 9;
            // 
            // checkEditKupiOdmah
            // 
            this.checkEditKupiOdmah.Location = new System.Drawing.Point(45, 106);
            this.checkEditKupiOdmah.Name = "checkEditKupiOdmah";
            this.checkEditKupiOdmah.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditKupiOdmah.Properties.Appearance.Options.UseFont = true;
            this.checkEditKupiOdmah.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditKupiOdmah.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditKupiOdmah.Properties.Caption = "";
            this.checkEditKupiOdmah.Size = new System.Drawing.Size(23, 14);
            this.checkEditKupiOdmah.TabIndex = 8;
            this.checkEditKupiOdmah.CheckedChanged += new System.EventHandler(this.checkEditKupiOdmah_CheckedChanged);
            // 
            // labelControlKolicina
            // 
            this.labelControlKolicina.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlKolicina.Location = new System.Drawing.Point(347, 81);
            this.labelControlKolicina.Name = "labelControlKolicina";
            this.labelControlKolicina.Size = new System.Drawing.Size(43, 16);
            this.labelControlKolicina.TabIndex = 58;
            this.labelControlKolicina.Text = "Količina";
            // 
            // labelControlKupiOdmah
            // 
            this.labelControlKupiOdmah.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlKupiOdmah.Location = new System.Drawing.Point(47, 81);
            this.labelControlKupiOdmah.Name = "labelControlKupiOdmah";
            this.labelControlKupiOdmah.Size = new System.Drawing.Size(128, 16);
            this.labelControlKupiOdmah.TabIndex = 57;
            this.labelControlKupiOdmah.Text = "Aktivirajte Kupi odmah";
            // 
            // labelControlSeparatorLager
            // 
            this.labelControlSeparatorLager.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparatorLager.Location = new System.Drawing.Point(21, 55);
            this.labelControlSeparatorLager.Name = "labelControlSeparatorLager";
            this.labelControlSeparatorLager.Size = new System.Drawing.Size(649, 13);
            this.labelControlSeparatorLager.TabIndex = 56;
            this.labelControlSeparatorLager.Text = "____________________________________________________________________________________" +
                "________________________";
            // 
            // simpleButtonExport
            // 
            this.simpleButtonExport.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonExport.Appearance.Options.UseFont = true;
            this.simpleButtonExport.Location = new System.Drawing.Point(558, 618);
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonExport.TabIndex = 25;
            this.simpleButtonExport.Text = "Izvezi";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // timeEditTimeStart
            // 
            this.timeEditTimeStart.EditValue = new System.DateTime(2012, 4, 6, 0, 0, 0, 0);
            this.timeEditTimeStart.Location = new System.Drawing.Point(47, 192);
            this.timeEditTimeStart.Name = "timeEditTimeStart";
            this.timeEditTimeStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.timeEditTimeStart.Properties.DisplayFormat.FormatString = "HH:mm";
            this.timeEditTimeStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditTimeStart.Properties.EditFormat.FormatString = "HH:mm";
            this.timeEditTimeStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeEditTimeStart.Properties.Mask.EditMask = "HH:mm";
            this.timeEditTimeStart.Size = new System.Drawing.Size(100, 20);
            this.timeEditTimeStart.TabIndex = 12;
            // 
            // simpleButtonIsMain
            // 
            this.simpleButtonIsMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonIsMain.Appearance.Options.UseFont = true;
            this.simpleButtonIsMain.Location = new System.Drawing.Point(558, 580);
            this.simpleButtonIsMain.Name = "simpleButtonIsMain";
            this.simpleButtonIsMain.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonIsMain.TabIndex = 24;
            this.simpleButtonIsMain.Text = "Je glavna";
            this.simpleButtonIsMain.Click += new System.EventHandler(this.simpleButtonIsMain_Click);
            // 
            // checkEditOriginal
            // 
            this.checkEditOriginal.Location = new System.Drawing.Point(331, 291);
            this.checkEditOriginal.Name = "checkEditOriginal";
            this.checkEditOriginal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditOriginal.Properties.Appearance.Options.UseFont = true;
            this.checkEditOriginal.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditOriginal.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditOriginal.Properties.Caption = "Pod punom krivičnom i materijalnom odgovornošću tvrdim da je predmet ove aukcije o" +
                "riginal";
            this.checkEditOriginal.Size = new System.Drawing.Size(318, 37);
            this.checkEditOriginal.TabIndex = 17;
            this.checkEditOriginal.Visible = false;
            // 
            // checkEditExtrem
            // 
            this.checkEditExtrem.Location = new System.Drawing.Point(47, 291);
            this.checkEditExtrem.Name = "checkEditExtrem";
            this.checkEditExtrem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditExtrem.Properties.Appearance.Options.UseFont = true;
            this.checkEditExtrem.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditExtrem.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.checkEditExtrem.Properties.Caption = "Predmet sadrži politička obeležja i/ili obeležja ekstremnih ideologija";
            this.checkEditExtrem.Size = new System.Drawing.Size(222, 37);
            this.checkEditExtrem.TabIndex = 16;
            this.checkEditExtrem.Visible = false;
            // 
            // labelControlSelectedCategory
            // 
            this.labelControlSelectedCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlSelectedCategory.Location = new System.Drawing.Point(196, 259);
            this.labelControlSelectedCategory.Name = "labelControlSelectedCategory";
            this.labelControlSelectedCategory.Size = new System.Drawing.Size(12, 16);
            this.labelControlSelectedCategory.TabIndex = 50;
            this.labelControlSelectedCategory.Text = "...";
            // 
            // simpleButtonDelete
            // 
            this.simpleButtonDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonDelete.Appearance.Options.UseFont = true;
            this.simpleButtonDelete.Location = new System.Drawing.Point(558, 542);
            this.simpleButtonDelete.Name = "simpleButtonDelete";
            this.simpleButtonDelete.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonDelete.TabIndex = 23;
            this.simpleButtonDelete.Text = "Obriši";
            this.simpleButtonDelete.Click += new System.EventHandler(this.simpleButtonDelete_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonAdd.Appearance.Options.UseFont = true;
            this.simpleButtonAdd.Location = new System.Drawing.Point(558, 504);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonAdd.TabIndex = 22;
            this.simpleButtonAdd.Text = "Dodaj";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // galleryControlPicture
            // 
            this.galleryControlPicture.Controls.Add(this.galleryControlClient1);
            this.galleryControlPicture.DesignGalleryGroupIndex = 0;
            this.galleryControlPicture.DesignGalleryItemIndex = 0;
            this.galleryControlPicture.Gallery.AllowMarqueeSelection = true;
            this.galleryControlPicture.Gallery.ClearSelectionOnClickEmptySpace = true;
            this.galleryControlPicture.Gallery.FilterCaption = "Sve slike";
            this.galleryControlPicture.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple;
            this.galleryControlPicture.Gallery.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.galleryControlPicture.Location = new System.Drawing.Point(47, 504);
            this.galleryControlPicture.Name = "galleryControlPicture";
            this.galleryControlPicture.Size = new System.Drawing.Size(470, 145);
            this.galleryControlPicture.TabIndex = 21;
            this.galleryControlPicture.Text = "Slike";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControlPicture;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.galleryControlClient1.Size = new System.Drawing.Size(466, 124);
            // 
            // labelControlSeparator4
            // 
            this.labelControlSeparator4.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator4.Location = new System.Drawing.Point(21, 485);
            this.labelControlSeparator4.Name = "labelControlSeparator4";
            this.labelControlSeparator4.Size = new System.Drawing.Size(649, 13);
            this.labelControlSeparator4.TabIndex = 46;
            this.labelControlSeparator4.Text = "____________________________________________________________________________________" +
                "________________________";
            // 
            // checkEditUsloviProdaje
            // 
            this.checkEditUsloviProdaje.Location = new System.Drawing.Point(422, 347);
            this.checkEditUsloviProdaje.Name = "checkEditUsloviProdaje";
            this.checkEditUsloviProdaje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditUsloviProdaje.Properties.Appearance.Options.UseFont = true;
            this.checkEditUsloviProdaje.Properties.Caption = "Uslovi prodaje";
            this.checkEditUsloviProdaje.Size = new System.Drawing.Size(113, 21);
            this.checkEditUsloviProdaje.TabIndex = 19;
            this.checkEditUsloviProdaje.CheckedChanged += new System.EventHandler(this.checkEditUsloviProdaje_CheckedChanged);
            // 
            // memoEditTermsOfSale
            // 
            this.memoEditTermsOfSale.Enabled = false;
            this.memoEditTermsOfSale.Location = new System.Drawing.Point(424, 371);
            this.memoEditTermsOfSale.Name = "memoEditTermsOfSale";
            this.memoEditTermsOfSale.Size = new System.Drawing.Size(214, 109);
            this.memoEditTermsOfSale.TabIndex = 20;
            // 
            // memoEditDescription
            // 
            this.memoEditDescription.Location = new System.Drawing.Point(47, 371);
            this.memoEditDescription.Name = "memoEditDescription";
            this.memoEditDescription.Size = new System.Drawing.Size(360, 109);
            this.memoEditDescription.TabIndex = 18;
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlDescription.Location = new System.Drawing.Point(47, 349);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.Size = new System.Drawing.Size(69, 16);
            this.labelControlDescription.TabIndex = 42;
            this.labelControlDescription.Text = "Opis aukcije";
            // 
            // labelControlSeparator3
            // 
            this.labelControlSeparator3.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator3.Location = new System.Drawing.Point(21, 331);
            this.labelControlSeparator3.Name = "labelControlSeparator3";
            this.labelControlSeparator3.Size = new System.Drawing.Size(649, 13);
            this.labelControlSeparator3.TabIndex = 41;
            this.labelControlSeparator3.Text = "____________________________________________________________________________________" +
                "________________________";
            // 
            // simpleButtonCategory
            // 
            this.simpleButtonCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonCategory.Appearance.Options.UseFont = true;
            this.simpleButtonCategory.Location = new System.Drawing.Point(45, 249);
            this.simpleButtonCategory.Name = "simpleButtonCategory";
            this.simpleButtonCategory.Size = new System.Drawing.Size(128, 30);
            this.simpleButtonCategory.TabIndex = 15;
            this.simpleButtonCategory.Text = "Izaberi kategoriju";
            this.simpleButtonCategory.Click += new System.EventHandler(this.simpleButtonCategory_Click);
            // 
            // labelControlCategory
            // 
            this.labelControlCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlCategory.Location = new System.Drawing.Point(47, 231);
            this.labelControlCategory.Name = "labelControlCategory";
            this.labelControlCategory.Size = new System.Drawing.Size(58, 16);
            this.labelControlCategory.TabIndex = 39;
            this.labelControlCategory.Text = "Kategorija";
            // 
            // labelControlSeparator2
            // 
            this.labelControlSeparator2.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator2.Location = new System.Drawing.Point(21, 214);
            this.labelControlSeparator2.Name = "labelControlSeparator2";
            this.labelControlSeparator2.Size = new System.Drawing.Size(649, 13);
            this.labelControlSeparator2.TabIndex = 38;
            this.labelControlSeparator2.Text = "____________________________________________________________________________________" +
                "________________________";
            // 
            // lookUpEditAgain
            // 
            this.lookUpEditAgain.Location = new System.Drawing.Point(470, 178);
            this.lookUpEditAgain.Name = "lookUpEditAgain";
            this.lookUpEditAgain.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditAgain.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditAgain.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAgain.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", " ")});
            this.lookUpEditAgain.Properties.NullText = "";
            this.lookUpEditAgain.Size = new System.Drawing.Size(100, 22);
            this.lookUpEditAgain.TabIndex = 14;
            // 
            // lookUpEditDuration
            // 
            this.lookUpEditDuration.Location = new System.Drawing.Point(347, 178);
            this.lookUpEditDuration.Name = "lookUpEditDuration";
            this.lookUpEditDuration.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lookUpEditDuration.Properties.Appearance.Options.UseFont = true;
            this.lookUpEditDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDuration.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpEditDuration.Properties.NullText = "";
            this.lookUpEditDuration.Size = new System.Drawing.Size(60, 22);
            this.lookUpEditDuration.TabIndex = 13;
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(47, 168);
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
            this.dateEditStart.TabIndex = 11;
            // 
            // labelControlAgain
            // 
            this.labelControlAgain.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlAgain.Location = new System.Drawing.Point(470, 160);
            this.labelControlAgain.Name = "labelControlAgain";
            this.labelControlAgain.Size = new System.Drawing.Size(193, 16);
            this.labelControlAgain.TabIndex = 34;
            this.labelControlAgain.Text = "Pokreni ponovo ako nema ponuda";
            // 
            // labelControlDuration
            // 
            this.labelControlDuration.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlDuration.Location = new System.Drawing.Point(347, 160);
            this.labelControlDuration.Name = "labelControlDuration";
            this.labelControlDuration.Size = new System.Drawing.Size(49, 16);
            this.labelControlDuration.TabIndex = 33;
            this.labelControlDuration.Text = "Trajanje";
            // 
            // labelControlStart
            // 
            this.labelControlStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlStart.Location = new System.Drawing.Point(47, 150);
            this.labelControlStart.Name = "labelControlStart";
            this.labelControlStart.Size = new System.Drawing.Size(45, 16);
            this.labelControlStart.TabIndex = 32;
            this.labelControlStart.Text = "Početak";
            // 
            // labelControlSeparator1
            // 
            this.labelControlSeparator1.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator1.Location = new System.Drawing.Point(21, 130);
            this.labelControlSeparator1.Name = "labelControlSeparator1";
            this.labelControlSeparator1.Size = new System.Drawing.Size(649, 13);
            this.labelControlSeparator1.TabIndex = 31;
            this.labelControlSeparator1.Text = "____________________________________________________________________________________" +
                "________________________";
            // 
            // textEditPrice
            // 
            this.textEditPrice.Location = new System.Drawing.Point(470, 31);
            this.textEditPrice.Name = "textEditPrice";
            this.textEditPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEditPrice.Properties.Appearance.Options.UseFont = true;
            this.textEditPrice.Properties.DisplayFormat.FormatString = "N2";
            this.textEditPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.EditFormat.FormatString = "N2";
            this.textEditPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPrice.Properties.Mask.EditMask = "d";
            this.textEditPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPrice.Size = new System.Drawing.Size(100, 22);
            this.textEditPrice.TabIndex = 7;
            // 
            // textEditSubject
            // 
            this.textEditSubject.Location = new System.Drawing.Point(47, 31);
            this.textEditSubject.Name = "textEditSubject";
            this.textEditSubject.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textEditSubject.Properties.Appearance.Options.UseFont = true;
            this.textEditSubject.Size = new System.Drawing.Size(360, 22);
            this.textEditSubject.TabIndex = 6;
            // 
            // labelControlPrice
            // 
            this.labelControlPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlPrice.Location = new System.Drawing.Point(470, 14);
            this.labelControlPrice.Name = "labelControlPrice";
            this.labelControlPrice.Size = new System.Drawing.Size(76, 16);
            this.labelControlPrice.TabIndex = 5;
            this.labelControlPrice.Text = "Početna cena";
            // 
            // labelControlSubject
            // 
            this.labelControlSubject.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlSubject.Location = new System.Drawing.Point(47, 12);
            this.labelControlSubject.Name = "labelControlSubject";
            this.labelControlSubject.Size = new System.Drawing.Size(81, 16);
            this.labelControlSubject.TabIndex = 4;
            this.labelControlSubject.Text = "Naslov aukcije";
            // 
            // AuctionsForm
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 722);
            this.Controls.Add(this.groupControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.MaximumSize = new System.Drawing.Size(940, 761);
            this.MinimumSize = new System.Drawing.Size(940, 761);
            this.Name = "AuctionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aukcija";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).EndInit();
            this.groupControlMain.ResumeLayout(false);
            this.xtraScrollableControlRight.ResumeLayout(false);
            this.xtraScrollableControlRight.PerformLayout();
            this.xtraScrollableStanje.ResumeLayout(false);
            this.xtraScrollableStanje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGarancija.Properties)).EndInit();
            this.xtraScrollableNaglasavanje.ResumeLayout(false);
            this.xtraScrollableNaglasavanje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopPodkategorija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopKategorija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNekSija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMasnaSlova.Properties)).EndInit();
            this.xtraScrollablePlacanje.ResumeLayout(false);
            this.xtraScrollablePlacanje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeTekuciRacun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjePostnet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeOstalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValmeraCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePosleUplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePreUplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePouzecem.Properties)).EndInit();
            this.xtraScrollableSlanje.ResumeLayout(false);
            this.xtraScrollableSlanje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTeamExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCityExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPostExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDailyExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanjeSlanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrganizovaniTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTransportCosts.Properties)).EndInit();
            this.xtraScrollableControlLeft.ResumeLayout(false);
            this.xtraScrollableControlLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKupiOdmah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKupiOdmah.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTimeStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOriginal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExtrem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControlPicture)).EndInit();
            this.galleryControlPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsloviProdaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTermsOfSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAgain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSubject.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlMain;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlRight;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlLeft;
        private DevExpress.XtraEditors.TextEdit textEditPrice;
        private DevExpress.XtraEditors.TextEdit textEditSubject;
        private DevExpress.XtraEditors.LabelControl labelControlPrice;
        private DevExpress.XtraEditors.LabelControl labelControlSubject;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator1;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator2;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAgain;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDuration;
        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl labelControlAgain;
        private DevExpress.XtraEditors.LabelControl labelControlDuration;
        private DevExpress.XtraEditors.LabelControl labelControlStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCategory;
        private DevExpress.XtraEditors.LabelControl labelControlCategory;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator3;
        private DevExpress.XtraEditors.CheckEdit checkEditUsloviProdaje;
        private DevExpress.XtraEditors.MemoEdit memoEditTermsOfSale;
        private DevExpress.XtraEditors.MemoEdit memoEditDescription;
        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator4;
        private DevExpress.XtraEditors.CheckEdit checkEditOrganizovaniTransport;
        private DevExpress.XtraEditors.CheckEdit checkEditLicnoPreuzimanjeSlanje;
        private DevExpress.XtraEditors.CheckEdit checkEditDailyExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditPostExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditPosta;
        private DevExpress.XtraEditors.CheckEdit checkEditCityExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditAKS;
        private DevExpress.XtraEditors.LabelControl labelControlSending;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator5;
        private DevExpress.XtraEditors.TextEdit textEditTransportCosts;
        private DevExpress.XtraEditors.LabelControl labelControlTransportCosts;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator6;
        private DevExpress.XtraEditors.CheckEdit checkEditLicnoPreuzimanje;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePouzecem;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePreUplate;
        private DevExpress.XtraEditors.CheckEdit checkEditValmeraCash;
        private DevExpress.XtraEditors.LabelControl labelControlPayment;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator7;
        private DevExpress.XtraEditors.CheckEdit checkEditMasnaSlova;
        private DevExpress.XtraEditors.CheckEdit checkEditNekSija;
        private DevExpress.XtraEditors.CheckEdit checkEditTOP;
        private DevExpress.XtraEditors.LabelControl labelControlAccent;
        private DevExpress.XtraEditors.RadioGroup radioGroupState;
        private DevExpress.XtraEditors.LabelControl labelControlState;
        private DevExpress.XtraBars.Ribbon.GalleryControl galleryControlPicture;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSave;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTemplate;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDelete;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.LabelControl labelControlSelectedCategory;
        private DevExpress.XtraEditors.CheckEdit checkEditOriginal;
        private DevExpress.XtraEditors.CheckEdit checkEditExtrem;
        private DevExpress.XtraEditors.CheckEdit checkEditGarancija;
        private DevExpress.XtraEditors.SimpleButton simpleButtonIsMain;
        private System.Windows.Forms.OpenFileDialog imageDialog;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableSlanje;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollablePlacanje;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableNaglasavanje;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableStanje;
        private DevExpress.XtraEditors.CheckEdit checkEditTopKategorija;
        private DevExpress.XtraEditors.CheckEdit checkEditTopPodkategorija;
        private DevExpress.XtraEditors.TimeEdit timeEditTimeStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAktivirajPonovo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialogPict;
        private DevExpress.XtraEditors.CheckEdit checkEditBex;
        private DevExpress.XtraEditors.LabelControl labelControlSeparatorLager;
        private DevExpress.XtraEditors.LabelControl labelControlKolicina;
        private DevExpress.XtraEditors.LabelControl labelControlKupiOdmah;
        private DevExpress.XtraEditors.CheckEdit checkEditKupiOdmah;
        private DevExpress.XtraEditors.TextEdit textEditKupiOdmah;
        private DevExpress.XtraEditors.LabelControl labelControlDin;
        private DevExpress.XtraEditors.LabelControl labelControlDin1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLager;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjeOstalo;
        private DevExpress.XtraEditors.CheckEdit checkEditTeamExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePosleUplate;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjeTekuciRacun;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjePostnet;
    }
}
