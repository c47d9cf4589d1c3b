/*
 * Shows a login dialog that prefills its fields from values read through an injected login handler
 * and passes the entered credentials back to it. The handler constructor shows a splash window,
 * then builds the controls, then reads the stored user name, password and save flag. OK connects
 * through the handler and saves the entries only when the connection succeeds and the save box is
 * checked. Both buttons close the form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace QuadaVo
{
	/// <summary>
	/// Summary description for LoginForm.
	/// </summary>
    public class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.PanelControl panelControlMain;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.LabelControl labelControlKorisnickoIme;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOdustani;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
		private DevExpress.XtraEditors.TextEdit textEditLozinka;
		private DevExpress.XtraEditors.TextEdit textEditKorisnickoIme;
		private DevExpress.XtraEditors.LabelControl labelControlLozinka;
        private DevExpress.XtraEditors.CheckEdit checkEditSavePassword;
        /// <summary>
        /// Set only by the second constructor; connecting and storage go through it.
        /// </summary>
        private EvleRio.ILoginForm iLoginForm = null;
        private System.ComponentModel.IContainer components = null;
        private string user = "";
        private string cryptpwd = "";
        private int checksave = 0;

		public LoginForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public LoginForm(EvleRio.ILoginForm iLoginFormF)
        {
            //
            // Required for Windows Form Designer support
            //
            Splash();
            // The splash is shown and waited on before any control of this form exists.
            InitializeComponent();

            iLoginForm = iLoginFormF;
            // Passed by ref, so if the handler leaves them unassigned they keep "", "" and 0,
            // which selects the else branch.
            iLoginForm.ReadFromRegistry(ref user, ref cryptpwd, ref checksave);


            if (checksave == 1)
            {
                // The box stays checked while hidden, so every later successful OK saves the
                // entries again.
                this.checkEditSavePassword.Visible = false;

                this.textEditKorisnickoIme.Text = user;
                this.textEditLozinka.Text = cryptpwd;
                this.checkEditSavePassword.Checked = true;
            }
            else
            {
                this.checkEditSavePassword.Visible = true;

                this.textEditKorisnickoIme.Text = "";
                this.textEditLozinka.Text = "";
                this.checkEditSavePassword.Checked = false;
            }
            
        }


        private void Splash()
        {
            SplashForm sp = new SplashForm();

            sp.Show();
            // Processes pending messages so the splash can paint before Wait is called.
            Application.DoEvents();
            sp.Wait();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOdustani = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.textEditLozinka = new DevExpress.XtraEditors.TextEdit();
            this.textEditKorisnickoIme = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLozinka = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKorisnickoIme = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkEditSavePassword = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLozinka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKorisnickoIme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSavePassword.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlMain
            // 
            this.panelControlMain.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlMain.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.panelControlMain.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(212)))), ((int)(((byte)(230)))));
            this.panelControlMain.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlMain.Appearance.Options.UseBackColor = true;
            this.panelControlMain.Appearance.Options.UseBorderColor = true;
            this.panelControlMain.Controls.Add(this.checkEditSavePassword);
            this.panelControlMain.Controls.Add(this.simpleButtonOdustani);
            this.panelControlMain.Controls.Add(this.simpleButtonOK);
            this.panelControlMain.Controls.Add(this.textEditLozinka);
            this.panelControlMain.Controls.Add(this.textEditKorisnickoIme);
            this.panelControlMain.Controls.Add(this.labelControlLozinka);
            this.panelControlMain.Controls.Add(this.labelControlKorisnickoIme);
            this.panelControlMain.Controls.Add(this.pictureBox1);
            this.panelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlMain.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlMain.Location = new System.Drawing.Point(0, 0);
            this.panelControlMain.Name = "panelControlMain";
            this.panelControlMain.Size = new System.Drawing.Size(271, 293);
            this.panelControlMain.TabIndex = 0;
            // 
            // simpleButtonOdustani
            // 
            this.simpleButtonOdustani.Location = new System.Drawing.Point(152, 217);
            this.simpleButtonOdustani.Name = "simpleButtonOdustani";
            this.simpleButtonOdustani.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonOdustani.TabIndex = 7;
            this.simpleButtonOdustani.Text = "Odustani";
            this.simpleButtonOdustani.Click += new System.EventHandler(this.simpleButtonOdustani_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Location = new System.Drawing.Point(37, 217);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonOK.TabIndex = 6;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // textEditLozinka
            // 
            this.textEditLozinka.Location = new System.Drawing.Point(107, 169);
            this.textEditLozinka.Name = "textEditLozinka";
            this.textEditLozinka.Properties.PasswordChar = '*';
            this.textEditLozinka.Size = new System.Drawing.Size(120, 20);
            this.textEditLozinka.TabIndex = 4;
            // 
            // textEditKorisnickoIme
            // 
            this.textEditKorisnickoIme.Location = new System.Drawing.Point(107, 130);
            this.textEditKorisnickoIme.Name = "textEditKorisnickoIme";
            this.textEditKorisnickoIme.Size = new System.Drawing.Size(120, 20);
            this.textEditKorisnickoIme.TabIndex = 3;
            // 
            // labelControlLozinka
            // 
            this.labelControlLozinka.Location = new System.Drawing.Point(56, 172);
            this.labelControlLozinka.Name = "labelControlLozinka";
            this.labelControlLozinka.Size = new System.Drawing.Size(39, 13);
            this.labelControlLozinka.TabIndex = 2;
            this.labelControlLozinka.Text = "Lozinka:";
            // 
            // labelControlKorisnickoIme
            // 
            this.labelControlKorisnickoIme.Location = new System.Drawing.Point(25, 133);
            this.labelControlKorisnickoIme.Name = "labelControlKorisnickoIme";
            this.labelControlKorisnickoIme.Size = new System.Drawing.Size(70, 13);
            this.labelControlKorisnickoIme.TabIndex = 1;
            this.labelControlKorisnickoIme.Text = "Korisničko ime:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(260, 100);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // checkEditSavePassword
            // 
            this.checkEditSavePassword.Location = new System.Drawing.Point(35, 261);
            this.checkEditSavePassword.Name = "checkEditSavePassword";
            this.checkEditSavePassword.Properties.Caption = "Sačuvaj lozinku";
            this.checkEditSavePassword.Size = new System.Drawing.Size(111, 19);
            this.checkEditSavePassword.TabIndex = 8;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 293);
            this.Controls.Add(this.panelControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prijava korisnika";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            this.panelControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLozinka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKorisnickoIme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSavePassword.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void simpleButtonOK_Click(object sender, System.EventArgs e)
        {
            bool connected = false;

            connected = iLoginForm.Connect(this.textEditKorisnickoIme.Text.ToLower(), this.textEditLozinka.Text);

            // Connect got the lowercased name, but the name is saved as typed.
            if (connected && this.checkEditSavePassword.Checked) 
                iLoginForm.SaveToRegistry(this.textEditKorisnickoIme.Text, this.textEditLozinka.Text, 1);
            
            // Runs whether or not Connect succeeded.
            this.Close();
        }

        private void simpleButtonOdustani_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


    }
}
