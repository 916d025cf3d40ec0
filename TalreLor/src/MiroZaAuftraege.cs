/*
 * Shows the orders held in a number-keyed dictionary as rows of a ListView, filtered by status and
 * optionally grouped by recipient unit or by status, with the embedded details control below
 * showing the selected order. Each row's first column is the order number, and every action parses
 * it back to look the order up in the dictionary. Creating and editing unlock the details control
 * and disable list and toolbar until its AuftragEdited event ends the edit. The control itself
 * never adds to or removes from the dictionary: adding, changing and deleting are passed to the
 * host through AuftragAdded, AuftragChanged and AuftragDeleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace TalreLor
{
    public partial class MiroZaAuftraege : UserControl
    {
        /// <summary>
        /// Shared with the host through the Dictionary setter; the key is the order number shown in
        /// the first column, and UpdateProject rebuilds every row from it.
        /// </summary>
        Dictionary<int, MiroZaAuftrag> dictionary = new Dictionary<int, MiroZaAuftrag>();  // Liste für die Anzeige aller Objekte
        /// <summary>
        /// Received through TactElements and handed on to the details control.
        /// </summary>
        SortedDictionary<string, MiroZaTaktischesElement> tactelements = new SortedDictionary<string, MiroZaTaktischesElement>();  // Liste für die Empfänger von Aufträgen
        /// <summary>
        /// Holds the text of the chosen filter entry, either "Alle" or one enum name of
        /// MiroZaEnumAuftrStatus, which UpdateProject compares with each order's Status.ToString().
        /// </summary>
        string Filter;  // Filterkriterium 
        /// <summary>
        /// A row position, not an order number; it follows the current sort order and is used to
        /// select a row again after editing or deleting.
        /// </summary>
        int actIndex;   // Index des selektierten Eintrages im Listview

        public MiroZaAuftraege()
        {

            InitializeComponent();

            // Listview Einheiten: Spalten erstellen
            this.lVAuftraege.Columns.Add("Nr.", 50, HorizontalAlignment.Center);
            // The column order must match the order of the seven strings built in addItem, and
            // lVAuftraege_ColumnClick finds the status column by its header text "Status".
            this.lVAuftraege.Columns.Add("Eingang", 120, HorizontalAlignment.Center);
            this.lVAuftraege.Columns.Add("Inhalt", 300, HorizontalAlignment.Left);
            this.lVAuftraege.Columns.Add("Status", 70, HorizontalAlignment.Center);
            this.lVAuftraege.Columns.Add("Übermittlung", 80, HorizontalAlignment.Center);
            this.lVAuftraege.Columns.Add("Absender", 170, HorizontalAlignment.Left);
            this.lVAuftraege.Columns.Add("Verfasser", 170, HorizontalAlignment.Left);

            // Bildchen für den Listview initialisieren und hinzufügen
            lVAuftraege.SmallImageList = new ImageList();
            // Images are reached by key, so their position in the list does not matter to addItem;
            // the four status keys are the ones its switch looks up.
            lVAuftraege.SmallImageList.Images.Add("ArrowUp", MiroZaResources.ColumnIconUp);
            lVAuftraege.SmallImageList.Images.Add("ArrowDown", MiroZaResources.ColumnIconDown);
            lVAuftraege.SmallImageList.Images.Add("erst", MiroZaResources.lVI_Auftr_Erstellt);
            lVAuftraege.SmallImageList.Images.Add("ueberm", MiroZaResources.lVI_Auftr_Uebermittelt);
            lVAuftraege.SmallImageList.Images.Add("inarb", MiroZaResources.lVI_Auftr_InArbeit);
            lVAuftraege.SmallImageList.Images.Add("erled", MiroZaResources.lVI_Auftr_Erledigt);

            // Comboboxen initialisieren
            tSCBFilter.Items.Add("Alle");
            // The entries after "Alle" are exactly the enum names, which is what UpdateProject
            // compares with Status.ToString().
            tSCBFilter.Items.AddRange(Enum.GetNames(typeof(MiroZaEnumAuftrStatus)));
            // Setting the selection raises tSCBFilter_SelectedIndexChanged, which sets Filter to
            // "Alle" and fills the list once already; without it Filter would stay null and
            // UpdateProject would match no order.
            tSCBFilter.SelectedItem = "Alle";

            //Sorter initialisieren
            lVAuftraege.ListViewItemSorter = new ListViewComparer(0, SortOrder.Ascending);

            // Gruppen initialisieren 
            InitLVAuftraege();

            // Projekt updaten
            UpdateProject();

            // FormAuftrDetails initialisieren
            miroZaAuftrDetails1.LockForm = true;
            // The subscription must be in place before any edit starts, because this handler is
            // the only place that enables list and toolbar again.
            miroZaAuftrDetails1.AuftragEdited += this.miroZaAuftrDetails1_AuftragEdited;
        }
        /// <summary>
        /// Event, das beim Beenden der Arbeit im FormAuftrDetails ausgelöst wird
        /// </summary>
        /// <param name="sender">Sender des Events</param>
        /// <param name="e">EventArgs des Events - hier AuftragEventsArgs</param>
        private void miroZaAuftrDetails1_AuftragEdited(object sender, AuftragEventArgs e)
        {
            //Gruppen neu initialisieren
            InitLVEinheiten();
            // When the edit is not accepted, nothing is sent to the host.
            if (e.Accept)
            {
                // Number 0 marks a new order, as set by tSBAuftrag_Click.
                if (e.Number == 0)
                {
                    // The history starts with the creation time before the host sees the order.
                    e.Auftrag.Verlauf = "Erstellt: " + DateTime.Now.ToString();
                    // Event nach Hinzufügen eines neuen Empfängers im taktlage-Formular aktivieren
                    AuftragAdded(this, e.Auftrag);
                    // AddAuftrag hat dem Auftrag seine Nummer gegeben.
                    e.Number = dictionary.First(a => a.Value == e.Auftrag).Key;
                }
                else
                {
                    // For an existing order the host gets the whole event args, including the
                    // number.
                    AuftragChanged(this, e);
                }
                // Die Zeile des gespeicherten Auftrags wird über ihre Nummer gesucht, wie die Liste auch sortiert ist.
                foreach (ListViewItem row in lVAuftraege.Items)
                {
                    // The loop does not stop at a match, so with unit grouping, where one order
                    // has a row per recipient, the last of those rows wins; if no row matches, for
                    // example because the filter hides the order, actIndex keeps its old value.
                    if (row.Text == e.Number.ToString())
                    {
                        actIndex = row.Index;
                    }
                }
            }
            else
            {
                // Abbrechen verwirft die Eingaben: die Auswahl unten zeigt den Auftrag neu an.
                miroZaAuftrDetails1.Clear();
                lVAuftraege.SelectedItems.Clear();
            }
            // Locked again in both cases so the details are read-only while browsing.
            miroZaAuftrDetails1.LockForm = true;
            lVAuftraege.Enabled = true;

            // Index am Ende neu selektieren
            if (lVAuftraege.Items.Count != 0)
            {
                // Clamped into range: with actIndex 5 and three rows, row 2, the last one, is
                // selected. Selecting raises lVAuftraege_SelectedIndexChanged, which loads that
                // order into the details.
                if (actIndex < lVAuftraege.Items.Count)
                {
                    lVAuftraege.Items[actIndex].Selected = true;
                }
                else
                {
                    lVAuftraege.Items[lVAuftraege.Items.Count - 1].Selected = true;
                }
            }
            // Gives the list the keyboard focus again.
            lVAuftraege.Select();
            toolStripEtb.Enabled = true;
            // Scrolls the details panel back to its top.
            sCAuftraege.Panel2.AutoScrollPosition = new Point(0, 0);
            // Printing runs after the reselection, so it prints the order of the row that is
            // selected now.
            if (e.Print)
            {
                this.tSBPrintSingle_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Getter und Setter für die Dictionary
        /// </summary>
        [Browsable(false)]
        public Dictionary<int, MiroZaAuftrag> Dictionary
        {
            // Write-only: replaces the reference shared with the host and rebuilds the rows at
            // once; unit groups are not rebuilt here.
            set
            {
                dictionary = value;
                UpdateProject();
            }
        }



        [Browsable(false)]
        public SortedDictionary<string, MiroZaTaktischesElement> TactElements
        {
            // Write-only; the value is also passed on to the details control.
            set
            {
                tactelements = value;
                miroZaAuftrDetails1.Elements = tactelements;
            }
        }


        /// <summary>
        /// Eine Eventvariable, die auf einen Eventhandler verweist.
        /// </summary>
        /// <param name="sender">Das Sender des Events</param>
        /// <param name="e">Argument des Events</param>
        public event AuftragAddedEventHandler AuftragAdded;
        /// <summary>
        /// All three events are invoked without a null check, so a host must subscribe before an
        /// order is created, changed or deleted.
        /// </summary>
        public event AuftragChangedEventHandler AuftragChanged;
        public event AuftragDeletedEventHandler AuftragDeleted;
        #region Von Fromular getriggerte Methoden

        /// <summary>
        /// Wechsel der Listview-Selektion -> Die Details zum jeweiligen Auftrag anzeigen
        /// </summary>
        /// <param name="sender">Das Sender des Events</param>
        /// <param name="e">Argument des Events</param>
        private void lVAuftraege_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when the selection is cleared, and then empties the details. MultiSelect
            // is off, so only SelectedItems[0] matters.
            if (dictionary.Count != 0 && lVAuftraege.SelectedItems.Count != 0)
            {
                MiroZaAuftrag auftrag = new MiroZaAuftrag();
                // The row text is the order number written by addItem, so parsing succeeds for
                // rows it created.
                int nummer = Int32.Parse(lVAuftraege.SelectedItems[0].Text);
                actIndex = lVAuftraege.SelectedItems[0].Index;
                // If the number is no longer a key, the details keep their previous content.
                if (dictionary.TryGetValue(nummer, out auftrag))
                {
                    miroZaAuftrDetails1.Nummer = nummer;
                    miroZaAuftrDetails1.Auftrag = auftrag;
                }
            }
            else
            {
                miroZaAuftrDetails1.Clear();
            }
        }


        /// <summary>
        /// Neuen Auftrag hinzufügen, neues Auftragsmodul laden
        /// </summary>
        /// <param name="sender">Das Sender des Events</param>
        /// <param name="e">Argument des Events</param>
        private void tSBAuftrag_Click(object sender, EventArgs e)
        {
            MiroZaAuftrag newAuftrag = new MiroZaAuftrag();
            // 0 tells miroZaAuftrDetails1_AuftragEdited that this is a new order.
            miroZaAuftrDetails1.Nummer = 0;
            miroZaAuftrDetails1.Auftrag = newAuftrag;
            // Unlocks the details control for input; the edit ends through its AuftragEdited
            // event.
            miroZaAuftrDetails1.LockForm = false;
            // While editing, the list and toolbar are disabled so a new selection cannot replace
            // the order under edit. miroZaAuftrDetails1_AuftragEdited enables them again.
            lVAuftraege.Enabled = false;
            toolStripEtb.Enabled = false;
        }


        /// <summary>
        /// Auftrag bearbeiten
        /// </summary>
        /// <param name="sender">Das Sender des Events</param>
        /// <param name="e">Argument des Events</param>
        private void tSBBearbeiten_Click(object sender, EventArgs e)
        {
            // Also wired to the list's DoubleClick.
            if (lVAuftraege.SelectedIndices.Count != 0)
            {
                MiroZaAuftrag actAuftrag = new MiroZaAuftrag();
                int actNummer = Int32.Parse(lVAuftraege.SelectedItems[0].Text);
                // Same steps as for a new order, but with the real number, so
                // miroZaAuftrDetails1_AuftragEdited raises AuftragChanged instead of AuftragAdded.
                if (dictionary.TryGetValue(actNummer, out actAuftrag))
                {
                    miroZaAuftrDetails1.Nummer = actNummer;
                    miroZaAuftrDetails1.Auftrag = actAuftrag;
                    miroZaAuftrDetails1.LockForm = false;
                    lVAuftraege.Enabled = false;
                    toolStripEtb.Enabled = false;
                }
            }
            else
            {
                MessageBox.Show("Kein Auftrag ausgewählt!", "Auftrag bearbeiten", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Auftrag löschen
        /// </summary>
        /// <param name="sender">Das Sender des Events</param>
        /// <param name="e">Argument des Events</param>
        private void tSBDelete_Click(object sender, EventArgs e)
        {
            if (lVAuftraege.SelectedIndices.Count != 0)
            {
                // Number and row position are read before AuftragDeleted is raised, so they
                // describe the row as it was.
                int nummer = Int32.Parse(lVAuftraege.SelectedItems[0].Text);
                actIndex = lVAuftraege.SelectedItems[0].Index;
                AuftragDeleted(this, nummer);

                // Index am Ende neu selektieren
                if (lVAuftraege.Items.Count != 0)
                {
                    // Selects the row at the old position, clamped into range: with actIndex 4 and
                    // four rows left, row 3 is selected.
                    if (actIndex < 0)
                    {
                        lVAuftraege.Items[0].Selected = true;
                    }
                    else if (actIndex >= lVAuftraege.Items.Count)
                    {
                        lVAuftraege.Items[lVAuftraege.Items.Count - 1].Selected = true;
                    }
                    else
                    {
                        lVAuftraege.Items[actIndex].Selected = true;
                    }
                }
                else
                {
                    // An empty list leaves nothing to select, so the details are emptied directly.
                    miroZaAuftrDetails1.Clear();
                }
                lVAuftraege.Select();
            }
            else
            {
                MessageBox.Show("Kein Auftrag ausgewählt!", "Auftrag löschen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void tSCBFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filter takes the entry's text and the rows are rebuilt with it.
            Filter = tSCBFilter.SelectedItem.ToString();
            UpdateProject();
        }

        private void tSBPrintSingle_Click(object sender, EventArgs e)
        {
            // Prints the order of the selected row; miroZaAuftrDetails1_AuftragEdited also calls
            // this when the edit asked for printing.
            if (lVAuftraege.SelectedIndices.Count != 0)
            {
                MiroZaAuftrag actAuftrag = new MiroZaAuftrag();
                int actNummer = Int32.Parse(lVAuftraege.SelectedItems[0].Text);
                if (dictionary.TryGetValue(actNummer, out actAuftrag))
                {
                    actAuftrag.PrintSingle(actNummer);
                }
            }
            else
            {
                MessageBox.Show("Kein Auftrag ausgewählt!", "Auftrag bearbeiten", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void einheitenTSMI_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled Checked before Click runs. The two grouping items
            // exclude each other, and UpdateProject then places every row into the group for the
            // current mode.
            if (einheitenTSMI.Checked == true)
            {
                statusTSMI.Checked = false;
                InitLVEinheiten();
                lVAuftraege.ShowGroups = true;
            }
            else
            {
                lVAuftraege.ShowGroups = false;
            }
            UpdateProject();
        }

        private void statusTSMI_Click(object sender, EventArgs e)
        {
            // Mirror of einheitenTSMI_Click for grouping by status.
            if (statusTSMI.Checked == true)
            {
                einheitenTSMI.Checked = false;
                InitLVAuftraege();
                lVAuftraege.ShowGroups = true;
            }
            else
            {
                lVAuftraege.ShowGroups = false;
            }
            UpdateProject();
        }
        /// <summary>
        /// Sortierung nach Spalten des Auftragslistview
        /// </summary>
        private void lVAuftraege_ColumnClick(object sender, ColumnClickEventArgs e)
        {

            // Removes any header image before the new sort.
            foreach (ColumnHeader item in lVAuftraege.Columns)
            {
                if (item.ImageKey != "")
                {
                    item.ImageKey = "";
                }
            }

            // The direction toggles on every click whatever column is clicked, so clicking another
            // column after an ascending sort sorts it descending. The status column gets
            // AuftrStatComparer, built without a column index; other columns use ListViewComparer
            // with the clicked index.
            if (lVAuftraege.Sorting == SortOrder.Ascending)
            {
                if (lVAuftraege.Columns[e.Column].Text == "Status")
                {
                    lVAuftraege.ListViewItemSorter = new AuftrStatComparer(SortOrder.Descending);
                }
                else
                {
                    lVAuftraege.ListViewItemSorter = new ListViewComparer(e.Column, SortOrder.Descending);
                }
                lVAuftraege.Sorting = SortOrder.Descending;
            }
            else
            {
                if (lVAuftraege.Columns[e.Column].Text == "Status")
                {
                    lVAuftraege.ListViewItemSorter = new AuftrStatComparer(SortOrder.Ascending);
                }
                else
                {
                    lVAuftraege.ListViewItemSorter = new ListViewComparer(e.Column, SortOrder.Ascending);
                }
                lVAuftraege.Sorting = SortOrder.Ascending;
            }
        }
        #endregion
        /// <summary>
        /// Fügt temporär ein drittes Bild zum Gruppendropdownbutton hinzu
        /// </summary>
        /// <param name="sender">Das Sender des Events</param>
        /// <param name="e">Argument des Events</param>
        private void tSDDGroups_Paint(object sender, PaintEventArgs e)
        {
            // Only while a grouping is active is the button painted over as a marker.
            if ((einheitenTSMI.Checked == true) || (statusTSMI.Checked == true))
            {
                Graphics g = e.Graphics;
                // The gradient spans 32 pixels but only the top 24 are filled, so the fill goes
                // from white to three quarters of the way to orange (24/32).
                Rectangle rectTotal = new Rectangle(0, 0, 23, 32);
                Rectangle rectNow = new Rectangle(0, 0, 23, 24);
                using (LinearGradientBrush LGorange = new LinearGradientBrush(rectTotal, Color.White, Color.Orange, 90))
                {
                    g.FillRectangle(LGorange, rectNow);
                }
                using (Pen pen = new Pen(Brushes.Black))
                {
                    g.DrawRectangle(pen, rectNow);
                }
                // The icon is drawn again because the fill covers the one the button drew.
                g.DrawImage(tSDDGroups.Image, new Point(2, 2));
            }
        }
        /// <summary>
        /// Update der Listview-Inhalte Aufträge
        /// </summary>
        public void UpdateProject()
        {
            // Rows are rebuilt from scratch; an order gets a row only when its Status.ToString()
            // equals Filter or Filter is "Alle".
            if (dictionary != null)
            {
                lVAuftraege.Items.Clear();
                lVAuftraege.BeginUpdate();

                foreach (KeyValuePair<int, MiroZaAuftrag> item in dictionary)
                {
                    if (item.Value.Status.ToString() == Filter || Filter == "Alle")
                    {
                        addItem(item);
                    }
                }

            }


            lVAuftraege.EndUpdate();
            // Forces an immediate repaint after the rebuild.
            lVAuftraege.Refresh();
        }
        /// <summary>
        /// Initialisiert die Gruppen im Listview Auftragsverwaltung
        /// </summary>
        private void InitLVAuftraege()
        {
            // Adds one group per status name, keyed by that name, skipping existing ones so
            // repeated calls add nothing twice. No groups are removed here, so status and unit
            // groups share one collection.
            foreach (string item in Enum.GetNames(typeof(MiroZaEnumAuftrStatus)))
            {
                if (lVAuftraege.Groups[item] == null)
                {
                    lVAuftraege.Groups.Add(item, item);
                }
            }

        }
        /// <summary>
        /// Initialisiert die Gruppen im Listview Auftragsverwaltung
        /// durch überprüfung der Aufträge auf Einheitsnamen
        /// </summary>
        private void InitLVEinheiten()
        {
            // Adds a group named by the Rufname of each recipient of each order if missing; the
            // "noUnit" group is added inside the loop, so only when the dictionary holds at least
            // one order.
            foreach (KeyValuePair<int, MiroZaAuftrag> item in dictionary)
            {
                if (item.Value.Empfaenger.Count != 0)
                {
                    foreach (MiroZaTaktischesElement item2 in item.Value.Empfaenger)
                    {
                        ListViewGroup LVG = new ListViewGroup(item2.Rufname, item2.Rufname);
                        // Groups.Contains vergleicht Objekte, deshalb wird nach dem Namen gesucht.
                        if (lVAuftraege.Groups[item2.Rufname] == null)
                        {
                            lVAuftraege.Groups.Add(LVG);
                        }
                    }
                }
                if (lVAuftraege.Groups["noUnit"] == null)
                {
                    lVAuftraege.Groups.Add("noUnit", "Keine Einheit");
                }
            }

        }
        /// <summary>
        /// Fügt einen Auftrag hinzu
        /// </summary>
        /// <param name="actObject">Auftrag, der hinzugefügt wird</param>
        private void addItem(KeyValuePair<int, MiroZaAuftrag> actObject)
        {
            // The SmallImageList position of the status icon; a status not listed in the switch
            // falls back to the icon of Erstellt.
            int Index;

            string Nummer = actObject.Key.ToString();
            string eingang = actObject.Value.Eingang.ToString();
            string inhalt = actObject.Value.Inhalt;
            string status = actObject.Value.Status.ToString();
            string uebermittlung = actObject.Value.Ueberm.ToString();
            string absender = actObject.Value.Absender;
            string verfasser = actObject.Value.Verfasser;

            switch (actObject.Value.Status)
            {
                case MiroZaEnumAuftrStatus.Erstellt:
                    Index = lVAuftraege.SmallImageList.Images.IndexOfKey("erst");
                    break;
                case MiroZaEnumAuftrStatus.Übermittelt:
                    Index = lVAuftraege.SmallImageList.Images.IndexOfKey("ueberm");
                    break;
                case MiroZaEnumAuftrStatus.in_Arbeit:
                    Index = lVAuftraege.SmallImageList.Images.IndexOfKey("inarb");
                    break;
                case MiroZaEnumAuftrStatus.Erledigt:
                    Index = lVAuftraege.SmallImageList.Images.IndexOfKey("erled");
                    break;
                default:
                    Index = lVAuftraege.SmallImageList.Images.IndexOfKey("erst");
                    break;
            }
            // With unit grouping an order appears once per recipient, all rows carrying the same
            // number; a recipient whose group does not exist gets a null group and its row stays
            // ungrouped.
            if (einheitenTSMI.Checked == true)
            {
                if (actObject.Value.Empfaenger.Count != 0)
                {
                    foreach (MiroZaTaktischesElement item in actObject.Value.Empfaenger)
                    {
                        lVAuftraege.Items.Add(new ListViewItem(new string[] { Nummer, eingang, inhalt, status, uebermittlung, absender, verfasser }, Index, lVAuftraege.Groups[item.Rufname]));
                    }
                }
                else
                {
                    lVAuftraege.Items.Add(new ListViewItem(new string[] { Nummer, eingang, inhalt, status, uebermittlung, absender, verfasser }, Index, lVAuftraege.Groups["noUnit"]));
                }
            }
            else
            {
                // Without unit grouping the row goes into its status group even when grouping is
                // off; ShowGroups decides whether groups appear.
                lVAuftraege.Items.Add(new ListViewItem(new string[] { Nummer, eingang, inhalt, status, uebermittlung, absender, verfasser }, Index, lVAuftraege.Groups[actObject.Value.Status.ToString()]));
            }
        }

        /// <summary>
        /// Denkt an das Bereinigen
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container if one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
