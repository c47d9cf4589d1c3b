namespace QuadaVo
{
    partial class FilterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterForm));
            this.groupControlMain = new DevExpress.XtraEditors.GroupControl();
            this.checkEditPlacanjeTekuciRacun = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPlacanjePostnet = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPlacanjeOstalo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTeamExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBex = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTo = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStartTo = new DevExpress.XtraEditors.DateEdit();
            this.checkEditTopPodkategorija = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTopKategorija = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSelectedCategory = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonFilter = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCategory = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCategory = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditDuration = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEditStartForm = new DevExpress.XtraEditors.DateEdit();
            this.labelControlDuration = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSeparator = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMasnaSlova = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditNekSija = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditTOP = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlAccent = new DevExpress.XtraEditors.LabelControl();
            this.checkEditLicnoPreuzimanje = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePouzecem = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePreUplate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSlanjePosleUplate = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditValmeraCash = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlPayment = new DevExpress.XtraEditors.LabelControl();
            this.checkEditOrganizovaniTransport = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLicnoPreuzimanjeSlanje = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDailyExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPostExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPosta = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCityExpress = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAKS = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSending = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).BeginInit();
            this.groupControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeTekuciRacun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjePostnet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeOstalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTeamExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopPodkategorija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopKategorija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDuration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartForm.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMasnaSlova.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNekSija.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePouzecem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePreUplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePosleUplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValmeraCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrganizovaniTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanjeSlanje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDailyExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPostExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCityExpress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlMain
            // 
            this.groupControlMain.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.groupControlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.groupControlMain.Appearance.Options.UseBackColor = true;
            this.groupControlMain.Controls.Add(this.checkEditPlacanjeTekuciRacun);
            this.groupControlMain.Controls.Add(this.checkEditPlacanjePostnet);
            this.groupControlMain.Controls.Add(this.checkEditPlacanjeOstalo);
            this.groupControlMain.Controls.Add(this.checkEditTeamExpress);
            this.groupControlMain.Controls.Add(this.checkEditBex);
            this.groupControlMain.Controls.Add(this.labelControl1);
            this.groupControlMain.Controls.Add(this.labelControlTo);
            this.groupControlMain.Controls.Add(this.labelControlFrom);
            this.groupControlMain.Controls.Add(this.dateEditStartTo);
            this.groupControlMain.Controls.Add(this.checkEditTopPodkategorija);
            this.groupControlMain.Controls.Add(this.checkEditTopKategorija);
            this.groupControlMain.Controls.Add(this.labelControlSelectedCategory);
            this.groupControlMain.Controls.Add(this.simpleButtonClose);
            this.groupControlMain.Controls.Add(this.simpleButtonFilter);
            this.groupControlMain.Controls.Add(this.simpleButtonCategory);
            this.groupControlMain.Controls.Add(this.labelControlCategory);
            this.groupControlMain.Controls.Add(this.lookUpEditDuration);
            this.groupControlMain.Controls.Add(this.dateEditStartForm);
            this.groupControlMain.Controls.Add(this.labelControlDuration);
            this.groupControlMain.Controls.Add(this.labelControlStart);
            this.groupControlMain.Controls.Add(this.labelControlSeparator2);
            this.groupControlMain.Controls.Add(this.labelControlSeparator1);
            this.groupControlMain.Controls.Add(this.labelControlSeparator);
            this.groupControlMain.Controls.Add(this.checkEditMasnaSlova);
            this.groupControlMain.Controls.Add(this.checkEditNekSija);
            this.groupControlMain.Controls.Add(this.checkEditTOP);
            this.groupControlMain.Controls.Add(this.labelControlAccent);
            this.groupControlMain.Controls.Add(this.checkEditLicnoPreuzimanje);
            this.groupControlMain.Controls.Add(this.checkEditSlanjePouzecem);
            this.groupControlMain.Controls.Add(this.checkEditSlanjePreUplate);
            this.groupControlMain.Controls.Add(this.checkEditSlanjePosleUplate);
            this.groupControlMain.Controls.Add(this.checkEditValmeraCash);
            this.groupControlMain.Controls.Add(this.labelControlPayment);
            this.groupControlMain.Controls.Add(this.checkEditOrganizovaniTransport);
            this.groupControlMain.Controls.Add(this.checkEditLicnoPreuzimanjeSlanje);
            this.groupControlMain.Controls.Add(this.checkEditDailyExpress);
            this.groupControlMain.Controls.Add(this.checkEditPostExpress);
            this.groupControlMain.Controls.Add(this.checkEditPosta);
            this.groupControlMain.Controls.Add(this.checkEditCityExpress);
            this.groupControlMain.Controls.Add(this.checkEditAKS);
            this.groupControlMain.Controls.Add(this.labelControlSending);
            this.groupControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlMain.Location = new System.Drawing.Point(0, 0);
            this.groupControlMain.Name = "groupControlMain";
            this.groupControlMain.Size = new System.Drawing.Size(454, 597);
            this.groupControlMain.TabIndex = 0;
            // 
            // checkEditPlacanjeTekuciRacun
            // 
            this.checkEditPlacanjeTekuciRacun.Location = new System.Drawing.Point(223, 311);
            this.checkEditPlacanjeTekuciRacun.Name = "checkEditPlacanjeTekuciRacun";
            this.checkEditPlacanjeTekuciRacun.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjeTekuciRacun.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjeTekuciRacun.Properties.Caption = "Plaćanje pre slanja (Tekući račun)";
            this.checkEditPlacanjeTekuciRacun.Size = new System.Drawing.Size(219, 21);
            this.checkEditPlacanjeTekuciRacun.TabIndex = 62;
            // 
            // checkEditPlacanjePostnet
            // 
            this.checkEditPlacanjePostnet.Location = new System.Drawing.Point(223, 294);
            this.checkEditPlacanjePostnet.Name = "checkEditPlacanjePostnet";
            this.checkEditPlacanjePostnet.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjePostnet.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjePostnet.Properties.Caption = "Plaćanje pre slanja (Postnet)";
            this.checkEditPlacanjePostnet.Size = new System.Drawing.Size(199, 21);
            this.checkEditPlacanjePostnet.TabIndex = 61;
            // 
            // checkEditPlacanjeOstalo
            // 
            this.checkEditPlacanjeOstalo.Location = new System.Drawing.Point(223, 328);
            this.checkEditPlacanjeOstalo.Name = "checkEditPlacanjeOstalo";
            this.checkEditPlacanjeOstalo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPlacanjeOstalo.Properties.Appearance.Options.UseFont = true;
            this.checkEditPlacanjeOstalo.Properties.Caption = "Plaćanje pre slanja (Ostalo)";
            this.checkEditPlacanjeOstalo.Size = new System.Drawing.Size(199, 21);
            this.checkEditPlacanjeOstalo.TabIndex = 60;
            // 
            // checkEditTeamExpress
            // 
            this.checkEditTeamExpress.Location = new System.Drawing.Point(42, 362);
            this.checkEditTeamExpress.Name = "checkEditTeamExpress";
            this.checkEditTeamExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTeamExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditTeamExpress.Properties.Caption = "Team Express";
            this.checkEditTeamExpress.Size = new System.Drawing.Size(162, 21);
            this.checkEditTeamExpress.TabIndex = 59;
            // 
            // checkEditBex
            // 
            this.checkEditBex.Location = new System.Drawing.Point(42, 277);
            this.checkEditBex.Name = "checkEditBex";
            this.checkEditBex.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditBex.Properties.Appearance.Options.UseFont = true;
            this.checkEditBex.Properties.Caption = "BEX";
            this.checkEditBex.Size = new System.Drawing.Size(180, 21);
            this.checkEditBex.TabIndex = 58;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControl1.Location = new System.Drawing.Point(37, 225);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(385, 13);
            this.labelControl1.TabIndex = 57;
            this.labelControl1.Text = "________________________________________________________________";
            // 
            // labelControlTo
            // 
            this.labelControlTo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlTo.Location = new System.Drawing.Point(178, 56);
            this.labelControlTo.Name = "labelControlTo";
            this.labelControlTo.Size = new System.Drawing.Size(15, 16);
            this.labelControlTo.TabIndex = 56;
            this.labelControlTo.Text = "Do";
            // 
            // labelControlFrom
            // 
            this.labelControlFrom.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlFrom.Location = new System.Drawing.Point(42, 56);
            this.labelControlFrom.Name = "labelControlFrom";
            this.labelControlFrom.Size = new System.Drawing.Size(16, 16);
            this.labelControlFrom.TabIndex = 55;
            this.labelControlFrom.Text = "Od";
            // 
            // dateEditStartTo
            // 
            this.dateEditStartTo.EditValue = null;
            this.dateEditStartTo.Location = new System.Drawing.Point(198, 54);
            this.dateEditStartTo.Name = "dateEditStartTo";
            this.dateEditStartTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartTo.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.dateEditStartTo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStartTo.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.dateEditStartTo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStartTo.Properties.Mask.EditMask = "dd-MM-yyyy";
            this.dateEditStartTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStartTo.Size = new System.Drawing.Size(100, 20);
            this.dateEditStartTo.TabIndex = 54;
            // 
            // checkEditTopPodkategorija
            // 
            this.checkEditTopPodkategorija.Location = new System.Drawing.Point(42, 507);
            this.checkEditTopPodkategorija.Name = "checkEditTopPodkategorija";
            this.checkEditTopPodkategorija.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTopPodkategorija.Properties.Appearance.Options.UseFont = true;
            this.checkEditTopPodkategorija.Properties.Caption = "Top potkategorija";
            this.checkEditTopPodkategorija.Size = new System.Drawing.Size(189, 21);
            this.checkEditTopPodkategorija.TabIndex = 53;
            // 
            // checkEditTopKategorija
            // 
            this.checkEditTopKategorija.Location = new System.Drawing.Point(42, 490);
            this.checkEditTopKategorija.Name = "checkEditTopKategorija";
            this.checkEditTopKategorija.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTopKategorija.Properties.Appearance.Options.UseFont = true;
            this.checkEditTopKategorija.Properties.Caption = "Top kategorija";
            this.checkEditTopKategorija.Size = new System.Drawing.Size(189, 21);
            this.checkEditTopKategorija.TabIndex = 52;
            // 
            // labelControlSelectedCategory
            // 
            this.labelControlSelectedCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlSelectedCategory.Location = new System.Drawing.Point(182, 198);
            this.labelControlSelectedCategory.Name = "labelControlSelectedCategory";
            this.labelControlSelectedCategory.Size = new System.Drawing.Size(12, 16);
            this.labelControlSelectedCategory.TabIndex = 51;
            this.labelControlSelectedCategory.Text = "...";
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonClose.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonClose.Appearance.Options.UseBackColor = true;
            this.simpleButtonClose.Appearance.Options.UseFont = true;
            this.simpleButtonClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButtonClose.Location = new System.Drawing.Point(341, 553);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonClose.TabIndex = 39;
            this.simpleButtonClose.Text = "Odustani";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // simpleButtonFilter
            // 
            this.simpleButtonFilter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.simpleButtonFilter.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonFilter.Appearance.Options.UseBackColor = true;
            this.simpleButtonFilter.Appearance.Options.UseFont = true;
            this.simpleButtonFilter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.simpleButtonFilter.Location = new System.Drawing.Point(227, 553);
            this.simpleButtonFilter.Name = "simpleButtonFilter";
            this.simpleButtonFilter.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonFilter.TabIndex = 38;
            this.simpleButtonFilter.Text = "Filtriraj";
            this.simpleButtonFilter.Click += new System.EventHandler(this.simpleButtonFilter_Click);
            // 
            // simpleButtonCategory
            // 
            this.simpleButtonCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.simpleButtonCategory.Appearance.Options.UseFont = true;
            this.simpleButtonCategory.Location = new System.Drawing.Point(37, 190);
            this.simpleButtonCategory.Name = "simpleButtonCategory";
            this.simpleButtonCategory.Size = new System.Drawing.Size(123, 30);
            this.simpleButtonCategory.TabIndex = 37;
            this.simpleButtonCategory.Text = "Izaberi kategoriju";
            this.simpleButtonCategory.Click += new System.EventHandler(this.simpleButtonCategory_Click);
            // 
            // labelControlCategory
            // 
            this.labelControlCategory.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlCategory.Location = new System.Drawing.Point(39, 167);
            this.labelControlCategory.Name = "labelControlCategory";
            this.labelControlCategory.Size = new System.Drawing.Size(58, 16);
            this.labelControlCategory.TabIndex = 36;
            this.labelControlCategory.Text = "Kategorija";
            // 
            // lookUpEditDuration
            // 
            this.lookUpEditDuration.Location = new System.Drawing.Point(37, 123);
            this.lookUpEditDuration.Name = "lookUpEditDuration";
            this.lookUpEditDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditDuration.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", " ", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.lookUpEditDuration.Properties.NullText = "";
            this.lookUpEditDuration.Size = new System.Drawing.Size(70, 20);
            this.lookUpEditDuration.TabIndex = 35;
            // 
            // dateEditStartForm
            // 
            this.dateEditStartForm.EditValue = null;
            this.dateEditStartForm.Location = new System.Drawing.Point(63, 54);
            this.dateEditStartForm.Name = "dateEditStartForm";
            this.dateEditStartForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartForm.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.dateEditStartForm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStartForm.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.dateEditStartForm.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditStartForm.Properties.Mask.EditMask = "dd-MM-yyyy";
            this.dateEditStartForm.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditStartForm.Size = new System.Drawing.Size(100, 20);
            this.dateEditStartForm.TabIndex = 34;
            // 
            // labelControlDuration
            // 
            this.labelControlDuration.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlDuration.Location = new System.Drawing.Point(37, 101);
            this.labelControlDuration.Name = "labelControlDuration";
            this.labelControlDuration.Size = new System.Drawing.Size(49, 16);
            this.labelControlDuration.TabIndex = 33;
            this.labelControlDuration.Text = "Trajanje";
            // 
            // labelControlStart
            // 
            this.labelControlStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlStart.Location = new System.Drawing.Point(37, 30);
            this.labelControlStart.Name = "labelControlStart";
            this.labelControlStart.Size = new System.Drawing.Size(45, 16);
            this.labelControlStart.TabIndex = 32;
            this.labelControlStart.Text = "Početak";
            // 
            // labelControlSeparator2
            // 
            this.labelControlSeparator2.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator2.Location = new System.Drawing.Point(37, 148);
            this.labelControlSeparator2.Name = "labelControlSeparator2";
            this.labelControlSeparator2.Size = new System.Drawing.Size(385, 13);
            this.labelControlSeparator2.TabIndex = 31;
            this.labelControlSeparator2.Text = "________________________________________________________________";
            // 
            // labelControlSeparator1
            // 
            this.labelControlSeparator1.Appearance.ForeColor = System.Drawing.SystemColors.Window;
            this.labelControlSeparator1.Location = new System.Drawing.Point(37, 80);
            this.labelControlSeparator1.Name = "labelControlSeparator1";
            this.labelControlSeparator1.Size = new System.Drawing.Size(385, 13);
            this.labelControlSeparator1.TabIndex = 30;
            this.labelControlSeparator1.Text = "________________________________________________________________";
            // 
            // labelControlSeparator
            // 
            this.labelControlSeparator.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlSeparator.Location = new System.Drawing.Point(37, 531);
            this.labelControlSeparator.Name = "labelControlSeparator";
            this.labelControlSeparator.Size = new System.Drawing.Size(385, 13);
            this.labelControlSeparator.TabIndex = 29;
            this.labelControlSeparator.Text = "________________________________________________________________";
            // 
            // checkEditMasnaSlova
            // 
            this.checkEditMasnaSlova.Location = new System.Drawing.Point(42, 473);
            this.checkEditMasnaSlova.Name = "checkEditMasnaSlova";
            this.checkEditMasnaSlova.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditMasnaSlova.Properties.Appearance.Options.UseFont = true;
            this.checkEditMasnaSlova.Properties.Caption = "Masna slova";
            this.checkEditMasnaSlova.Size = new System.Drawing.Size(189, 21);
            this.checkEditMasnaSlova.TabIndex = 28;
            // 
            // checkEditNekSija
            // 
            this.checkEditNekSija.Location = new System.Drawing.Point(42, 456);
            this.checkEditNekSija.Name = "checkEditNekSija";
            this.checkEditNekSija.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditNekSija.Properties.Appearance.Options.UseFont = true;
            this.checkEditNekSija.Properties.Caption = "Nek\' sija";
            this.checkEditNekSija.Size = new System.Drawing.Size(189, 21);
            this.checkEditNekSija.TabIndex = 27;
            // 
            // checkEditTOP
            // 
            this.checkEditTOP.Location = new System.Drawing.Point(42, 439);
            this.checkEditTOP.Name = "checkEditTOP";
            this.checkEditTOP.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditTOP.Properties.Appearance.Options.UseFont = true;
            this.checkEditTOP.Properties.Caption = "TOP aukcija";
            this.checkEditTOP.Size = new System.Drawing.Size(189, 21);
            this.checkEditTOP.TabIndex = 26;
            // 
            // labelControlAccent
            // 
            this.labelControlAccent.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlAccent.Location = new System.Drawing.Point(32, 422);
            this.labelControlAccent.Name = "labelControlAccent";
            this.labelControlAccent.Size = new System.Drawing.Size(115, 16);
            this.labelControlAccent.TabIndex = 25;
            this.labelControlAccent.Text = "Opcije naglašavanja";
            // 
            // checkEditLicnoPreuzimanje
            // 
            this.checkEditLicnoPreuzimanje.Location = new System.Drawing.Point(223, 277);
            this.checkEditLicnoPreuzimanje.Name = "checkEditLicnoPreuzimanje";
            this.checkEditLicnoPreuzimanje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditLicnoPreuzimanje.Properties.Appearance.Options.UseFont = true;
            this.checkEditLicnoPreuzimanje.Properties.Caption = "Lično preuzimanje";
            this.checkEditLicnoPreuzimanje.Size = new System.Drawing.Size(186, 21);
            this.checkEditLicnoPreuzimanje.TabIndex = 24;
            // 
            // checkEditSlanjePouzecem
            // 
            this.checkEditSlanjePouzecem.Location = new System.Drawing.Point(223, 345);
            this.checkEditSlanjePouzecem.Name = "checkEditSlanjePouzecem";
            this.checkEditSlanjePouzecem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePouzecem.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePouzecem.Properties.Caption = "Plaćanje pouzećem";
            this.checkEditSlanjePouzecem.Size = new System.Drawing.Size(186, 21);
            this.checkEditSlanjePouzecem.TabIndex = 23;
            // 
            // checkEditSlanjePreUplate
            // 
            this.checkEditSlanjePreUplate.Location = new System.Drawing.Point(223, 312);
            this.checkEditSlanjePreUplate.Name = "checkEditSlanjePreUplate";
            this.checkEditSlanjePreUplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePreUplate.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePreUplate.Properties.Caption = "Slanje pre uplate";
            this.checkEditSlanjePreUplate.Size = new System.Drawing.Size(186, 21);
            this.checkEditSlanjePreUplate.TabIndex = 22;
            this.checkEditSlanjePreUplate.Visible = false;
            // 
            // checkEditSlanjePosleUplate
            // 
            this.checkEditSlanjePosleUplate.Location = new System.Drawing.Point(223, 295);
            this.checkEditSlanjePosleUplate.Name = "checkEditSlanjePosleUplate";
            this.checkEditSlanjePosleUplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditSlanjePosleUplate.Properties.Appearance.Options.UseFont = true;
            this.checkEditSlanjePosleUplate.Properties.Caption = "Slanje posle uplate";
            this.checkEditSlanjePosleUplate.Size = new System.Drawing.Size(186, 21);
            this.checkEditSlanjePosleUplate.TabIndex = 21;
            this.checkEditSlanjePosleUplate.Visible = false;
            // 
            // checkEditValmeraCash
            // 
            this.checkEditValmeraCash.Location = new System.Drawing.Point(223, 260);
            this.checkEditValmeraCash.Name = "checkEditValmeraCash";
            this.checkEditValmeraCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditValmeraCash.Properties.Appearance.Options.UseFont = true;
            this.checkEditValmeraCash.Properties.Caption = "Valmera Cash";
            this.checkEditValmeraCash.Size = new System.Drawing.Size(186, 21);
            this.checkEditValmeraCash.TabIndex = 20;
            // 
            // labelControlPayment
            // 
            this.labelControlPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlPayment.Location = new System.Drawing.Point(215, 243);
            this.labelControlPayment.Name = "labelControlPayment";
            this.labelControlPayment.Size = new System.Drawing.Size(83, 16);
            this.labelControlPayment.TabIndex = 19;
            this.labelControlPayment.Text = "Način plaćanja";
            // 
            // checkEditOrganizovaniTransport
            // 
            this.checkEditOrganizovaniTransport.Location = new System.Drawing.Point(42, 396);
            this.checkEditOrganizovaniTransport.Name = "checkEditOrganizovaniTransport";
            this.checkEditOrganizovaniTransport.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditOrganizovaniTransport.Properties.Appearance.Options.UseFont = true;
            this.checkEditOrganizovaniTransport.Properties.Caption = "Organizovani transport";
            this.checkEditOrganizovaniTransport.Size = new System.Drawing.Size(170, 21);
            this.checkEditOrganizovaniTransport.TabIndex = 18;
            // 
            // checkEditLicnoPreuzimanjeSlanje
            // 
            this.checkEditLicnoPreuzimanjeSlanje.Location = new System.Drawing.Point(42, 379);
            this.checkEditLicnoPreuzimanjeSlanje.Name = "checkEditLicnoPreuzimanjeSlanje";
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Appearance.Options.UseFont = true;
            this.checkEditLicnoPreuzimanjeSlanje.Properties.Caption = "Lično preuzimanje";
            this.checkEditLicnoPreuzimanjeSlanje.Size = new System.Drawing.Size(170, 21);
            this.checkEditLicnoPreuzimanjeSlanje.TabIndex = 17;
            // 
            // checkEditDailyExpress
            // 
            this.checkEditDailyExpress.Location = new System.Drawing.Point(42, 345);
            this.checkEditDailyExpress.Name = "checkEditDailyExpress";
            this.checkEditDailyExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditDailyExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditDailyExpress.Properties.Caption = "Daily Express";
            this.checkEditDailyExpress.Size = new System.Drawing.Size(170, 21);
            this.checkEditDailyExpress.TabIndex = 16;
            // 
            // checkEditPostExpress
            // 
            this.checkEditPostExpress.Location = new System.Drawing.Point(42, 328);
            this.checkEditPostExpress.Name = "checkEditPostExpress";
            this.checkEditPostExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPostExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditPostExpress.Properties.Caption = "Post Express";
            this.checkEditPostExpress.Size = new System.Drawing.Size(170, 21);
            this.checkEditPostExpress.TabIndex = 15;
            // 
            // checkEditPosta
            // 
            this.checkEditPosta.Location = new System.Drawing.Point(42, 311);
            this.checkEditPosta.Name = "checkEditPosta";
            this.checkEditPosta.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditPosta.Properties.Appearance.Options.UseFont = true;
            this.checkEditPosta.Properties.Caption = "Pošta";
            this.checkEditPosta.Size = new System.Drawing.Size(170, 21);
            this.checkEditPosta.TabIndex = 14;
            // 
            // checkEditCityExpress
            // 
            this.checkEditCityExpress.Location = new System.Drawing.Point(42, 294);
            this.checkEditCityExpress.Name = "checkEditCityExpress";
            this.checkEditCityExpress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditCityExpress.Properties.Appearance.Options.UseFont = true;
            this.checkEditCityExpress.Properties.Caption = "City Express";
            this.checkEditCityExpress.Size = new System.Drawing.Size(170, 21);
            this.checkEditCityExpress.TabIndex = 13;
            // 
            // checkEditAKS
            // 
            this.checkEditAKS.Location = new System.Drawing.Point(42, 260);
            this.checkEditAKS.Name = "checkEditAKS";
            this.checkEditAKS.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkEditAKS.Properties.Appearance.Options.UseFont = true;
            this.checkEditAKS.Properties.Caption = "AKS";
            this.checkEditAKS.Size = new System.Drawing.Size(170, 21);
            this.checkEditAKS.TabIndex = 12;
            // 
            // labelControlSending
            // 
            this.labelControlSending.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlSending.Location = new System.Drawing.Point(32, 243);
            this.labelControlSending.Name = "labelControlSending";
            this.labelControlSending.Size = new System.Drawing.Size(69, 16);
            this.labelControlSending.TabIndex = 11;
            this.labelControlSending.Text = "Način slanja";
            // 
            // FilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 597);
            this.Controls.Add(this.groupControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtriraj";
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMain)).EndInit();
            this.groupControlMain.ResumeLayout(false);
            this.groupControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeTekuciRacun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjePostnet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPlacanjeOstalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTeamExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopPodkategorija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTopKategorija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDuration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartForm.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMasnaSlova.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNekSija.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTOP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePouzecem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePreUplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSlanjePosleUplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditValmeraCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrganizovaniTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLicnoPreuzimanjeSlanje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDailyExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPostExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCityExpress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAKS.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControlMain;
        private DevExpress.XtraEditors.CheckEdit checkEditOrganizovaniTransport;
        private DevExpress.XtraEditors.CheckEdit checkEditLicnoPreuzimanjeSlanje;
        private DevExpress.XtraEditors.CheckEdit checkEditDailyExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditPostExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditPosta;
        private DevExpress.XtraEditors.CheckEdit checkEditCityExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditAKS;
        private DevExpress.XtraEditors.LabelControl labelControlSending;
        private DevExpress.XtraEditors.CheckEdit checkEditLicnoPreuzimanje;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePouzecem;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePreUplate;
        private DevExpress.XtraEditors.CheckEdit checkEditSlanjePosleUplate;
        private DevExpress.XtraEditors.CheckEdit checkEditValmeraCash;
        private DevExpress.XtraEditors.LabelControl labelControlPayment;
        private DevExpress.XtraEditors.CheckEdit checkEditMasnaSlova;
        private DevExpress.XtraEditors.CheckEdit checkEditNekSija;
        private DevExpress.XtraEditors.CheckEdit checkEditTOP;
        private DevExpress.XtraEditors.LabelControl labelControlAccent;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator2;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator1;
        private DevExpress.XtraEditors.LabelControl labelControlSeparator;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDuration;
        private DevExpress.XtraEditors.DateEdit dateEditStartForm;
        private DevExpress.XtraEditors.LabelControl labelControlDuration;
        private DevExpress.XtraEditors.LabelControl labelControlStart;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCategory;
        private DevExpress.XtraEditors.LabelControl labelControlCategory;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFilter;
        private DevExpress.XtraEditors.LabelControl labelControlSelectedCategory;
        private DevExpress.XtraEditors.CheckEdit checkEditTopPodkategorija;
        private DevExpress.XtraEditors.CheckEdit checkEditTopKategorija;
        private DevExpress.XtraEditors.LabelControl labelControlTo;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.DateEdit dateEditStartTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditBex;
        private DevExpress.XtraEditors.CheckEdit checkEditTeamExpress;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjeTekuciRacun;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjePostnet;
        private DevExpress.XtraEditors.CheckEdit checkEditPlacanjeOstalo;
    }
}
