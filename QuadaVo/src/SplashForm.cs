/*
 * A borderless splash window, kept out of the taskbar, that shows only the program's title at the
 * centre of the screen. Wait blocks the calling thread for 1000 ms and then closes the form, so it
 * must be called after the form is shown and on the thread that owns it.
 */
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace QuadaVo
{
    // Уводна форма: приказује се пре пријаве, Wait је држи кратко па је затвара
    public class SplashForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControlMain;

        public SplashForm()
        {
            labelControlMain = new DevExpress.XtraEditors.LabelControl();
            labelControlMain.Appearance.Font = new Font("Tahoma", 14.25F);
            labelControlMain.Location = new Point(20, 20);
            labelControlMain.Text = "Valmera lister";
            ClientSize = new Size(260, 70);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(labelControlMain);
        }

        public void Wait()
        {
            Thread.Sleep(1000);
            Close();
        }
    }
}
