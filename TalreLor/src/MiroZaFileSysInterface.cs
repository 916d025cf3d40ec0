/*
 * Lets the user browse drives and folders in a tree and shows the JPG, GIF, BMP and PNG files of
 * the selected folder as thumbnails below it. The tree loads lazily: each scan adds just one level
 * of subfolder nodes, and expanding or selecting a node rescans the level beneath it. Selecting a
 * node rebuilds the file list from that node's FullPath. FolderPath jumps the tree to a given
 * folder through selectPath, and dragging a thumbnail starts a copy drag of its list item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;  
using System.IO;
using System.Windows.Forms;


namespace TalreLor
{
    public partial class MiroZaFileSysInterface  : UserControl
    {
        /// <summary>
        /// Holds the last path accepted by FolderPath; selecting folders in the tree does not
        /// change it.
        /// </summary>
        private string folderpath  = string.Empty;
        /// <summary>
        /// True only while selectPath runs, so that BeforeExpand, raised when EnsureVisible opens
        /// the parents, does no rescans meanwhile.
        /// </summary>
        private bool setPath = false;
        
        public MiroZaFileSysInterface()
        {
            InitializeComponent();

            lVFiles.View = View.LargeIcon;
            lVFiles.AllowColumnReorder = false;
            lVFiles.CheckBoxes = false;
            lVFiles.FullRowSelect = false;
            lVFiles.GridLines = false;
            lVFiles.Sorting = SortOrder.Ascending;
            // The column shows only in Details view, not in the LargeIcon view set above.
            lVFiles.Columns.Add("Ordnerinhalt", -2, HorizontalAlignment.Center);
            lVFiles.Items.Clear();

            // Folder nodes use index 1 when not selected and index 2 when selected, as passed to
            // their TreeNode constructor.
            ImageList imLstTV = new ImageList();
            imLstTV.Images.Add(MiroZaResources.drive);         // 0
            imLstTV.Images.Add(MiroZaResources.fold);          // 1
            imLstTV.Images.Add(MiroZaResources.foldopen);      // 2
            getLogicalDrives();
            tVFileSys.ImageList = imLstTV; 
            
        }

        public string FolderPath
        {
            set 
            {
                // An empty or nonexistent path is ignored and the previous value stays.
                if (value != "" && new DirectoryInfo(value).Exists)
                {
                    folderpath = value;
                    selectPath(folderpath);                }
            }
            get { return folderpath; }
        }

        private void getLogicalDrives()
        {
            TreeNode theNode;
            string[] allDrives = Directory.GetLogicalDrives();

            foreach (string aDrive in allDrives)
            {
                // "C:\" becomes "C:", and the Linux root "/" becomes "", so that FullPath gives
                // "\home\..." and not "/\home\..." (a UNC path to Mono). Name equals Text so that
                // Find and ContainsKey can locate drives by that key.
                theNode = tVFileSys.Nodes.Add(aDrive.TrimEnd('\\', '/'));
                theNode.Name = theNode.Text;

                // An "A:" node is added but gets no subfolders and no drive image.
                if (theNode.Text != "A:")
                {
                    // Loads only the first folder level; deeper levels come when nodes are
                    // expanded or selected.
                    AllSubDirectories(theNode);

                    theNode.ImageKey = @"drive";
                    theNode.SelectedImageKey = @"drive";

                    // Makes C: the initial selection when such a drive exists.
                    if (theNode.Text == @"C:")
                        tVFileSys.SelectedNode = theNode;
                }
            }
        }

        /// <summary>
        /// Adds only drives that are not in the tree yet, found by their Name key, so existing
        /// drive nodes keep their loaded children.
        /// </summary>
        private void updateLogicalDrives()
        {
            TreeNode theNode;
            string[] allDrives = Directory.GetLogicalDrives();

            foreach (string aDrive in allDrives)
            {
                theNode = new TreeNode(aDrive.TrimEnd('\\', '/'));
                theNode.Name = theNode.Text;
                
                if (!tVFileSys.Nodes.ContainsKey(theNode.Text))
                {
                    tVFileSys.Nodes.Add(theNode);

                    if (theNode.Text != "A:")
                    {
                        AllSubDirectories(theNode);

                        theNode.ImageKey = @"drive";
                        theNode.SelectedImageKey = @"drive";

                        // Sorts the roots only when a new drive other than "A:" was added.
                        tVFileSys.Sort();
                    }
                }
            }
        }

 

        /// <summary>
        /// Adds one child per subfolder, with Name set to the folder name for Find; it does not
        /// clear existing children, so callers clear first to avoid duplicates.
        /// </summary>
        private void AllSubDirectories(TreeNode node)
        {
            DirectoryInfo[] subDirs;
            DirectoryInfo dirInfo = null; 
            // E.g. a node "Bilder" under "D:" has FullPath "D:\Bilder", read here as "D:\Bilder\".
            dirInfo = new DirectoryInfo(node.FullPath + "\\");
     
            // Drive roots are never removed; any deeper node whose folder no longer exists is
            // taken out of the tree.
            if (!tVFileSys.Nodes.Contains(node) && !dirInfo.Exists)
            {
                node.Remove();
                return;
            }
            try
            {
                // An unreadable folder, e.g. one without access rights, keeps no children.
                subDirs = dirInfo.GetDirectories();
            }
            catch { return; }

            TreeNode temNode;         

            foreach (DirectoryInfo subDir in subDirs)
            {
                temNode = new TreeNode(subDir.Name, 1, 2);
                temNode.Name = subDir.Name;
                node.Nodes.Add(temNode);
            }
        }        

        /// <summary>
        /// Shows one item per picture file in the folder and gives a thumbnail only to files that
        /// load.
        /// </summary>
        private void updatelVFiles(string thePath)
        {
            lVFiles.Items.Clear();
            // The list of the previous folder is released.
            if (lVFiles.LargeImageList != null)
                lVFiles.LargeImageList.Dispose();

            DirectoryInfo dirInfo;     
            Image image;
            ImageList imagelist = new ImageList();
            // Every thumbnail is scaled to 50 by 35 pixels by the ImageList.
            imagelist.ImageSize = new Size(50, 35);

            int i = 0;
            dirInfo = new DirectoryInfo(thePath+ "\\");
            FileInfo[] Files;
            try
            {
                Files = dirInfo.GetFiles();
            }
            catch { return; }
           
            foreach (System.IO.FileInfo File in Files)
            {
                string ext = File.Extension.ToLower();
                // The extension was lowered, so "BILD.JPG" passes as well.
                if (ext != ".jpg" && ext != ".gif" &&
                    ext != ".bmp" && ext != ".png")
                    continue;

                string name = File.Name;
                // A file that is no readable picture gets no thumbnail.
                try { image = MiroZaFunctions.ImageFromFile (File.FullName); }
                catch { image = null; }
                // i counts only thumbnails that were added, so indexes match the image list: a.jpg
                // loads → 0, b.png fails → -1 (no icon), c.gif loads → 1.
                lVFiles.Items.Add(name, image != null ? i : -1);
                if (image != null)
                {
                    imagelist.Images.Add(image);
                    lVFiles.LargeImageList = imagelist;
                    lVFiles.Refresh();
                    i = i + 1;
                }
            }
        }

        /// <summary>
        /// select a TreeNode
        /// </summary>
        private void selectPath(string path)
        {
            setPath = true;
            TreeNode temp = null;
            TreeNode[] temps = null;
            // "D:\Bilder\Karten" is matched as "D:", then "Bilder" below it, then "Karten". A
            // segment that is not found is skipped, and the search goes on from the last match.
            // "/" also separates, so a Linux path "/home/Bilder" is matched as "home", "Bilder".
            foreach (string pathnode in path.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (temp == null)
                {
                    // Searches the whole tree by Name and takes the first match, so an equally
                    // named folder elsewhere can be hit first.
                    temps = tVFileSys.Nodes.Find(pathnode, true);
                    
                }
                else
                    temps = temp.Nodes.Find(pathnode, true);

                if (temps.Length != 0)
                {
                    // Rebuilds the children of each match so the next segment can be found below
                    // it.
                    temp = temps[0];
                    if (temp.Nodes.Count == 0)
                        AllSubDirectories(temp);
                    else
                    {
                        temp.Nodes.Clear();
                        AllSubDirectories(temp);
                    }
                }
            }            
            // Setting the selection raises AfterSelect, which fills the file list; if no segment
            // matched, the selection becomes null.
            tVFileSys.SelectedNode = temp;            
            if (temp != null)
                temp.EnsureVisible();
            setPath = false;
        }

        private void tVFileSys_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Skipped while selectPath is running; that method loads the nodes it walks itself.
            if (!setPath)
            {
                // Picks up drives that appeared since the last check.
                updateLogicalDrives();

                // Loads grandchildren one level ahead so the expanded children show an expand mark
                // only if they have subfolders.
                // Walks a copy, since AllSubDirectories removes a child whose folder has vanished.
                TreeNode[] children = new TreeNode[e.Node.Nodes.Count];
                e.Node.Nodes.CopyTo(children, 0);
                foreach (TreeNode node in children)
                {
                    if (node.Nodes.Count == 0)
                        AllSubDirectories(node);
                    else
                    {
                        node.Nodes.Clear();
                        AllSubDirectories(node);
                    }
                }
                tVFileSys.Refresh();
            }
        }

        private void tVFileSys_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection also checks for new drives and reloads the subfolders of the chosen
            // node.
            updateLogicalDrives();

            if (e.Node.Nodes.Count == 0)
                AllSubDirectories(e.Node);
            else
            {
                e.Node.Nodes.Clear();
                AllSubDirectories(e.Node);
            }
            tVFileSys.Refresh();

            // A folder that has vanished since its scan was removed from the tree just now, and
            // there are no files to show.
            if (e.Node.TreeView == null)
                return;

            // Uses the tree path, e.g. "D:\Bilder", as the folder to list.
            updatelVFiles(e.Node.FullPath); 
        }

        private void lVFiles_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The dragged data is the ListViewItem itself, whose Text is only the file name,
            // without its folder.
            DoDragDrop(e.Item, DragDropEffects.Copy);          
        }

    }
}
