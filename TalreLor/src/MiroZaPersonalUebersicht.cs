/*
 * Shows tactical elements from a sorted dictionary as rows of a details list view, with one column
 * per element field, an icon and an optional status group. The dictionary keys are
 * backslash-separated tree paths. Setting Dictionary or SelectedTreeNode, changing the status
 * filter, or toggling either toolbar button rebuilds the whole list through UpdateProject.
 * UpdateProject picks the entries under the selected node and passes each to one of two addItem
 * overloads. Rows are matched back to dictionary values by their call-name text with leading
 * spaces trimmed; this is how selection, deletion and drops find their element before raising
 * ObjectSelected, ObjectDeleted or ObjectDropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace TalreLor
{
    public class MiroZaPersonalUebersicht : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Keys are paths joined with backslashes, and UpdateProject cuts each key at its last
        /// backslash to get the parent path. While this is null, UpdateProject leaves the rows
        /// untouched.
        /// </summary>
        private System.Collections.Generic.SortedDictionary<string, MiroZaTaktischesElement> dictionary;
        /// <summary>
        /// Holds "Alle" or one of the MiroZaEnumStatus names and is compared against
        /// Status.ToString(). Setting SelectedItem in the constructor raises the combo box's
        /// SelectedIndexChanged, which sets this to "Alle".
        /// </summary>
        private string Filter;
        /// <summary>
        /// Path of the tree node whose elements are listed. While null, every entry that passes the
        /// filter is shown, without indentation.
        /// </summary>
        private string selectedtreenode;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStripPersonalUebersicht;
        private System.Windows.Forms.ListView listViewPersonalUebersicht;
        private System.Windows.Forms.ToolStripLabel toolStripLabelFilter;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxFilter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tSBShowGroups;
        private System.Windows.Forms.ToolStripButton tBSubElem;
        /// <summary>
        /// Mirrors tBSubElem.Checked, and both start true. True lists all descendants of the
        /// selected node indented by depth; false lists only its direct children.
        /// </summary>
        private Boolean showSubElem = true;

        public MiroZaPersonalUebersicht()
        {
            InitializeComponent();

            // The column order must match the string array built in addItem, because
            // ListViewComparer sorts by column index.
            listViewPersonalUebersicht.Columns.Add("Rufname", 200, HorizontalAlignment.Left);
            listViewPersonalUebersicht.Columns.Add("Stärke", 70, HorizontalAlignment.Left);
            listViewPersonalUebersicht.Columns.Add("AGT", 40, HorizontalAlignment.Center);
            listViewPersonalUebersicht.Columns.Add("Status", 100, HorizontalAlignment.Left);
            listViewPersonalUebersicht.Columns.Add("Zeit", 50, HorizontalAlignment.Left);
            listViewPersonalUebersicht.Columns.Add("Organisation", 100, HorizontalAlignment.Left);
            listViewPersonalUebersicht.Columns.Add("Ort", 100, HorizontalAlignment.Left);
            listViewPersonalUebersicht.Columns.Add("Erreichbarkeit", 100, HorizontalAlignment.Left);
            listViewPersonalUebersicht.Columns.Add("Karte", 50, HorizontalAlignment.Left);

            // Status in Gruppen einteilen
            foreach (string st in Enum.GetNames(typeof(MiroZaEnumStatus)))
            {
                // Group keys equal the status names, so addItem can look up Groups[status] with
                // the element's Status.ToString().
                listViewPersonalUebersicht.Groups.Add(st, st);
            }

            // icons für Sortierung in Spalten
            listViewPersonalUebersicht.SmallImageList = new ImageList();
            // ColumnClick sets these keys as header ImageKey values. The same image list later
            // also receives the element icons.
            listViewPersonalUebersicht.SmallImageList.Images.Add("ArrowUp", MiroZaResources.ColumnIconUp);
            listViewPersonalUebersicht.SmallImageList.Images.Add("ArrowDown", MiroZaResources.ColumnIconDown);

            // Filter nach Status
            toolStripComboBoxFilter.Items.Add("Alle");
            toolStripComboBoxFilter.Items.AddRange(Enum.GetNames(typeof(MiroZaEnumStatus)));
            // This also triggers toolStripComboBoxFilter_SelectedIndexChanged, which runs
            // UpdateProject once.
            toolStripComboBoxFilter.SelectedItem = "Alle";

        }

        /// <summary>
        /// The property is write-only: assigning a new dictionary replaces the reference and
        /// rebuilds the list at once.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Collections.Generic.SortedDictionary<string, MiroZaTaktischesElement> Dictionary 
        {
            set
            {
                this.dictionary = value;
                UpdateProject();
            }
        }

        /// <summary>
        /// Reading returns the stored path; assigning it rebuilds the list.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string SelectedTreeNode
        {
            get
            {
                return selectedtreenode;
            }
            set 
            {
                this.selectedtreenode = value;
                UpdateProject();
            }
        }

        /// <summary>
        /// ObjectDeleted and ObjectSelected pass the matched element. ObjectDropped passes the
        /// DragEventArgs, whose Data then carries a MiroZaDragDropData.
        /// </summary>
        public event ObjectDeletedEventHandler ObjectDeleted;
        public event ObjectSelectedEventHandler ObjectSelected;
        public event ObjectDroppedEventHandler ObjectDropped;

        #region events

        private void listViewPersonalUebersicht_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Delete and Backspace both act as delete. For each selected row, the first dictionary
            // entry whose Rufname equals the trimmed row text is reported through ObjectDeleted.
            // This handler neither removes the rows nor calls UpdateProject.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                listViewPersonalUebersicht.BeginUpdate();
                
                foreach (ListViewItem item in listViewPersonalUebersicht.SelectedItems)
                {
                    foreach (KeyValuePair<string, MiroZaTaktischesElement> kvp in dictionary)
                    {
                        // Trimming strips the indentation that the counted addItem overload puts
                        // in front of the name; the trimmed text is written back into the row.
                        item.Text = item.Text.TrimStart(' ');    
                        if (kvp.Value.Rufname == item.Text)
                        {
                            MiroZaTaktischesElement act_object;
                            // Because the lookup uses kvp.Key, it returns the same value as
                            // kvp.Value.
                            dictionary.TryGetValue(kvp.Key, out act_object);
                            ObjectDeleted(this, act_object);
                            break;
                        }
                    }
                }
                listViewPersonalUebersicht.EndUpdate();
                listViewPersonalUebersicht.Refresh();

            }
        }

        /// <summary>
        /// MultiSelect is off, so this loop runs at most once. The whole dictionary is scanned, and
        /// if several elements share a Rufname the last one wins. act_object stays null when
        /// nothing matches, for example for the placeholder row, and ObjectSelected then receives
        /// null.
        /// </summary>
        private void listViewPersonalUebersicht_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listViewPersonalUebersicht.SelectedItems)
            {
                string rufname = item.Text;
                rufname = rufname.TrimStart(' ');
                MiroZaTaktischesElement act_object = null;

                foreach (KeyValuePair<string, MiroZaTaktischesElement> kvp in dictionary)
                {
                    if (kvp.Value.Rufname == rufname)
                    {
                        act_object = kvp.Value;
                    } 
                }

                ObjectSelected(this, act_object);
            }
        }

        /// <summary>
        /// Clears the arrow from every header, then flips one shared sort order. Ascending becomes
        /// Descending, and anything else, including None after a rebuild, becomes Ascending.
        /// Because the order is shared, clicking a different column also reverses the direction.
        /// </summary>
        private void listViewPersonalUebersicht_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            foreach (ColumnHeader h in listViewPersonalUebersicht.Columns)
            {
                if (h.ImageKey != "")
                {
                    h.ImageKey = "";
                }
            }


            if (listViewPersonalUebersicht.Sorting == SortOrder.Ascending)
            {
                listViewPersonalUebersicht.Sorting = SortOrder.Descending;
                listViewPersonalUebersicht.ListViewItemSorter = new TalreLor.ListViewComparer(e.Column, SortOrder.Descending);
                listViewPersonalUebersicht.Columns[e.Column].ImageKey = "ArrowDown";
            }
            else
            {
                listViewPersonalUebersicht.Sorting = SortOrder.Ascending;
                listViewPersonalUebersicht.ListViewItemSorter = new TalreLor.ListViewComparer(e.Column, SortOrder.Ascending);
                listViewPersonalUebersicht.Columns[e.Column].ImageKey = "ArrowUp";
            }
        }

        /// <summary>
        /// Stores the chosen status name (or "Alle") as the filter and rebuilds the list.
        /// </summary>
        private void toolStripComboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter = toolStripComboBoxFilter.SelectedItem.ToString();
            UpdateProject();
        }

        // Drag & Drop
        private void listViewPersonalUebersicht_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry a ListViewItem get an effect; for any other data the Effect is
            // not touched.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = e.AllowedEffect;
            }
        }

        private void listViewPersonalUebersicht_DragDrop(object sender, DragEventArgs e)
        {
            // e.X and e.Y are screen coordinates, so they are converted to client coordinates
            // before the row hit test.
            System.Drawing.Point p = listViewPersonalUebersicht.PointToClient(new System.Drawing.Point(e.X, e.Y));
            ListViewItem item = listViewPersonalUebersicht.GetItemAt(p.X, p.Y);

            MiroZaDragDropData data = new MiroZaDragDropData();

            // Dropping onto a row makes that row's trimmed call name the parent. Dropping onto
            // empty space uses the selected node if it starts with mainNode1, and otherwise
            // mainNode1 itself; in both cases ":node" is appended.
            if (item != null)
            {
                data.RufnameParent = item.Text.TrimStart(' ');
            }
            else
            {
                if (selectedtreenode != null && selectedtreenode.StartsWith(MiroZaConstants.mainNode1))
                {
                    data.RufnameParent = selectedtreenode + ":node";
                }
                else
                {
                    data.RufnameParent = MiroZaConstants.mainNode1 + ":node";
                }
            }

            // The map id is always 0 and the point is always (100, 100) for drops onto this list.
            data.MapId = 0;
            data.Point = new Point(100, 100);

            // Drag & Drop - feststellen von wo (Datei oder Bibliothek) aus etwas gesucht werden soll
            TabControl tabMain = (TabControl)ParentForm.Controls.Find("tabControlMain", true)[0];

            // The source depends on the caption of the selected tab of the "tabControlMain"
            // control in the parent form. "Datei" takes the full path of the selected node in
            // "tVFileSys" and marks the source as "file". Any other tab gives an empty path and
            // "lib".
            if (tabMain.SelectedTab.Text == "Datei")
            {
                TreeView tview = (TreeView)tabMain.Controls.Find("tVFileSys", true)[0];
                data.Path = tview.SelectedNode.FullPath;
                data.ImgSource = "file";
            }
            else
            {
                data.Path = "";
                data.ImgSource = "lib";
            }
            // Putting the data object into the drag data lets ObjectDropped subscribers read it
            // from e.Data.
            e.Data.SetData(data);

            ObjectDropped(this, e);
        }

        /// <summary>
        /// While dragging, the row under the cursor is painted SteelBlue and every other row is
        /// painted Transparent; over empty space, all rows are reset.
        /// </summary>
        private void listViewPersonalUebersicht_DragOver(object sender, DragEventArgs e)
        {
            // Highlighting
            System.Drawing.Point p = listViewPersonalUebersicht.PointToClient(new System.Drawing.Point(e.X, e.Y));
            ListViewItem item = listViewPersonalUebersicht.GetItemAt(p.X, p.Y);

            if (item != null)
            {
                foreach (ListViewItem i in listViewPersonalUebersicht.Items)
                {
                    if (i.Equals(item))
                    {
                        // das aktuelle item
                        i.BackColor = Color.SteelBlue;
                        
                    } else {
                        // alle anderen
                        i.BackColor = Color.Transparent;
                    }
                }
            }
            else
            {
                foreach (ListViewItem i in listViewPersonalUebersicht.Items)
                {
                    i.BackColor = Color.Transparent;
                }
            }
        }

        /// <summary>
        /// Resets every row's highlight when the drag leaves the list.
        /// </summary>
        private void listViewPersonalUebersicht_DragLeave(object sender, EventArgs e)
        {
            foreach (ListViewItem i in listViewPersonalUebersicht.Items)
            {
                i.BackColor = Color.Transparent;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Rebuilds every row. Entries whose key starts with mainNode2 are skipped. The others are
        /// chosen by the selected node, the showSubElem mode and the status filter. Afterwards the
        /// sort state and header arrows are reset.
        /// </summary>
        public void UpdateProject()
        {
            // Sortierung hinzufügen; die vorige Bildliste wird freigegeben
            listViewPersonalUebersicht.SmallImageList.Dispose();
            // The disposed list is replaced by a new one holding only the two arrow icons, so
            // element icons from earlier rebuilds do not pile up.
            listViewPersonalUebersicht.SmallImageList = new ImageList();
            listViewPersonalUebersicht.SmallImageList.Images.Add("ArrowUp", MiroZaResources.ColumnIconUp);
            listViewPersonalUebersicht.SmallImageList.Images.Add("ArrowDown", MiroZaResources.ColumnIconDown);


            if (dictionary != null)
            {
                // Clear runs before BeginUpdate and only when a dictionary is set; otherwise the
                // existing rows stay as they are.
                listViewPersonalUebersicht.Items.Clear();
                listViewPersonalUebersicht.BeginUpdate();
                
                foreach (KeyValuePair<string, MiroZaTaktischesElement> kvp in dictionary)
                {
                    // Layer 1 des taktischen Projekts beinhaltet nur Elemente der "Lagekarte"
                    // deshalb ist es nötig die Elemente des obersten Layers zu ignorieren
                    if (!kvp.Key.StartsWith(MiroZaConstants.mainNode2))
                    {
                        // Every key must contain a backslash; with none, lastChar is -1 and Remove
                        // throws ArgumentOutOfRangeException. Example: the key "A\B\C" gives the
                        // parent path "A\B".
                        int lastChar = kvp.Key.LastIndexOf("\\");

                        string path = kvp.Key.Remove(lastChar);

                        MiroZaTaktischesElement act_object = kvp.Value;

                        if (selectedtreenode != null)
                        {
                            if (showSubElem)
                            {
                                // The trailing backslash keeps out a sibling such as "A\BC" when
                                // "A\B" is selected. Depth example with node "A\B": the key
                                // "A\B\C\D" becomes "\C\D", which splits into three parts, so
                                // count is 3 and the name gets one indentation block. A direct
                                // child gives count 2 and no indentation.
                                if ((kvp.Value.Status.ToString() == Filter || Filter == "Alle") && kvp.Key.StartsWith(selectedtreenode + "\\"))
                                {
                                    path = kvp.Key.Replace(selectedtreenode, "");
                                    int count = path.Split('\\').Length;
                                    addItem(act_object, count);
                                }
                            }
                            else
                            {
                                // An exact match of the parent path limits the list to direct
                                // children of the selected node.
                                if ((kvp.Value.Status.ToString() == Filter || Filter == "Alle") && path == selectedtreenode)
                                {
                                    addItem(act_object);
                                }
                            }
                        }
                        else
                        {
                            if (kvp.Value.Status.ToString() == Filter || Filter == "Alle")
                            {
                                addItem(act_object);
                            }
                        }
                    }
                }
                // When nothing matches, a single placeholder row is added and grouping is switched
                // off, because that row has no group. The button is unchecked as well, so grouping
                // stays off on later rebuilds until it is pressed again.
                if (listViewPersonalUebersicht.Items.Count == 0)
                {
                    listViewPersonalUebersicht.Items.Add(new ListViewItem("keine untergeordneten Elemente"));
                    listViewPersonalUebersicht.ShowGroups = false;
                    tSBShowGroups.Checked = false;
                }
                // nach Sortierung die Bildchen in den Spalten-Headern zurücksetzen
                listViewPersonalUebersicht.Sorting = SortOrder.None;
                // Together with Sorting being None, clearing the header icons means the next
                // column click starts with ascending order.
                foreach (ColumnHeader h in listViewPersonalUebersicht.Columns)
                {
                    h.ImageKey = "";
                }

            }
            listViewPersonalUebersicht.EndUpdate();
            listViewPersonalUebersicht.Refresh();
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked by the time Click fires, so the new state is
        /// applied directly.
        /// </summary>
        private void tSBShowGroups_Click(object sender, EventArgs e)
        {
            listViewPersonalUebersicht.ShowGroups = tSBShowGroups.Checked;
            UpdateProject();
        }

        /// <summary>
        /// Checked has already been toggled here as well; the new mode takes effect through the
        /// rebuild.
        /// </summary>
        private void tBSubElem_Click(object sender, EventArgs e)
        {
            showSubElem = tBSubElem.Checked;
            UpdateProject();
        }

        /// <summary>
        /// Adds one unindented row. Null text fields become empty strings. AGT, Status and
        /// Lagekarte are stringified directly. The element's icon is stored in the image list under
        /// its BildName, and the row uses the index found for that key.
        /// </summary>
        private void addItem(MiroZaTaktischesElement actObject)
        {
            int iIconIndex = 0;

            // Rufname
            string rufname;

            if (actObject.Rufname != null)
            {
                rufname = actObject.Rufname;
            }
            else
            {
                rufname = "";
            }
            

            // Organisation

            string organisation;

            if (actObject.Organisation != null)
            {
                organisation = actObject.Organisation;
            }
            else
            {
                organisation = "";
            }

            // Stärke

            string staerke;

            if (actObject.Staerke != null)
            {
                staerke = actObject.Staerke.ToString();
            }
            else
            {
                staerke = "";
            }

            // AGT 

            string agt;

            agt = actObject.AGT.ToString();

            // Ort
            string ort;

            if (actObject.Ort != null)
            {
                ort = actObject.Ort;
            }
            else
            {
                ort = "";
            }

            // Erreichbarkeit
            string erreichbarkeit;

            if (actObject.Erreichbarkeit != null)
            {
                erreichbarkeit = actObject.Erreichbarkeit;
            }
            else
            {
                erreichbarkeit = "";
            }

            string status = actObject.Status.ToString();

            // Zeitpunkt

            string zeitpunkt;

            // The time is day, hour and minute, each padded to two digits with no separators.
            // Example: the 5th at 9:07 gives "050907".
            if (actObject.Zeitpunkt.Day < 10)
            {
                zeitpunkt = "0" + actObject.Zeitpunkt.Day.ToString();
            }
            else
            {
                zeitpunkt = actObject.Zeitpunkt.Day.ToString();
            }

            if (actObject.Zeitpunkt.Hour < 10)
            {
                zeitpunkt = zeitpunkt + "0" + actObject.Zeitpunkt.Hour.ToString();
            }
            else
            {
                zeitpunkt = zeitpunkt + actObject.Zeitpunkt.Hour.ToString();
            }

            if (actObject.Zeitpunkt.Minute < 10)
            {
                zeitpunkt = zeitpunkt + "0" + actObject.Zeitpunkt.Minute.ToString();
            }
            else
            {
                zeitpunkt = zeitpunkt + actObject.Zeitpunkt.Minute.ToString();
            }


            // Lagekarte
            string lagekarte = actObject.Lagekarte.ToString();

            // Icons zur listViewPersonalUebersicht hinzufügen und den IconIndex des actObjectes festhalten
            listViewPersonalUebersicht.SmallImageList.Images.Add(actObject.Zeichen.BildName, actObject.Zeichen.BildDatei);
            iIconIndex = listViewPersonalUebersicht.SmallImageList.Images.IndexOfKey(actObject.Zeichen.BildName);

            // The values follow the column order set up in the constructor. The group is taken
            // from the status name, which is one of the group keys.
            listViewPersonalUebersicht.Items.Add(new ListViewItem(new string[] { rufname, staerke, agt, status, zeitpunkt, organisation, ort, erreichbarkeit, lagekarte }, iIconIndex, listViewPersonalUebersicht.Groups[status]));

        }

        /// <summary>
        /// Same as the other overload, except that the name is indented by count minus 2 blocks of
        /// six spaces. Count 2 gives no indentation and count 4 gives twelve spaces. A null Rufname
        /// gives an empty name with no indentation.
        /// </summary>
        private void addItem(MiroZaTaktischesElement actObject, int count)
        {
            int iIconIndex = 0;

            // Rufname (mit führenden Leerzeichen)
            string rufname;

            if (actObject.Rufname != null)
            {
                rufname = "";
                for (int i = 2; i < count; i++)
                {
                    rufname = rufname + "      ";
                }
                rufname = rufname + actObject.Rufname;
            }
            else
            {
                rufname = "";
            }


            // Organisation

            string organisation;

            if (actObject.Organisation != null)
            {
                organisation = actObject.Organisation;
            }
            else
            {
                organisation = "";
            }

            // Stärke

            string staerke;

            if (actObject.Staerke != null)
            {
                staerke = actObject.Staerke.ToString();
            }
            else
            {
                staerke = "";
            }

            // AGT 

            string agt;

            agt = actObject.AGT.ToString();

            // Ort
            string ort;

            if (actObject.Ort != null)
            {
                ort = actObject.Ort;
            }
            else
            {
                ort = "";
            }

            // Erreichbarkeit
            string erreichbarkeit;

            if (actObject.Erreichbarkeit != null)
            {
                erreichbarkeit = actObject.Erreichbarkeit;
            }
            else
            {
                erreichbarkeit = "";
            }

            string status = actObject.Status.ToString();

            // Zeitpunkt

            string zeitpunkt;

            if (actObject.Zeitpunkt.Day < 10)
            {
                zeitpunkt = "0" + actObject.Zeitpunkt.Day.ToString();
            }
            else
            {
                zeitpunkt = actObject.Zeitpunkt.Day.ToString();
            }

            if (actObject.Zeitpunkt.Hour < 10)
            {
                zeitpunkt = zeitpunkt + "0" + actObject.Zeitpunkt.Hour.ToString();
            }
            else
            {
                zeitpunkt = zeitpunkt + actObject.Zeitpunkt.Hour.ToString();
            }

            if (actObject.Zeitpunkt.Minute < 10)
            {
                zeitpunkt = zeitpunkt + "0" + actObject.Zeitpunkt.Minute.ToString();
            }
            else
            {
                zeitpunkt = zeitpunkt + actObject.Zeitpunkt.Minute.ToString();
            }


            // Lagekarte
            string lagekarte = actObject.Lagekarte.ToString();

            // Icons zur listViewPersonalUebersicht hinzufügen und den IconIndex des actObjectes festhalten
            listViewPersonalUebersicht.SmallImageList.Images.Add(actObject.Zeichen.BildName, actObject.Zeichen.BildDatei);
            iIconIndex = listViewPersonalUebersicht.SmallImageList.Images.IndexOfKey(actObject.Zeichen.BildName);

            listViewPersonalUebersicht.Items.Add(new ListViewItem(new string[] { rufname, staerke, agt, status, zeitpunkt, organisation, ort, erreichbarkeit, lagekarte }, iIconIndex, listViewPersonalUebersicht.Groups[status]));

        }
        #endregion

        /// <summary>
        /// When disposing, the components container is disposed if it is set, before the base
        /// control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar (filter label, combo box, separator, group and sub-element toggle
        /// buttons) and the docked list, and wires all handlers. The list starts with a details
        /// view, single selection, drops allowed, grouping off and Sorting Ascending. Before the
        /// first rebuild, a first column click therefore sorts descending.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripPersonalUebersicht = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelFilter = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxFilter = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBShowGroups = new System.Windows.Forms.ToolStripButton();
            this.tBSubElem = new System.Windows.Forms.ToolStripButton();
            this.listViewPersonalUebersicht = new System.Windows.Forms.ListView();
            this.toolStripPersonalUebersicht.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripPersonalUebersicht
            // 
            this.toolStripPersonalUebersicht.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPersonalUebersicht.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelFilter,
            this.toolStripComboBoxFilter,
            this.toolStripSeparator1,
            this.tSBShowGroups,
            this.tBSubElem});
            this.toolStripPersonalUebersicht.Location = new System.Drawing.Point(0, 0);
            this.toolStripPersonalUebersicht.Name = "toolStripPersonalUebersicht";
            this.toolStripPersonalUebersicht.Size = new System.Drawing.Size(461, 27);
            this.toolStripPersonalUebersicht.TabIndex = 0;
            this.toolStripPersonalUebersicht.Text = "toolStrip1";
            // 
            // toolStripLabelFilter
            // 
            this.toolStripLabelFilter.Name = "toolStripLabelFilter";
            this.toolStripLabelFilter.Size = new System.Drawing.Size(99, 24);
            this.toolStripLabelFilter.Text = "nach Status filtern:";
            // 
            // toolStripComboBoxFilter
            // 
            this.toolStripComboBoxFilter.Name = "toolStripComboBoxFilter";
            this.toolStripComboBoxFilter.Size = new System.Drawing.Size(121, 27);
            this.toolStripComboBoxFilter.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxFilter_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tSBShowGroups
            // 
            this.tSBShowGroups.CheckOnClick = true;
            this.tSBShowGroups.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBShowGroups.Image = MiroZaResources.tSB_Gruppierung;
            this.tSBShowGroups.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tSBShowGroups.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBShowGroups.Name = "tSBShowGroups";
            this.tSBShowGroups.Size = new System.Drawing.Size(24, 24);
            this.tSBShowGroups.Text = "toolStripButton1";
            this.tSBShowGroups.ToolTipText = "nach Status gruppieren";
            this.tSBShowGroups.Click += new System.EventHandler(this.tSBShowGroups_Click);
            // 
            // tBSubElem
            // 
            this.tBSubElem.Checked = true;
            this.tBSubElem.CheckOnClick = true;
            this.tBSubElem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tBSubElem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tBSubElem.Image = MiroZaResources.tSB_Unterordnung;
            this.tBSubElem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tBSubElem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tBSubElem.Name = "tBSubElem";
            this.tBSubElem.Size = new System.Drawing.Size(24, 24);
            this.tBSubElem.Text = "untergeordnete Elemente anzeigen";
            this.tBSubElem.Click += new System.EventHandler(this.tBSubElem_Click);
            // 
            // listViewPersonalUebersicht
            // 
            this.listViewPersonalUebersicht.AllowColumnReorder = true;
            this.listViewPersonalUebersicht.AllowDrop = true;
            this.listViewPersonalUebersicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPersonalUebersicht.FullRowSelect = true;
            this.listViewPersonalUebersicht.HideSelection = false;
            this.listViewPersonalUebersicht.Location = new System.Drawing.Point(0, 27);
            this.listViewPersonalUebersicht.MultiSelect = false;
            this.listViewPersonalUebersicht.Name = "listViewPersonalUebersicht";
            this.listViewPersonalUebersicht.ShowGroups = false;
            this.listViewPersonalUebersicht.Size = new System.Drawing.Size(461, 123);
            this.listViewPersonalUebersicht.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewPersonalUebersicht.TabIndex = 1;
            this.listViewPersonalUebersicht.UseCompatibleStateImageBehavior = false;
            this.listViewPersonalUebersicht.View = System.Windows.Forms.View.Details;
            this.listViewPersonalUebersicht.SelectedIndexChanged += new System.EventHandler(this.listViewPersonalUebersicht_SelectedIndexChanged);
            this.listViewPersonalUebersicht.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewPersonalUebersicht_DragDrop);
            this.listViewPersonalUebersicht.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewPersonalUebersicht_ColumnClick);
            this.listViewPersonalUebersicht.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.listViewPersonalUebersicht_PreviewKeyDown);
            this.listViewPersonalUebersicht.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewPersonalUebersicht_DragEnter);
            this.listViewPersonalUebersicht.DragLeave += new System.EventHandler(this.listViewPersonalUebersicht_DragLeave);
            this.listViewPersonalUebersicht.DragOver += new System.Windows.Forms.DragEventHandler(this.listViewPersonalUebersicht_DragOver);
            // 
            // MiroZaPersonalUebersicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewPersonalUebersicht);
            this.Controls.Add(this.toolStripPersonalUebersicht);
            this.Name = "MiroZaPersonalUebersicht";
            this.Size = new System.Drawing.Size(461, 150);
            this.toolStripPersonalUebersicht.ResumeLayout(false);
            this.toolStripPersonalUebersicht.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
