/*
 * Tests the project tree, the property panel and the personnel overview working on one project,
 * wired the way the constructor connects them. Selecting a tree node sets the personnel filter and
 * the panel's object. A drop calls moveInTree. Edits in the panel go to UpdateProject, and each
 * change to the project re-binds the tree and the overview. Each test gets a fresh instance with
 * five units under Zug 1, with AutoEntries on, so every move or edit should leave exactly one
 * diary entry. Clicks, drops and grid edits are raised through reflection instead of real input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalreLor;
using Xunit;

namespace MiroZaTests
{
    /// <summary>
    /// Projektbaum, Eigenschaftenanzeige und Personalübersicht, verbunden wie im MainForm.
    /// </summary>
    public class ProjectTreeTests : IDisposable
    {
        /// <summary>
        /// The keys are backslash paths matching TreeNode.FullPath, whose default separator is a
        /// backslash; HLF 2 is a sibling of HLF, not its child.
        /// </summary>
        private const string Zug = "1 - Personal\\Zug 1";
        private const string Hlf = Zug + "\\HLF";
        private const string Hlf2 = Zug + "\\HLF 2";

        private readonly MiroZaProjectHandling project = new MiroZaProjectHandling();
        private readonly Form form = new Form();
        private readonly MiroZaProjectTree tree = new MiroZaProjectTree();
        private readonly MiroZaPropertyControl props = new MiroZaPropertyControl();
        private readonly MiroZaPersonalUebersicht personal = new MiroZaPersonalUebersicht();

        public ProjectTreeTests()
        {
            // Each unit's name is the last path segment, for example "HLF 2" from Hlf2.
            foreach (string key in new[] { Zug, Hlf, Hlf + "\\Trupp A", Hlf2, Hlf2 + "\\Trupp B" })
            {
                string name = key.Substring(key.LastIndexOf('\\') + 1);
                project.TacticalElements.Add(key, new MiroZaTaktischesElement(new MiroZaZeichen(name, new Bitmap(8, 8)), 1, Point.Empty, 1f));
            }
            // With this on, moves and edits write diary entries, which the tests count through
            // Diary.
            project.AutoEntries = true;

            // Verbindungen wie in MainForm
            project.MainProjectChanged += (s, n) =>
            {
                tree.Dictionary = project.TacticalElements;
                personal.Dictionary = project.TacticalElements;
                props.UpdateProperties();
            };
            tree.ObjectSelected += (s, o) =>
            {
                // The node's FullPath is used directly as the dictionary key, which works only
                // because the tree mirrors the key paths.
                TreeNode node = (TreeNode)o;
                personal.SelectedTreeNode = node.FullPath;
                props.setSelectedObject(project.TacticalElements[node.FullPath], project.ExportProjectArrayList());
            };
            tree.ObjectDropped += (s, e) =>
            {
                MiroZaDragDropData d = (MiroZaDragDropData)e.Data.GetData(typeof(MiroZaDragDropData));
                project.moveInTree(d.DragNode, d.TargetNode);
            };
            props.ProjectChanged += (s, element, oldValue, newValue) => project.UpdateProject(element, oldValue, newValue);

            tree.Dock = DockStyle.Left;
            props.Dock = DockStyle.Right;
            personal.Dock = DockStyle.Fill;
            form.Controls.AddRange(new Control[] { personal, tree, props });
            form.Size = new Size(900, 500);
            // The form is shown and events are pumped before the tests run, so the tree nodes have
            // the screen bounds that Drop relies on.
            form.Show();
            tree.Dictionary = project.TacticalElements;
            personal.Dictionary = project.TacticalElements;
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        #region Hilfen

        private TreeView View
        {
            // The TreeView is taken to be the first child control of the project tree.
            get { return (TreeView)tree.Controls[0]; }
        }

        private TreeNode Node(string fullPath)
        {
            TreeNode node = null;
            foreach (string part in fullPath.Split('\\'))
            {
                // This descends one level per path segment; Single throws if a segment is missing
                // or appears twice.
                node = (node == null ? View.Nodes : node.Nodes).Cast<TreeNode>().Single(n => n.Text == part);
            }
            return node;
        }

        private void Click(string fullPath)
        {
            // The protected OnNodeMouseClick is invoked through reflection to raise NodeMouseClick
            // without real mouse input.
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(View, new object[] { new TreeNodeMouseClickEventArgs(Node(fullPath), MouseButtons.Left, 1, 0, 0) });
        }

        /// <summary>
        /// Lässt den Knoten dragPath über dem Knoten targetPath fallen.
        /// </summary>
        private void Drop(string dragPath, string targetPath)
        {
            Rectangle r = Node(targetPath).Bounds;
            // The centre of the target node is converted to screen coordinates, because the drop
            // point in DragEventArgs is in screen coordinates.
            Point p = View.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            DragEventArgs e = new DragEventArgs(new DataObject(Node(dragPath)), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move);
            // The protected OnDragDrop is invoked through reflection, so the tree's drop handler
            // runs as it would for a real drop.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(View, new object[] { e });
        }

        /// <summary>
        /// Zeile der Eigenschaftenanzeige mit der Beschriftung label.
        /// </summary>
        private GridItem Row(string label)
        {
            PropertyGrid grid = (PropertyGrid)props.Controls[0];
            GridItem root = grid.SelectedGridItem;
            // The walk goes up from the selected row to the root; the search then goes through two
            // levels below the root, category rows and their properties.
            while (root.Parent != null)
            {
                root = root.Parent;
            }
            return root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.Label == label);
        }

        /// <summary>
        /// Setzt den Wert wie eine Eingabe in der Eigenschaftenanzeige.
        /// </summary>
        private void Edit(string label, object value)
        {
            GridItem row = Row(label);
            // SetValue is looked up on the concrete row type, because GridItem itself does not
            // declare it.
            row.GetType().GetMethod("SetValue").Invoke(row, new object[] { value, null });
        }


        private List<MiroZaEtbEintrag> Diary
        {
            // A copy taken at the time of reading, so later entries do not change a list already
            // fetched.
            get { return project.EinsatzTageBuch.Values.ToList(); }
        }

        #endregion

        [Fact]
        public void TreeShowsEveryUnitUnderItsKey()
        {
            foreach (KeyValuePair<string, MiroZaTaktischesElement> item in project.TacticalElements)
            {
                TreeNode node = Node(item.Key);
                Assert.Equal(item.Key, node.FullPath);
                Assert.Equal(item.Value.Rufname, node.Text);
            }
            // The map root appears even though no unit lives under it.
            Assert.Equal(new[] { "1 - Personal", "2 - Lagekarte" }, View.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void ClickOnNodeShowsUnitAndLimitsPersonalListToItsSubUnits()
        {
            Click(Hlf);

            ListView list = personal.Controls.OfType<ListView>().Single();
            // Only the sub-units of HLF are listed, so neither HLF itself nor the HLF 2 branch
            // appears; Trim removes padding around the item text.
            Assert.Equal(new[] { "Trupp A" }, list.Items.Cast<ListViewItem>().Select(i => i.Text.Trim()));
            Assert.Equal("HLF", Row("Rufname").Value);
        }

        [Fact]
        public void DropOnNodeMovesUnitWithSubUnits()
        {
            // HLF 2 is dropped onto its sibling HLF, so its key and its Trupp B's key both move
            // under HLF.
            Drop(Hlf2, Hlf);

            Assert.True(project.TacticalElements.ContainsKey(Hlf + "\\HLF 2\\Trupp B"));
            Assert.False(project.TacticalElements.ContainsKey(Hlf2));
            Assert.Equal(Hlf + "\\HLF 2\\Trupp B", Node(Hlf + "\\HLF 2\\Trupp B").FullPath);
            Assert.Equal("Einheit verschoben: HLF 2", Diary.Single().Inhalt);
        }

        [Fact]
        public void DropOnOwnSubUnitIsRefused()
        {
            string caption = null;
            Dialogs.OnDialog("MessageBoxForm", f =>
            {
                caption = f.Text;
                f.Close();
            });

            // Zug 1 is dropped onto HLF, one of its own sub-units; this must be refused with a
            // message box and leave the keys and the diary unchanged.
            Drop(Zug, Hlf);

            Assert.Equal("Unzulässige Unterordnung", caption);
            Assert.True(project.TacticalElements.ContainsKey(Hlf));
            Assert.Empty(Diary);
        }

        [Fact]
        public void RenameInPanelRenamesKeysOfUnitAndSubUnits()
        {
            Click(Hlf);

            // Renaming HLF must rewrite the key of Trupp A below it, and it must write one diary
            // entry with the old and new name.
            Edit("Rufname", "HLF 1");

            Assert.True(project.TacticalElements.ContainsKey(Zug + "\\HLF 1\\Trupp A"));
            Assert.False(project.TacticalElements.ContainsKey(Hlf));
            Assert.Equal("Rufname: HLF --> HLF 1", Diary.Single().Bemerkungen);
            Assert.True(project.ProjectChanged);
        }

        [Fact]
        public void StatusEditAsksForTimeAndHandsStatusOn()
        {
            Click(Hlf);
            // The time input dialog that the status edit opens is accepted as it comes up.
            Dialogs.OnDialog("MiroZaZeitEingabe", f => ((Button)f.AcceptButton).PerformClick());

            Edit("Status", MiroZaEnumStatus.Anfahrt);

            // The new status reaches the sub-unit Trupp A, while the sibling HLF 2 keeps its
            // status.
            Assert.Equal(MiroZaEnumStatus.Anfahrt, project.TacticalElements[Hlf + "\\Trupp A"].Status);
            Assert.Equal(MiroZaEnumStatus.Alarmiert, project.TacticalElements[Hlf2].Status);
            Assert.Equal("Status: Alarmiert --> Anfahrt", Diary.Single().Bemerkungen);
        }

        [Fact]
        public void StaerkeEditOpensInputAndReportsOldAndNewStrength()
        {
            Click(Hlf2 + "\\Trupp B");
            Dialogs.OnDialog("MiroZaStaerkeEingabe", f =>
            {
                f.Controls["tBFue"].Text = "1";
                f.Controls["tBUfue"].Text = "2";
                f.Controls["tBHe"].Text = "5";
                ((Button)f.AcceptButton).PerformClick();
            });

            EditWithEditor("Staerke");

            // Leader 1, sub-leader 2 and crew 5 give a total of 8 (1 + 2 + 5).
            Assert.Equal("1/2/5=8", project.TacticalElements[Hlf2 + "\\Trupp B"].Staerke.ToString());
            Assert.Equal("Stärke: 0/0/0=0 --> 1/2/5=8", Diary.Single().Bemerkungen);
        }

        [Fact]
        public void CancelledStaerkeInputReportsNothing()
        {
            Click(Hlf2 + "\\Trupp B");
            Dialogs.OnDialog("MiroZaStaerkeEingabe", f =>
            {
                f.Controls["tBHe"].Text = "5";
                ((Button)f.CancelButton).PerformClick();
            });

            EditWithEditor("Staerke");

            // After Cancel, the strength, the diary and the change flag all stay as they were,
            // even though a value was typed into the dialog.
            Assert.Equal("0/0/0=0", project.TacticalElements[Hlf2 + "\\Trupp B"].Staerke.ToString());
            Assert.Empty(Diary);
            Assert.False(project.ProjectChanged);
        }

        /// <summary>
        /// Wie ein Klick auf "..." der Zeile: öffnet den UITypeEditor der Eigenschaft.
        /// </summary>
        private void EditWithEditor(string label)
        {
            GridItem row = Row(label);
            // EditValue needs the editor service from the grid; it opens the property's
            // UITypeEditor, which here shows the strength dialog.
            row.GetType().GetMethod("EditValue").Invoke(row, new object[] { EditorService(props) });
        }

        /// <summary>
        /// Das Steuerelement der Eigenschaftenanzeige, das die Editoren öffnet.
        /// </summary>
        private static Control EditorService(Control c)
        {
            // Depth-first search that returns the first control implementing the editor service,
            // or null if there is none below c.
            if (c is System.Windows.Forms.Design.IWindowsFormsEditorService)
            {
                return c;
            }
            return c.Controls.Cast<Control>().Select(EditorService).FirstOrDefault(x => x != null);
        }

        /// <summary>
        /// Ein leeres Feld und eine Zahl über 32767: je eine Warnung, kein OK, die Stärke
        /// bleibt.
        /// </summary>
        [Fact]
        public void EmptyOrTooLargeStaerkeIsWarnedAndNotTaken()
        {
            Click(Hlf2 + "\\Trupp B");
            List<string> results = new List<string>();
            Dialogs.OnDialog("MiroZaStaerkeEingabe", f =>
            {
                // Each bad value is entered in turn in the same dialog; after each OK click, the
                // message box text, any exception name and the dialog result are recorded.
                foreach (string he in new[] { "", "40000" })
                {
                    f.Controls["tBHe"].Text = he;
                    Dialogs.OnDialog("MessageBoxForm", box => { results.Add(Dialogs.MessageText(box)); box.Close(); });
                    try { ((Button)f.AcceptButton).PerformClick(); }
                    catch (Exception e) { results.Add(e.GetType().Name); }
                    results.Add(f.DialogResult.ToString());
                }
                ((Button)f.CancelButton).PerformClick();
            });

            EditWithEditor("Staerke");

            // Each value gives one warning and a DialogResult of None, so the dialog stays open;
            // 40000 is above 32767, the largest short.
            Assert.Equal(new[] { "Ungültige Eingabe", "None", "Ungültige Eingabe", "None" }, results);
            // The final Cancel leaves the strength at zero and the diary empty.
            Assert.Equal("0/0/0=0", project.TacticalElements[Hlf2 + "\\Trupp B"].Staerke.ToString());
            Assert.Empty(Diary);
        }
    }
}
