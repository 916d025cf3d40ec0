using System;
using System.Collections;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Dialog zum Zusammenstellen einer Auswahl aus einer Liste (z.B. Empfänger eines Auftrags)
    /// </summary>
    public partial class MiroZaItemListChanger : Form
    {
        private ArrayList selected;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="title">Titel des Dialogs</param>
        /// <param name="all">Alle wählbaren ListViewItems</param>
        /// <param name="selected">Die ausgewählten ListViewItems; nach "OK" steht hier die neue Auswahl</param>
        public MiroZaItemListChanger(string title, ArrayList all, ArrayList selected)
        {
            InitializeComponent();
            this.Text = title;
            this.selected = selected;
            // Die Listen zeigen Kopien, so bleiben die übergebenen Einträge frei von den Listviews
            // des Dialogs.
            foreach (ListViewItem i in selected)
            {
                lVSelected.Items.Add(copy(i));
            }
            foreach (ListViewItem i in all)
            {
                if (!lVSelected.Items.ContainsKey(i.Name))
                {
                    lVAll.Items.Add(copy(i));
                }
            }
        }

        private static ListViewItem copy(ListViewItem item)
        {
            ListViewItem newItem = new ListViewItem(item.Text);
            newItem.Name = item.Name;
            return newItem;
        }

        /// <summary>
        /// Verschiebt die markierten Einträge von einer Liste in die andere
        /// </summary>
        private void move(ListView from, ListView to)
        {
            ListViewItem[] items = new ListViewItem[from.SelectedItems.Count];
            from.SelectedItems.CopyTo(items, 0);
            foreach (ListViewItem i in items)
            {
                from.Items.Remove(i);
                to.Items.Add(i);
            }
        }

        private void bAdd_Click(object sender, EventArgs e)
        {
            move(lVAll, lVSelected);
        }

        private void bRemove_Click(object sender, EventArgs e)
        {
            move(lVSelected, lVAll);
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            selected.Clear();
            foreach (ListViewItem i in lVSelected.Items)
            {
                selected.Add(copy(i));
            }
        }
    }
}
