/*
 * Shows diary entries from an int-keyed dictionary of MiroZaEtbEintrag objects in a details
 * ListView, with a read-only detail pane below it. Setting Dictionary, changing the type filter or
 * toggling grouping rebuilds the list through UpdateProject, which passes each matching entry to
 * addItem. Selecting a row copies its subitem texts into the detail pane. New entries and
 * supplements are edited in MiroZaEtbEntryDialog and handed out through EntryAdded, while clearing
 * and automatic entries are only signalled through ClearEtb and AutoEntriesChange. The column
 * order set in the constructor is shared by addItem and the selection handler through fixed
 * subitem indices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Erzeugt einen Etb-Benutzer-Control
    /// </summary>
    public partial class MiroZaEtb : UserControl
    {
        /// <summary>
        /// Entries to display, keyed by the number shown in the "Nr." column; the keys are read
        /// back from that column when a supplement is created.
        /// </summary>
        private Dictionary<int, MiroZaEtbEintrag> dictionary
            = new Dictionary<int, MiroZaEtbEintrag>();
        /// <summary>
        /// Holds the filter combo box text, either "Alle" or one of the enum names of
        /// MiroZaEnumEtbEntryType, and is compared against each entry's Art.ToString().
        /// </summary>
        private string Filter;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiroZaEtb()
        {
            // Must run first, because the list view, combo box and detail controls used below are
            // created here.
            InitializeComponent();
            //Spalten definieren
            lVEtb.Columns.Add("Nr.",50,HorizontalAlignment.Center);
            lVEtb.Columns.Add("Zeit",120,HorizontalAlignment.Center);
            lVEtb.Columns.Add("Inhalt", 200, HorizontalAlignment.Left);
            lVEtb.Columns.Add("Bemerkungen", 100, HorizontalAlignment.Left);
            lVEtb.Columns.Add("Anhang", 100, HorizontalAlignment.Left);
            lVEtb.Columns.Add("Ergänzung zu", 100, HorizontalAlignment.Center);
            lVEtb.Columns.Add("Erfassungszeit", 120, HorizontalAlignment.Center);
            //Gruppen definieren
            foreach (string actString in Enum.GetNames(typeof(MiroZaEnumEtbEntryType)))
            {
                // One group per enum name, with the name as key, so addItem can look up a group
                // with Art.ToString().
                lVEtb.Groups.Add(actString, actString);
            }
            //Images
            lVEtb.SmallImageList = new ImageList();
            // Images are registered by key; addItem looks the index up with IndexOfKey instead of
            // relying on positions.
            lVEtb.SmallImageList.Images.Add("ArrowUp", MiroZaResources.ColumnIconUp);
            lVEtb.SmallImageList.Images.Add("ArrowDown", MiroZaResources.ColumnIconDown);
            lVEtb.SmallImageList.Images.Add("auto", MiroZaResources.lVI_Etb_Auto);
            lVEtb.SmallImageList.Images.Add("man", MiroZaResources.lVI_Etb_Manuell);
            lVEtb.SmallImageList.Images.Add("erg", MiroZaResources.lVI_Etb_Ergaenz);

            //tSCBFilter
            this.tSCBFilter.Items.Add("Alle");
            // The filter offers "Alle" plus every enum name, which matches exactly the strings
            // UpdateProject compares against.
            this.tSCBFilter.Items.AddRange(Enum.GetNames(typeof(MiroZaEnumEtbEntryType)));
            // Selecting an item here raises SelectedIndexChanged, which sets Filter and fills the
            // list for the first time.
            tSCBFilter.SelectedItem = "Alle";

            // Starts with a sorter on column 0, ascending, which agrees with the designer's
            // Sorting setting.
            lVEtb.ListViewItemSorter = new ListViewComparer(0, SortOrder.Ascending);
        }

        /// <summary>
        /// Ermöglicht den Zugriff auf die Einträge, die angezeigt werden sollen
        /// </summary>
        [Browsable(false)]
        public Dictionary<int, MiroZaEtbEintrag> Dictionary
        {
            // Write-only; assigning a new dictionary immediately rebuilds the list.
            set
            {
                dictionary = value;
                UpdateProject();
            }
        }

        #region Eigene Ereignisse

        /// <summary>
        /// Eigens Ereignis "Neuer Eintrag"
        /// </summary>
        public event EtbEntryAdded EntryAdded;
        /// <summary>
        /// Eigenes Ereignis "Tagebuch leeren"
        /// </summary>
        public event EtbClear ClearEtb;
        /// <summary>
        /// Eigenes Ereignis "Automatische Einträge"
        /// </summary>
        public event EtbAutoEntries AutoEntriesChange;

        #endregion

        #region Ereignisbehandler

        /// <summary>
        /// Re-runs the detail pane layout, because its sizes are computed by hand rather than
        /// anchored.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The layout handler ignores its arguments, so null is passed for both.
            sCEtb_SplitterMoved(null, null);
        }
        //Anzeige der Details nach Selektion eines Eintrages
        private void lVEtb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one index is selected and the first one is used.
            if (lVEtb.SelectedIndices.Count > 0)
            {
                int actIndex = lVEtb.SelectedIndices[0];
                lNummer.Text = "Eintrag " + lVEtb.Items[actIndex].Text;
                // If entry time and capture time texts differ, the label shows both; otherwise
                // only the entry time is shown.
                if (lVEtb.Items[actIndex].SubItems[1].Text != lVEtb.Items[actIndex].SubItems[6].Text)
                {
                    lZeit.Text = lVEtb.Items[actIndex].SubItems[1].Text;
                    lZeit.Text += " (Erfasst: " + lVEtb.Items[actIndex].SubItems[6].Text + ")";
                }
                else
                {
                    lZeit.Text = lVEtb.Items[actIndex].SubItems[1].Text;
                }
                tBInhalt.Text = lVEtb.Items[actIndex].SubItems[2].Text;
                tbBemerkungen.Text = lVEtb.Items[actIndex].SubItems[3].Text;
                this.tBAnhang.Text = lVEtb.Items[actIndex].SubItems[4].Text;
            }
            else
            {
                // With nothing selected, the pane returns to placeholder texts and empty boxes.
                lNummer.Text = "Nr";
                lZeit.Text = "Zeit";
                tBInhalt.Text = "";
                tbBemerkungen.Text = "";
                this.tBAnhang.Text = "";
            }
        }
        //Anzeige der Einträge in ein ListView
        /// <summary>
        /// Anzeige der Einträge in ein ListView
        /// </summary>
        public void UpdateProject()
        {
            // If the dictionary is null, the existing items are left in place.
            if (dictionary!=null)
            {
                lVEtb.Items.Clear();
                lVEtb.BeginUpdate();
                
                DateTime defaultDate = new DateTime();
                foreach (KeyValuePair<int, MiroZaEtbEintrag> kvp in dictionary)
                {
                    // An entry whose capture time still has the default DateTime value gets its
                    // entry time copied in. This writes back into the shared dictionary object,
                    // not just the display.
                    if (kvp.Value.Zeitstempel == defaultDate)
                    {
                        kvp.Value.Zeitstempel=kvp.Value.Zeitpunkt;
                    }
                    // "Alle" lets every entry through; otherwise only entries whose type name
                    // equals the filter text are added.
                    if ((kvp.Value.Art.ToString() == Filter) || (Filter == "Alle"))
                    {
                        addItem(kvp);
                    }
                }
                
            }
            lVEtb.EndUpdate();
            lVEtb.Refresh();
            // Mono raises no SelectedIndexChanged when the items are cleared, so the detail pane
            // is brought in line with the (now empty) selection here.
            lVEtb_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fügt einen Eintrag dem ListView hinzu
        /// </summary>
        /// <param name="actObject">Kvp des gewünschten Eintrages</param>
        private void addItem(KeyValuePair<int, MiroZaEtbEintrag> actObject)
        {
            // The seven strings are collected in the same order as the constructor's columns, with
            // Parent as "Ergänzung zu" and the capture time last.
            int imageIndex;
            string sNummer = actObject.Key.ToString();
            string sZeit = actObject.Value.Zeitpunkt.ToString();
            string sErfasst = actObject.Value.Zeitstempel.ToString();
            string sInhalt = actObject.Value.Inhalt;
            string sBemerkung = actObject.Value.Bemerkungen;
            string sAnhang = actObject.Value.Anhang;
            string sParent = actObject.Value.Parent.ToString();
            switch (actObject.Value.Art)
            {
                case MiroZaEnumEtbEntryType.automatisch:
                    imageIndex = lVEtb.SmallImageList.Images.IndexOfKey("auto");
                    break;
                case MiroZaEnumEtbEntryType.manuell:
                    imageIndex = lVEtb.SmallImageList.Images.IndexOfKey("man");
                    break;
                case MiroZaEnumEtbEntryType.ergaenzung:
                    imageIndex = lVEtb.SmallImageList.Images.IndexOfKey("erg");
                    break;
                // Any type without its own case falls back to the manual icon.
                default:
                    imageIndex = lVEtb.SmallImageList.Images.IndexOfKey("man");
                    break;
            }
            // The group lookup by type name finds a group for every enum value, because the
            // constructor added one per enum name.
            lVEtb.Items.Add(new ListViewItem(new string[] 
                { sNummer, sZeit, sInhalt, sBemerkung, sAnhang, sParent, sErfasst }, 
                imageIndex, lVEtb.Groups[actObject.Value.Art.ToString()]));
        }

        /// <summary>
        /// Only on OK are the dialog's fields copied into the entry and the entry raised through
        /// EntryAdded. This control never adds it to dictionary itself, so the list changes only
        /// when UpdateProject runs or Dictionary is set again.
        /// </summary>
        private void ShowEntryDialog(MiroZaEtbEintrag theEntry)
        {
            MiroZaEtbEntryDialog form = new MiroZaEtbEntryDialog(theEntry);
            if (form.ShowDialog() == DialogResult.OK)
            {
                theEntry.Inhalt = form.tBInhalt.Text;
                theEntry.Bemerkungen = form.tBBemerkung.Text;
                theEntry.Anhang = form.tBAnhang.Text;
                theEntry.Zeitpunkt = form.dTPZeit.Value;
                EntryAdded(this, theEntry);
                
            }
            form.Dispose();
        }

        #endregion

        #region ToolStrip

        /// <summary>
        /// Grouping is toggled, and then the list is rebuilt so items are placed into their groups
        /// again.
        /// </summary>
        private void tSBShowGroups_Click(object sender, EventArgs e)
        {
            lVEtb.ShowGroups = tSBShowGroups.Checked;
            UpdateProject();
        }
        private void tSCBFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Storing the text first matters, because UpdateProject reads Filter.
            Filter = tSCBFilter.SelectedItem.ToString();
            UpdateProject();
        }
        private void lVEtb_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Any header images are removed from every column.
            foreach (ColumnHeader actCH in lVEtb.Columns)
            {
                if (actCH.ImageKey != "")
                {
                    actCH.ImageKey = "";
                }
            }
            // The direction flips on each click whatever column was clicked, and a new comparer
            // for the clicked column is installed.
            if (lVEtb.Sorting == SortOrder.Ascending)
            {
                lVEtb.Sorting = SortOrder.Descending;
                lVEtb.ListViewItemSorter = new ListViewComparer(e.Column, SortOrder.Descending);
            }
            else
            {
                lVEtb.Sorting = SortOrder.Ascending;
                lVEtb.ListViewItemSorter = new ListViewComparer(e.Column, SortOrder.Ascending);
            }
        }
        private void tSBEtbClear_Click(object sender, EventArgs e)
        {
            // Only raises the event; the list is not cleared here.
            ClearEtb(this);
        }
        private void tSBEintrag_Click(object sender, EventArgs e)
        {
            // The parameterless constructor makes a manual entry stamped with the current time.
            MiroZaEtbEintrag theEntry = new MiroZaEtbEintrag();
            ShowEntryDialog(theEntry);
        }
        private void tSBErgaenzung_Click(object sender, EventArgs e)
        {
            if (lVEtb.SelectedIndices.Count > 0)
            {
                int actIndex = lVEtb.SelectedIndices[0];
                // The selected row's "Nr." text is parsed back into its dictionary key and becomes
                // the parent number of a new supplement entry.
                MiroZaEtbEintrag theEntry = new MiroZaEtbEintrag(Convert.ToInt32(lVEtb.Items[actIndex].Text));
                ShowEntryDialog(theEntry);
            }
            else
            {
                MessageBox.Show("Kein Eintrag ausgewählt, der ergänzt werden kann");
            }
        }
        private void tSBAutoEntries_Click(object sender, EventArgs e)
        {
            // Reports the button's new checked state; the designer hides this button.
            AutoEntriesChange(this, tSBAutoEntries.Checked);
        }
        #endregion

        private void sCEtb_SplitterMoved(object sender, SplitterEventArgs e)
        {
            tBInhalt.Left = 5;
            tbBemerkungen.Left = 5;
            tBAnhang.Left = 5;
            lInhalt.Left = 5;
            lBemerkung.Left = 5;
            lAnhang.Left = 5;
            lNummer.Left = 5;
            lZeit.Left = 100;

            // Inhalt and Bemerkungen share the height that remains after a fixed 128 pixels, with
            // a minimum of 40. For example, a panel height of 217 gives (217 - 128) / 2 = 44, and
            // 200 gives 36, which is raised to 40.
            int eachHeight = (pDetails.Height - 128) / 2;
            if (eachHeight<40)
            {
                eachHeight = 40;
            }
            // For example, a panel width of 515 gives text boxes 475 wide.
            int eachWidth = pDetails.Width - 40;
            tBInhalt.Width = tbBemerkungen.Width = tBAnhang.Width = eachWidth;
            tBInhalt.Height = tbBemerkungen.Height = eachHeight;
            lNummer.Top = pDetails.Top + 5;
            lZeit.Top = pDetails.Top + 8;
            // The controls are stacked from top to bottom, with each label 10 pixels below the
            // previous box and each box 5 pixels below its label. The order of these assignments
            // matters because each one reads the Bottom of the one before.
            lInhalt.Top = lNummer.Bottom + 10;
            tBInhalt.Top = lInhalt.Bottom + 5;
            lBemerkung.Top = tBInhalt.Bottom + 10;
            tbBemerkungen.Top = lBemerkung.Bottom + 5;
            lAnhang.Top = tbBemerkungen.Bottom + 10;
            tBAnhang.Top = lAnhang.Bottom + 5;
        }
    }
}
