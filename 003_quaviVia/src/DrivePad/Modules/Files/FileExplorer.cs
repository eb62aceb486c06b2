/*
 * Shows a remote directory tree in a tree list, loading each folder's entries lazily from the file
 * manager the first time the folder is opened and reloading them when asked. Clicking or expanding
 * a folder node loads its children if it has none and sets the file manager's current path to that
 * folder. InitData expands the tree along a whole path, loading any missing level on the way. The
 * initData flag is shared by both load paths, so a click or expand that arrives while any load is
 * running is ignored. Selection display, checking and the SelectionChanged event are handed on to
 * a TreeListSelectionManager built over the same tree.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WinSCP;
using static quaviVia.DrivePad.Modules.Files.TreeListSelectionManager;

namespace quaviVia.DrivePad.Modules.Files
{
    public partial class FileExplorer : XtraUserControl
    {
        #region PROPERTIES
        /// <summary>
        /// Source of directory listings, the current path and the wait indicator; every load path
        /// dereferences it, so it must be assigned before the first load or click.
        /// </summary>
        FileManager fileManager;

        TreeListSelectionManager treeListSelectionManager;

        /// <summary>
        /// True while a load started by InitData or NodeClick is in progress.
        /// </summary>
        bool initData;

        internal FileManager FileManager
        {
            set
            {
                // Only the first assignment takes effect; later values are ignored.
                if (this.fileManager == null)
                {
                    this.fileManager = value;
                }
            }
        }

        /// <summary>
        /// Builds a new list holding the RemoteFileInfo of each selected node, skipping nodes whose
        /// Tag is not a RemoteFileInfo.
        /// </summary>
        internal List<RemoteFileInfo> SelectedFiles
        {
            get
            {
                List<RemoteFileInfo> results = new List<RemoteFileInfo>();
                List<TreeListNode> selectedNodes = GetSelectedNodes();

                RemoteFileInfo fileInfo;

                foreach (TreeListNode node in selectedNodes)
                {
                    fileInfo = node.Tag as RemoteFileInfo;

                    if (fileInfo != null)
                    {
                        results.Add(fileInfo);
                    }
                }

                return results;
            }
        }

        internal event SelectionChangedHandler SelectionChanged
        {
            add { treeListSelectionManager.SelectionChanged += value; }
            remove { treeListSelectionManager.SelectionChanged -= value; }
        }
        #endregion

        #region CONSTRUCTORS
        public FileExplorer()
        {
            InitializeComponent();

            this.treeList.BeforeExpand += new BeforeExpandEventHandler(Tree_BeforeExpand);
            this.treeList.Click += new EventHandler(Tree_Click);
            this.treeList.DoubleClick += new EventHandler(Tree_DoubleClick);
            this.treeList.CustomDrawNodeCell += new CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
            this.treeList.GetStateImage += new GetStateImageEventHandler(this.treeList_GetStateImage);

            this.treeListSelectionManager = new TreeListSelectionManager(treeList);
        }
        #endregion

        #region INTERNAL METHODS
        /// <summary>
        /// Calls made while a load is already running return without doing anything.
        /// </summary>
        internal void InitData(string inputPath, bool forceRefresh)
        {
            if (initData)
            {
                return;
            }

            initData = true;

            string path = FileManager.FormatPath(inputPath);

            ControlExt.SafeInvoke(this, async delegate
            {
                fileManager.WaitManagerShow();
                HideSelection();

                if (await InitTreeData(path, forceRefresh))
                {
                    // The file manager's path changes only when the tree was loaded successfully.
                    fileManager.Path = path;
                }

                fileManager.WaitManagerClose();

                // Cleared inside the delegate so the flag stays set until the asynchronous load
                // has finished.
                initData = false;
            }, true);
        }

        internal void ShowSelection(string inputPath)
        {
            string path = FileManager.FormatPath(inputPath);

            // A root-level path has no node of its own, so the root selection is shown instead.
            if (FileManager.IsRootLevel(path))
            {
                treeListSelectionManager.ShowSelectionRoot();
                return;
            }

            // FindNode returns null when no loaded node has this full path.
            treeListSelectionManager.ShowSelectionNode(FindNode(path));
        }

        internal void HideSelection()
        {
            treeListSelectionManager.HideSelection();
        }

        internal void SelectAll()
        {
            treeListSelectionManager.SelectAll();
        }

        internal void UnselectAll()
        {
            treeListSelectionManager.UnselectAll();
        }
        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Shared by Tree_Click and Tree_BeforeExpand; acts only on directory nodes.
        /// </summary>
        private async Task NodeClick(TreeListNode node)
        {
            if (initData)
            {
                return;
            }

            RemoteFileInfo fileInfo = node.Tag as RemoteFileInfo;

            if (fileInfo == null)
            {
                return;
            }

            if (!fileInfo.IsDirectory)
            {
                return;
            }

            initData = true;

            // Records whether the folder is being loaded now; a first load always ends expanded,
            // while later clicks toggle it.
            bool loaded = node.Nodes.Count == 0;

            if (node.Nodes.Count == 0)
            {
                fileManager.WaitManagerShow();

                await InitTreeNode(fileInfo.FullName, node);

                fileManager.WaitManagerClose();
            }

            if (node.Nodes.Count > 0)
            {
                // For example, an already loaded, expanded folder that is clicked again collapses,
                // whereas a folder whose entries were just loaded expands.
                node.Expanded = loaded || !node.Expanded;
            }
            else
            {
                // A folder that turned out empty, or whose load failed, is still marked expanded.
                if (node.Expanded != true)
                {
                    node.Expanded = true;
                }
            }

            HideSelection();
            fileManager.Path = fileInfo.FullName;
            initData = false;
        }

        private async void Tree_Click(object sender, EventArgs e)
        {
            // The click event carries no position, so the current mouse position is converted to
            // tree coordinates to find the cell under it.
            TreeListHitInfo hi = treeList.CalcHitInfo(treeList.PointToClient(System.Windows.Forms.Control.MousePosition));
            
            if (hi.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell && hi.Node != null)
            {
                await NodeClick(hi.Node);
            }
        }

        private async void Tree_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            await NodeClick(e.Node);
        }

        private void Tree_DoubleClick(object sender, EventArgs e)
        {
            // Only toggles folders whose children are already loaded; loading is left to the click
            // and expand handlers.
            TreeListHitInfo hi = treeList.CalcHitInfo(treeList.PointToClient(System.Windows.Forms.Control.MousePosition));

            if (hi.HitInfoType != DevExpress.XtraTreeList.HitInfoType.Cell)
            {
                return;
            }

            if (hi.Node == null)
            {
                return;
            }

            RemoteFileInfo fi = hi.Node.Tag as RemoteFileInfo;

            if (fi == null)
            {
                return;
            }

            TreeListNode node = hi.Node;

            if (fi.IsDirectory && node.Nodes.Count > 0)
            {
                node.Expanded = !node.Expanded;
            }
        }

        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Only file rows get a formatted size; folder rows hold null in the Size column.
            if (e.Column == this.colSize)
            {
                if (e.Node.GetDisplayText("Type") == "File")
                {
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                    long bytes = Convert.ToInt64(e.Node.GetValue("Size"));

                    // Integer division drops the remainder: 1536 bytes is shown as 1 KB and 1023
                    // bytes as "1023 Bytes", with the KB number's digit groups split by spaces.
                    if (bytes >= 1024)
                    {
                        e.CellText = string.Format("{0:### ### ###} KB", bytes / 1024);
                    }
                    else
                    {
                        e.CellText = string.Format("{0} Bytes", bytes);
                    }
                }
            }
        }

        private void treeList_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e.Node.GetDisplayText("Type") == "Folder")
            {
                // Indexes follow the image collection's key order: 0 closed folder, 1 open folder,
                // 2 file.
                e.NodeImageIndex = e.Node.Expanded ? 1 : 0;
            }
            else if (e.Node.GetDisplayText("Type") == "File")
            {
                e.NodeImageIndex = 2;
            }
        }

        /// <summary>
        /// Walks the path one level at a time, loading any level that is missing, then collapses
        /// the tree and expands only the nodes on the path.
        /// </summary>
        private async Task<bool> InitTreeData(string path, bool forceRefresh)
        {
            bool result = false;

            if (FileManager.IsRootLevel(path))
            {
                treeList.ClearNodes();
                result = await InitTreeNode(path, null);
                return result;
            }

            // For "/home/user/docs" the split gives an empty first item, so the loop starts at 1
            // and builds "/home", "/home/user" and "/home/user/docs".
            string[] subFolders = path.Split(new char[] { '/' });
            string subPath = string.Empty;
            TreeListNode parentNode = null;
            List<TreeListNode> parentNodes = new List<TreeListNode>();
            bool isSuccess = true;

            for (int i = 1; i < subFolders.Length; i++)
            {
                subPath += "/" + subFolders[i];
                TreeListNode node = FindNode(subPath);

                // A level not yet in the tree is looked for again after reloading its parent's
                // children.
                if (node == null && parentNode != null)
                {
                    isSuccess = await InitTreeNode(((RemoteFileInfo)parentNode.Tag).FullName, parentNode);
                    node = isSuccess ? FindNode(subPath) : null;
                }

                if (node != null)
                {
                    parentNodes.Add(node);

                    if (node.Nodes.Count == 0)
                    {
                        isSuccess = await InitTreeNode(subPath, node);
                    }
                    else
                    {
                        // Already loaded levels are reused; only the last level is reloaded, and
                        // only when forceRefresh is set.
                        if (i == subFolders.Length - 1 && forceRefresh)
                        {
                            isSuccess = await InitTreeNode(subPath, node);
                        }
                    }

                    parentNode = node;
                }
                else
                {
                    // With no parent found, the level is loaded as top-level nodes; with a parent
                    // but no matching child the walk fails here.
                    isSuccess = parentNode == null && await InitTreeNode(subPath, parentNode);
                }

                if (!isSuccess)
                {
                    break;
                }
            }

            // Nodes found before a failure are still expanded and the deepest one is focused.
            treeList.BeginUpdate();
            treeList.CollapseAll();
            foreach (TreeListNode node in parentNodes)
            {
                node.Expanded = true;
            }
            if (parentNodes.Count > 0)
            {
                treeList.FocusedNode = parentNodes[parentNodes.Count - 1];
            }

            treeList.EndUpdate();
            return isSuccess;
        }

        private async Task<bool> InitTreeNode(string path, TreeListNode parentNode)
        {
            bool result = false;

            this.treeList.BeginUnboundLoad();

            // Existing children are removed so a reload replaces them rather than adding
            // duplicates.
            if (parentNode != null && parentNode.Nodes.Count > 0)
            {
                parentNode.Nodes.Clear();
            }

            // Any exception while listing or adding leaves result false, so the caller sees the
            // load as failed.
            try
            {
                List<RemoteFileInfo> remoteFileInfos = await GetFileInfo(path);

                if (remoteFileInfos != null)
                {
                    foreach (RemoteFileInfo remoteFileInfo in remoteFileInfos)
                    {
                        AppendNode(remoteFileInfo, parentNode);
                    }

                    result = true;
                }
            }
            catch
            {

            }
            this.treeList.EndUnboundLoad();

            return result;
        }

        /// <summary>
        /// Values are added in the column order Name, Type, Size, Changed, Rights, Owner, and the
        /// RemoteFileInfo is stored as the node's Tag.
        /// </summary>
        private void AppendNode(RemoteFileInfo fi, TreeListNode parentNode)
        {
            List<object> nodeValues = new List<object>();
            nodeValues.Add(fi.Name);

            if (fi.IsDirectory)
            {
                nodeValues.Add("Folder");
            }
            else
            {
                nodeValues.Add("File");
            }

            if (!fi.IsDirectory)
            {
                nodeValues.Add(fi.Length);
            }
            else
            {
                nodeValues.Add(null);
            }

            nodeValues.Add(fi.LastWriteTime);
            nodeValues.Add(fi.FilePermissions.Text);
            nodeValues.Add(fi.Owner);

            TreeListNode newNode = treeList.AppendNode(nodeValues.ToArray(), parentNode, fi);

            // Folders show an expand button before their children are loaded, so expanding them
            // fires BeforeExpand and triggers the lazy load.
            newNode.HasChildren = fi.IsDirectory;
        }

        private TreeListNode FindNode(string path)
        {
            // Relies on every node's Tag being a RemoteFileInfo, as AppendNode sets it; the first
            // node with a matching full path is returned.
            List<TreeListNode> nodeList = treeList.GetNodeList().Where(node => ((RemoteFileInfo)node.Tag).FullName == path).ToList();

            if (nodeList.Count > 0)
            {
                return nodeList[0];
            }

            return null;
        }

        private List<TreeListNode> GetSelectedNodes()
        {
            // With nothing checked, the focused node counts as the selection.
            List<TreeListNode> selectedNodes = treeListSelectionManager.CheckedNodes;

            if (selectedNodes.Count == 0)
            {
                if (treeList.FocusedNode != null)
                {
                    selectedNodes.Add(treeList.FocusedNode);
                }
            }

            return selectedNodes;
        }

        private async Task<List<RemoteFileInfo>> GetFileInfo(string path)
        {
            // The listing call runs on a thread-pool task so the UI thread stays free while it is
            // awaited.
            return await Task.Factory.StartNew(() =>
            {
                List<RemoteFileInfo> files = fileManager.GetFileInfo(path);
                return files;
            });
        }
        #endregion
    }
}
