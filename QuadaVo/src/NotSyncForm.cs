/*
 * Displays the collection passed to the constructor in a read-only grid, and the OK button closes
 * the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Shared;

namespace QuadaVo
{
    public partial class NotSyncForm : XtraForm
    {
        ValmeraPredmetKolekcija lpk = new ValmeraPredmetKolekcija();

        public NotSyncForm(ValmeraPredmetKolekcija notSync)
        {
            InitializeComponent();
            lpk = notSync;

            Init();
        }

        private void Init()
        {
            // Replaces the designer's binding source, so the grid columns bind by field name
            // directly to the caller's collection.
            gridControlMain.DataSource = lpk;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
