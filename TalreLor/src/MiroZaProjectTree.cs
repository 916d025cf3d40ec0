using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Projektbaum: zeigt die Einheiten des Projekts nach ihren Schlüsseln in TacticalElements.
    /// Der FullPath eines Knotens ist der Schlüssel, sein Text der Rufname.
    /// </summary>
    public partial class MiroZaProjectTree : UserControl
    {
        private SortedDictionary<string, MiroZaTaktischesElement> dictionary;

        public event ObjectSelectedEventHandler ObjectSelected;
        public event ObjectDroppedEventHandler ObjectDropped;

        public MiroZaProjectTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Jede Zuweisung baut den Baum neu auf; null ergibt nur die beiden Wurzelknoten.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public SortedDictionary<string, MiroZaTaktischesElement> Dictionary
        {
            set
            {
                dictionary = value;
                UpdateTree();
            }
        }

        #region Ereignisse

        private void treeViewProject_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            ObjectSelected(this, e.Node);
        }

        /// <summary>
        /// Gezogen wird der TreeNode selbst; die Lagekarte erkennt die Einheit an seinem Text.
        /// Die Wurzelknoten sind keine Einheiten und werden nicht gezogen.
        /// </summary>
        private void treeViewProject_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (((TreeNode)e.Item).Level > 0)
            {
                treeViewProject.DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void treeViewProject_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Ein Drop auf einen Knoten gibt die Pfade des gezogenen und des Zielknotens in einem
        /// MiroZaDragDropData an den ObjectDropped-Empfänger weiter.
        /// </summary>
        private void treeViewProject_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode dragNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode targetNode = treeViewProject.GetNodeAt(treeViewProject.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (targetNode != null)
            {
                MiroZaDragDropData data = new MiroZaDragDropData();
                data.DragNode = dragNode.FullPath;
                data.TargetNode = targetNode.FullPath;
                e.Data.SetData(data);
                ObjectDropped(this, e);
            }
        }

        #endregion

        #region Funktionen

        /// <summary>
        /// Legt für jeden Schlüssel die fehlenden Knoten seines Pfades an.
        /// </summary>
        private void UpdateTree()
        {
            treeViewProject.BeginUpdate();
            treeViewProject.Nodes.Clear();
            treeViewProject.Nodes.Add(MiroZaConstants.mainNode1, MiroZaConstants.mainNode1);
            treeViewProject.Nodes.Add(MiroZaConstants.mainNode2, MiroZaConstants.mainNode2);
            if (dictionary != null)
            {
                foreach (string key in dictionary.Keys)
                {
                    TreeNodeCollection nodes = treeViewProject.Nodes;
                    foreach (string part in key.Split('\\'))
                    {
                        if (!nodes.ContainsKey(part))
                        {
                            nodes.Add(part, part);
                        }
                        nodes = nodes[part].Nodes;
                    }
                }
            }
            treeViewProject.ExpandAll();
            treeViewProject.EndUpdate();
        }

        #endregion
    }
}
