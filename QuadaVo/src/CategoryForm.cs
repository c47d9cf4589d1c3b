/*
 * Shows a dialog where the user picks one published sub-group from a parent/child tree and hands
 * the choice back through public fields. The constructor creates iMainForm before
 * InitializeComponent and sets id before Init, because Init uses both to load the tree and
 * preselect that id. Focus changes enable the select button only on nodes with no children.
 * Clicking it copies the chosen record's path, group id and authenticity flag, sets isSuccess and
 * closes. Callers read those fields after the dialog closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Shared;

namespace QuadaVo
{
    public partial class CategoryForm : DevExpress.XtraEditors.XtraForm
    {
        public CategoryForm(int idPodGrupe)
        {
            iMainForm = new EvleRio.MainForm();
            InitializeComponent();
            id = idPodGrupe;
            Init(); 
        }
        
        /// <summary>
        /// Input and output: the constructor sets it as the id to preselect, and each focus change
        /// or selection overwrites it with the focused node's Id.
        /// </summary>
        public int id = 0;
        public int idGroup = 0;
        /// <summary>
        /// Stays "..." if no record matches on select.
        /// </summary>
        public string selected = "...";
        public bool imaPotvrduAutenticnosti = false;
        public bool isSuccess = false;
        private ValmeraPodGrupaKolekcija pg = new ValmeraPodGrupaKolekcija();

        private void Init()
        {
            try
            {
                // The button stays off until a focus change lands on a node with no children.
                simpleButtonSelect.Enabled = false;
                // The condition fragment asks for published rows with BrojPredmeta > 0, ordered by
                // RedniBroj. The result is kept in pg, so both handlers can look records up by Id.
                pg = iMainForm.GetTree(" AND jeObjavljen = true AND BrojPredmeta > 0 order by RedniBroj");
                treeListCategory.DataSource = pg;
                treeListCategory.ParentFieldName = "IdPodGrupaParent";
                treeListCategory.KeyFieldName = "Id";
                treeListCategory.PreviewFieldName = "Naziv";
                treeListCategory.OptionsBehavior.Editable = false;
                if (id != 0)
                {
                    // GetNodeByVisibleIndex only reaches visible nodes, so the tree is fully
                    // expanded before the index scan. Otherwise nested nodes would not be found.
                    this.treeListCategory.ExpandAll();
                    this.treeListCategory.Selection.Clear();
                    DevExpress.XtraTreeList.Nodes.TreeListNode found = null;
                    for (int i = 0; i < pg.Count; i++)
                    {
                        DevExpress.XtraTreeList.Nodes.TreeListNode node = treeListCategory.GetNodeByVisibleIndex(i);
                        ValmeraPodGrupa selectedNode = this.treeListCategory.GetDataRecordByNode(node) as ValmeraPodGrupa;
                        if (selectedNode != null)
                            if (selectedNode.JeObjavljen)
                                if (selectedNode.Id == id)
                                    if (selectedNode.JeObjavljen)
                                    {
                                        this.treeListCategory.Selection.Add(node);
                                        this.treeListCategory.SetFocusedNode(node);
                                        found = node;
                                        break;
                                    }
                    }
                    // Collapses the whole tree, then reopens only the ancestors of the match, so
                    // just the path to the preselected node shows.
                    this.treeListCategory.CollapseAll();
                    if (found != null)
                    {
                        for (DevExpress.XtraTreeList.Nodes.TreeListNode p = found.ParentNode; p != null; p = p.ParentNode)
                            p.Expanded = true;
                        this.treeListCategory.SetFocusedNode(found);
                        if (!this.treeListCategory.Selection.Contains(found))
                            this.treeListCategory.Selection.Add(found);
                    }
                }
                else
                {
                    treeListCategory.FocusedNode = treeListCategory.Nodes[0];
                    treeListCategory.CollapseAll();
                }
            }
            catch (ValmeraException ex)
            {
                Messages.ShowMessage("Error 0002: " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly().FullName, "Error");
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Error 0002: " + ex.Message, System.Reflection.Assembly.GetExecutingAssembly().FullName, "Error");
            }
        }

        private void simpleButtonSelect_Click(object sender, EventArgs e)
        {
            id = Convert.ToInt32(this.treeListCategory.FocusedNode.GetValue("Id"));
            // There is no break, so if several records share the Id, the last one wins.
            foreach (ValmeraPodGrupa set in pg)
            {
                if (set.Id == id)
                {
                    // For example, "A!!!B" becomes "A>B" for display.
                    selected = set.ParentNizNaziv.Replace("!!!", ">");
                    idGroup = set.IdGrupa;
                    imaPotvrduAutenticnosti = set.ImaPotvrduAutenticnosti;
                }
            }
            // Tells the caller that a choice was made, not a plain close.
            isSuccess = true;
            this.Close();
        }

        private void treeListCategory_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            id = Convert.ToInt32(this.treeListCategory.FocusedNode.GetValue("Id"));
            foreach (ValmeraPodGrupa pg in this.pg)
            {
                if (pg.Id == id)
                {
                    // Only nodes with no children can be selected.
                    if (pg.BrojDece == 0)
                        simpleButtonSelect.Enabled = true;
                    else
                        simpleButtonSelect.Enabled = false;
                }
            }
            // Opens the focused node so its children appear.
            treeListCategory.FocusedNode.Expanded = true;
        }
    }
}
