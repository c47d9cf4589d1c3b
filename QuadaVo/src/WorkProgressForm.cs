/*
 * Shows a fixed message in a small window with no control box and no taskbar entry, so the user
 * can only wait until the calling code closes it. The constructor builds the controls, stores the
 * text, then copies it into the label.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaVo
{
    // 19.11.2014. Инфо форма за прогрес рада, само се прикаже унета порука и корисник мора да сачека док се форма не затвори
	public class WorkProgressForm : DevExpress.XtraEditors.XtraForm
	{
        private string labelText;

        // Конструктор
        public WorkProgressForm(string text)
        {
            InitializeComponent();

            labelText = text;

            // Init must run after InitializeComponent, because labelControlMain is created there;
            // calling it earlier would throw a NullReferenceException.
            Init();
        }

        // Метода за иницијализацију форме
        private void Init()
        {
            labelControlMain.Text = labelText;
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.LabelControl labelControlMain;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkProgressForm));
            this.labelControlMain = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControlMain
            // 
            this.labelControlMain.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControlMain.Location = new System.Drawing.Point(56, 3);
            this.labelControlMain.Name = "labelControlMain";
            this.labelControlMain.Size = new System.Drawing.Size(0, 23);
            this.labelControlMain.TabIndex = 0;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(248)))));
            this.xtraScrollableControl1.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControl1.Controls.Add(this.labelControlMain);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(254, 29);
            this.xtraScrollableControl1.TabIndex = 1;
            // 
            // WorkProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 29);
            this.ControlBox = false;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WorkProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
