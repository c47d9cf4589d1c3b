using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.Utils.Menu;
using DevExpress.Utils.ControlConstraints;
using DevExpress.XtraGrid.Views.Layout;

namespace QuadaVo
{
    public partial class CategoryForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryForm));
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.treeListCategory = new DevExpress.XtraTreeList.TreeList();
            this.colId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIdGrupa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIdPodGrupaParent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colNaziv = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOpis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colRedniBroj = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colUid = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colJeObjavljen = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBrojPredmeta = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParentNizID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParentNizNaziv = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTimeStampField = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colImaPotvrduAutenticnosti = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.valmeraPodGrupaKolekcijaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonSelect = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlOne = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPodGrupaKolekcijaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.treeListCategory);
            this.panelControlMain.Controls.Add(this.simpleButtonSelect);
            this.panelControlMain.Controls.Add(this.labelControlOne);
            this.panelControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMain.Location = new System.Drawing.Point(0, 0);
            this.panelControlMain.Name = "panelControlMain";
            this.panelControlMain.Size = new System.Drawing.Size(369, 449);
            this.panelControlMain.TabIndex = 0;
            // 
            // treeListCategory
            // 
            this.treeListCategory.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colId,
            this.colIdGrupa,
            this.colIdPodGrupaParent,
            this.colNaziv,
            this.colOpis,
            this.colRedniBroj,
            this.colUid,
            this.colJeObjavljen,
            this.colBrojPredmeta,
            this.colParentNizID,
            this.colParentNizNaziv,
            this.colTimeStampField,
            this.colImaPotvrduAutenticnosti});
            this.treeListCategory.DataSource = this.valmeraPodGrupaKolekcijaBindingSource;
            this.treeListCategory.Location = new System.Drawing.Point(20, 54);
            this.treeListCategory.Name = "treeListCategory";
            this.treeListCategory.Size = new System.Drawing.Size(325, 323);
            this.treeListCategory.TabIndex = 2;
            this.treeListCategory.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListCategory_FocusedNodeChanged);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Width = 23;
            // 
            // colIdGrupa
            // 
            this.colIdGrupa.FieldName = "IdGrupa";
            this.colIdGrupa.Name = "colIdGrupa";
            this.colIdGrupa.Width = 23;
            // 
            // colIdPodGrupaParent
            // 
            this.colIdPodGrupaParent.FieldName = "IdPodGrupaParent";
            this.colIdPodGrupaParent.Name = "colIdPodGrupaParent";
            this.colIdPodGrupaParent.Width = 23;
            // 
            // colNaziv
            // 
            this.colNaziv.FieldName = "Naziv";
            this.colNaziv.Name = "colNaziv";
            this.colNaziv.Visible = true;
            this.colNaziv.VisibleIndex = 0;
            this.colNaziv.Width = 23;
            // 
            // colOpis
            // 
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Width = 23;
            // 
            // colRedniBroj
            // 
            this.colRedniBroj.FieldName = "RedniBroj";
            this.colRedniBroj.Name = "colRedniBroj";
            this.colRedniBroj.Width = 24;
            // 
            // colUid
            // 
            this.colUid.FieldName = "Uid";
            this.colUid.Name = "colUid";
            this.colUid.Width = 24;
            // 
            // colJeObjavljen
            // 
            this.colJeObjavljen.FieldName = "JeObjavljen";
            this.colJeObjavljen.Name = "colJeObjavljen";
            this.colJeObjavljen.Width = 24;
            // 
            // colBrojPredmeta
            // 
            this.colBrojPredmeta.FieldName = "BrojPredmeta";
            this.colBrojPredmeta.Name = "colBrojPredmeta";
            this.colBrojPredmeta.Width = 24;
            // 
            // colParentNizID
            // 
            this.colParentNizID.FieldName = "ParentNizID";
            this.colParentNizID.Name = "colParentNizID";
            this.colParentNizID.Width = 24;
            // 
            // colParentNizNaziv
            // 
            this.colParentNizNaziv.FieldName = "ParentNizNaziv";
            this.colParentNizNaziv.Name = "colParentNizNaziv";
            this.colParentNizNaziv.Width = 24;
            // 
            // colTimeStampField
            // 
            this.colTimeStampField.FieldName = "TimeStampField";
            this.colTimeStampField.Name = "colTimeStampField";
            this.colTimeStampField.Width = 24;
            // 
            // colImaPotvrduAutenticnosti
            // 
            this.colImaPotvrduAutenticnosti.FieldName = "ImaPotvrduAutenticnosti";
            this.colImaPotvrduAutenticnosti.Name = "colImaPotvrduAutenticnosti";
            this.colImaPotvrduAutenticnosti.Width = 24;
            // 
            // valmeraPodGrupaKolekcijaBindingSource
            // 
            this.valmeraPodGrupaKolekcijaBindingSource.DataSource = typeof(Shared.ValmeraPodGrupaKolekcija);
            // 
            // simpleButtonSelect
            // 
            this.simpleButtonSelect.Location = new System.Drawing.Point(265, 398);
            this.simpleButtonSelect.Name = "simpleButtonSelect";
            this.simpleButtonSelect.Size = new System.Drawing.Size(80, 30);
            this.simpleButtonSelect.TabIndex = 1;
            this.simpleButtonSelect.Text = "Izaberi";
            this.simpleButtonSelect.Click += new System.EventHandler(this.simpleButtonSelect_Click);
            // 
            // labelControlOne
            // 
            this.labelControlOne.Location = new System.Drawing.Point(19, 23);
            this.labelControlOne.Name = "labelControlOne";
            this.labelControlOne.Size = new System.Drawing.Size(94, 13);
            this.labelControlOne.TabIndex = 0;
            this.labelControlOne.Text = "Izaberite kategoriju";
            // 
            // CategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 449);
            this.Controls.Add(this.panelControlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CategoryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kategorija";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            this.panelControlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valmeraPodGrupaKolekcijaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSelect;
        private DevExpress.XtraEditors.LabelControl labelControlOne;
        private DevExpress.XtraTreeList.TreeList treeListCategory;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIdGrupa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIdPodGrupaParent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNaziv;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOpis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colRedniBroj;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colUid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colJeObjavljen;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBrojPredmeta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentNizID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParentNizNaziv;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTimeStampField;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colImaPotvrduAutenticnosti;
        private BindingSource valmeraPodGrupaKolekcijaBindingSource;
        private EvleRio.IMainForm iMainForm;
    }
}
