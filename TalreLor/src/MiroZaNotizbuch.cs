using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Erzeugt ein Notizbuch-Benutzer-Control
    /// </summary>
    public partial class MiroZaNotizbuch : UserControl
    {
        /// <summary>
        /// Die Notizen des Projektes, nach Nummer. Das Control fügt selbst nichts hinzu.
        /// </summary>
        private Dictionary<int, MiroZaNotiz> dictionary = new Dictionary<int, MiroZaNotiz>();

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiroZaNotizbuch()
        {
            InitializeComponent();
            lVNotizen.Columns.Add("Nr.", 40, HorizontalAlignment.Center);
            lVNotizen.Columns.Add("Zeit", 120, HorizontalAlignment.Center);
            lVNotizen.Columns.Add("Art", 80, HorizontalAlignment.Left);
            lVNotizen.Columns.Add("Text", 300, HorizontalAlignment.Left);
            // The index of an item is the value of its kind, as the names are added in order.
            cBTitel.Items.AddRange(Enum.GetNames(typeof(MiroZaEnumNotizTitel)));
            cBTitel.SelectedIndex = 0;
        }

        /// <summary>
        /// Ermöglicht den Zugriff auf die Notizen, die angezeigt werden sollen
        /// </summary>
        [Browsable(false)]
        public Dictionary<int, MiroZaNotiz> Dictionary
        {
            set
            {
                dictionary = value;
                UpdateProject();
            }
        }

        #region Eigene Ereignisse

        /// <summary>
        /// Eigenes Ereignis "Neue Notiz"
        /// </summary>
        public event EtbEntryAdded EntryAdded;
        /// <summary>
        /// Eigenes Ereignis "Notiz gelöscht"
        /// </summary>
        public event ObjectDeletedEventHandler EntryDeleted;
        /// <summary>
        /// Eigenes Ereignis "Notizbuch leeren"
        /// </summary>
        public event NotizbuchClear ClearNotizbuch;

        #endregion

        /// <summary>
        /// Anzeige der Notizen in einem ListView
        /// </summary>
        private void UpdateProject()
        {
            lVNotizen.BeginUpdate();
            lVNotizen.Items.Clear();
            foreach (KeyValuePair<int, MiroZaNotiz> kvp in dictionary)
            {
                ListViewItem item = new ListViewItem(new string[] { kvp.Key.ToString(),
                    kvp.Value.Zeitpunkt.ToString(), kvp.Value.Titel.ToString(), kvp.Value.Text });
                // The note itself travels with the row, so a delete hands on the very instance.
                item.Tag = kvp.Value;
                lVNotizen.Items.Add(item);
            }
            lVNotizen.EndUpdate();
        }

        #region Ereignisbehandler

        private void bHinzufuegen_Click(object sender, EventArgs e)
        {
            MiroZaNotiz theNotiz = new MiroZaNotiz(
                (MiroZaEnumNotizTitel)cBTitel.SelectedIndex,
                tBText.Text, dTPZeit.Value);
            EntryAdded(this, theNotiz);
            tBText.Text = "";
            // Die nächste Notiz beginnt mit der aktuellen Zeit.
            dTPZeit.Value = DateTime.Now;
        }

        private void bLoeschen_Click(object sender, EventArgs e)
        {
            if (lVNotizen.SelectedItems.Count > 0)
            {
                EntryDeleted(this, lVNotizen.SelectedItems[0].Tag);
            }
            else
            {
                MessageBox.Show("Keine Notiz ausgewählt, die gelöscht werden kann");
            }
        }

        private void bLeeren_Click(object sender, EventArgs e)
        {
            ClearNotizbuch(this);
        }

        #endregion
    }
}
