/*
 * Flattens a nested dictionary of names and error texts into an OceneError list and shows it in a
 * read-only grid with an OK button that closes the form. The outer int keys are dropped, so
 * entries from every outer key appear together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Shared;

namespace QuadaVo
{
    public partial class NotScoreForm : DevExpress.XtraEditors.XtraForm
    {
        public NotScoreForm(Dictionary<int, Dictionary<string, string>> notScore)
        {
            InitializeComponent();
            foreach(KeyValuePair<int, Dictionary<string, string>> keyValue in notScore)
            {
                foreach (KeyValuePair<string, string> kvp in keyValue.Value)
                {
                    // Each inner pair becomes one row: its key fills the first argument and its
                    // value the second.
                    oe.Add(new OcenaError(kvp.Key, kvp.Value));
                }              
            }
            Init();
        }
        private void Init()
        {
            // Replaces the designer's binding source with the filled list.
            gridControlMain.DataSource = oe;
        }
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
