/*
 * A fixed report dialog: its label always shows the success text, and its one OK button closes it.
 * The button's DialogResult makes ShowDialog return OK, and AcceptButton lets Enter do the same,
 * so the caller gets OK either way.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuadaVo
{
    // Извештај на крају синхронизације
    public class SyncReportForm : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;

        public SyncReportForm()
        {
            labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            labelControlMessage.Location = new Point(20, 20);
            labelControlMessage.Text = "Sinhronizacija je uspešno završena.";
            simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOk.Location = new Point(100, 60);
            simpleButtonOk.Text = "OK";
            simpleButtonOk.DialogResult = DialogResult.OK;
            ClientSize = new Size(280, 100);
            Text = "Valmera lister";
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = simpleButtonOk;
            Controls.Add(labelControlMessage);
            Controls.Add(simpleButtonOk);
        }
    }
}
