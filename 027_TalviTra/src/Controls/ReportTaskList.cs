/*
 * Shows two lists of report entries read from the XPO session: subcategories of one task category
 * in the upper tree and tasks of another in the lower tree, each node tagged with the object's
 * OID. Selecting a node in either tree clears the other tree's selection and raises
 * ReportItemClick or ChartItemClick with that OID in a ReportTaskListEventArgs. The Load handler
 * fills the trees and selects the first print node, so a handler attached before Load gets an
 * event for it. SetSelectedItem reselects by OID through the same AfterSelect path.
 */
using System;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using TalviTra.Properties;
using Lorbemex.OBRAZO.Navigator;

namespace TalviTra.Controls
{
    public partial class ReportTaskList : XtraUserControl
    {
        /// <summary>
        /// Holds the two ImageLists, which InitializeComponent creates with this container, so
        /// disposing it releases the cached icons.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised from treeViewStampe's AfterSelect with the selected subcategory's OID.
        /// </summary>
        public event AnalysisTaskListEventHandler ReportItemClick;
        /// <summary>
        /// Raised from treeViewCharts's AfterSelect with the selected task's OID.
        /// </summary>
        public event AnalysisTaskListEventHandler ChartItemClick;

        #region Constructor, Dispose
        public ReportTaskList()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Checks the print tree's top-level nodes first, then the chart tree's, and selects the
        /// first node whose Tag Guid equals the id. The assignment raises AfterSelect and so the
        /// matching click event. An id found in neither tree changes nothing.
        /// </summary>
        public void SetSelectedItem(Guid idItemSelected)
        {
            foreach (TreeNode nodo in treeViewStampe.Nodes)
                if (idItemSelected.CompareTo((Guid)nodo.Tag) == 0)
                {
                    treeViewStampe.SelectedNode = nodo;
                    treeViewStampe.Focus();
                    return;
                }
            foreach (TreeNode nodo in treeViewCharts.Nodes)
                if (idItemSelected.CompareTo((Guid)nodo.Tag) == 0)
                {
                    treeViewCharts.SelectedNode = nodo;
                    treeViewCharts.Focus();
                    return;
                }

        }

        private void treeViewReport_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // Both trees keep HideSelection off, so clearing the other tree leaves only one item
            // shown as selected in the whole control.
            treeViewCharts.SelectedNode = null;

            // The null check skips raising when no handler is attached. The Tag holds the Guid
            // stored in the Load handler.
            if (ReportItemClick != null)
                ReportItemClick(this, new ReportTaskListEventArgs((Guid)e.Node.Tag));
        }

        private void treeViewCharts_AfterSelect(object sender, TreeViewEventArgs e)
        {
            treeViewStampe.SelectedNode = null;

            if (ChartItemClick != null)
                ChartItemClick(this, new ReportTaskListEventArgs((Guid)e.Node.Tag));
        }

        private void ReportTaskList_Load(object sender, EventArgs e)
        {
            Session session = DMTApplicationGlobals.Instance.GetSession();

            //Popolamento tree delle stampe
            TaskCategory stampe = session.GetObjectByKey<TaskCategory>(new Guid("EBA4A3DC-5037-4149-8AC1-1F4347FD2696"));
            // Sorting before enumeration lists the nodes in ascending Position order.
            stampe.SubCategories.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
            foreach (TaskSubCategory subCategory in stampe.SubCategories)
            {
                // Icons are cached under their resource name. IndexOfKey gives -1 the first time a
                // name appears, so the icon is added and looked up again. Later items with the
                // same name reuse that index.
                int imageIndex = imageListStampe.Images.IndexOfKey(subCategory.ImageResourceName);
                if (imageIndex < 0)
                {
                    imageListStampe.Images.Add(subCategory.ImageResourceName, (System.Drawing.Icon)Resources.ResourceManager.GetObject(subCategory.ImageResourceName));
                    imageIndex = imageListStampe.Images.IndexOfKey(subCategory.ImageResourceName);
                }
                TreeNode node = new TreeNode(subCategory.Description);
                // AfterSelect casts this OID back to Guid, and SetSelectedItem compares against
                // it.
                node.Tag = ((ObrazoXPBaseObject)subCategory).OID;
                node.ImageIndex = imageIndex;
                treeViewStampe.Nodes.Add(node);
            }
            // This raises AfterSelect, so ReportItemClick fires for the first subcategory during
            // Load.
            treeViewStampe.SelectedNode = treeViewStampe.Nodes[0];

            // When NoGrafici is 1, only the upper panel is shown and the chart tree stays empty.
            if (DMTApplicationGlobals.Instance.Utente.NoGrafici == 1)
            {
                splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else
            {
                //Popolamento tree dei grafici
                TaskCategory grafici = session.GetObjectByKey<TaskCategory>(new Guid("190BB99B-FCDC-4249-BCD9-F4DA4407A882"));
                // Uses the same Position ordering and icon caching as the print tree, but reads
                // the category's Tasks instead of its SubCategories.
                grafici.Tasks.Sorting.Add(new SortProperty("Position", DevExpress.Xpo.DB.SortingDirection.Ascending));
                foreach (Task task in grafici.Tasks)
                {
                    int imageIndex = imageListGrafici.Images.IndexOfKey(task.ImageResourceName);
                    if (imageIndex < 0)
                    {
                        imageListGrafici.Images.Add(task.ImageResourceName, (System.Drawing.Icon)Resources.ResourceManager.GetObject(task.ImageResourceName));
                        imageIndex = imageListGrafici.Images.IndexOfKey(task.ImageResourceName);
                    }
                    TreeNode node = new TreeNode(task.Description);
                    node.Tag = ((ObrazoXPBaseObject)task).OID;
                    node.ImageIndex = imageIndex;
                    treeViewCharts.Nodes.Add(node);
                }
            }

        }
    }

    /// <summary>
    /// Carries the OID of the clicked node. For ChartItemClick it is a Task's OID, despite the
    /// property name.
    /// </summary>
    public class ReportTaskListEventArgs : EventArgs
    {
        private readonly Guid _subCategoryGuid;
        public ReportTaskListEventArgs(Guid subCategoryGuid) { _subCategoryGuid = subCategoryGuid; }
        public Guid SubCategoryGuid { get { return _subCategoryGuid; } }
    }
}
