/*
 * A user control for viewing and editing one MiroZaAuftrag. Setting Auftrag copies the record into
 * the controls. Saving copies the controls back into that same instance, rebuilds its recipients
 * by matching list entries against the Elements dictionary by Rufname, and raises AuftragEdited.
 * Cancelling raises the event without copying anything. Elements must be set before either button
 * that reads it is clicked. LockForm switches all inputs between editable and read-only.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace TalreLor {
    /// <summary>
    /// Turns on user painting, full painting in WM_PAINT and double buffering, so the panel draws
    /// off-screen first and flickers less.
    /// </summary>
    internal class doubleBufferedPanel : Panel { public doubleBufferedPanel() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true); } }

    public partial class MiroZaAuftrDetails : UserControl {
        
        /// <summary>
        /// Raised by both save buttons and by the cancel button; the Accept flag in the arguments
        /// tells them apart.
        /// </summary>
        public event AuftragEditedEventHandler AuftragEdited;
        /// <summary>
        /// Edited in place by bAccept_Click and handed out as-is in the event arguments.
        /// </summary>
        private MiroZaAuftrag auftrag;
        private int nummer;
        private SortedDictionary<string, MiroZaTaktischesElement> tactelem;

        /// <summary>
        /// The single column is as wide as the list. The combo boxes hold the enum names as
        /// strings, so their Text can later go straight into Enum.Parse.
        /// </summary>
        public MiroZaAuftrDetails() {
            this.auftrag = new MiroZaAuftrag();
            InitializeComponent();
            lVEmpf.Columns.Add("Empfaenger", lVEmpf.Width, HorizontalAlignment.Left);
            this.cBStatus.DataSource = Enum.GetNames(typeof(MiroZaEnumAuftrStatus));
            this.cBUeberm.DataSource = Enum.GetNames(typeof(MiroZaEnumUeberm));
            Clear();
        }

        /// <summary>
        /// The recipients are shown only by Rufname. bAccept_Click turns those names back into
        /// elements.
        /// </summary>
        public MiroZaAuftrag Auftrag {
            get { return auftrag; }
            set {
                auftrag = value;
                tBVerf.Text = auftrag.Verfasser;
                tBAbs.Text = auftrag.Absender;
                dTPEingang.Value = auftrag.Eingang;
                this.cBStatus.Text = auftrag.Status.ToString();
                this.cBUeberm.Text = auftrag.Ueberm.ToString();
                dTPAusgang.Value = auftrag.Ausgang;
                tBInhalt.Text = auftrag.Inhalt;
                tBVerlauf.Text = auftrag.Verlauf;
                // Items.Clear keeps the column added in the constructor.
                lVEmpf.Items.Clear();
                foreach (MiroZaTaktischesElement elem in auftrag.Empfaenger) {
                    lVEmpf.Items.Add(elem.Rufname);
                }
            }
        }

        /// <summary>
        /// 0 shows "Neu"; any other value shows the number itself, so 17 shows "17".
        /// </summary>
        public int Nummer {
            get { return nummer; }
            set {
                nummer = value;
                if (nummer == 0) lNummer.Text = "Neu";
                else lNummer.Text = nummer.ToString();
            }
        }

        /// <summary>
        /// Write-only; it starts at the top-level controls and lockform walks every nested
        /// container from there.
        /// </summary>
        public bool LockForm {
            set {
                lockform(this.Controls, value);
            }
        }

        public SortedDictionary<string, MiroZaTaktischesElement> Elements {
            set { tactelem = value; }
        }

        /// <summary>
        /// Keeps the flow panel 50 pixels narrower than the control, e.g. 547 wide gives 497.
        /// </summary>
        private void MiroZaAuftrDetails_Resize(object sender, EventArgs e) {
            this.flowLayoutPanel1.Width = this.Width - 50;
        }

        private void lockform(Control.ControlCollection Controls, bool locked) {
            foreach (Control c in Controls) {
                if (c is TextBox) {
                    // tBVerlauf stays read-only either way, but it still takes the locked or
                    // unlocked colour below.
                    if (((TextBox)c).Name != "tBVerlauf") ((TextBox)c).ReadOnly = locked;
                    if (locked) ((TextBox)c).BackColor = Color.WhiteSmoke; else ((TextBox)c).BackColor = Color.White;
                }
                if (c is ComboBox) {
                    ((ComboBox)c).Enabled = !locked;
                    if (locked) ((ComboBox)c).BackColor = Color.WhiteSmoke; else ((ComboBox)c).BackColor = Color.White;
                }
                if (c is DateTimePicker) ((DateTimePicker)c).Enabled = !locked;
                if (c is Button) ((Button)c).Enabled = !locked;
                if (c is ListView) ((ListView)c).Enabled = !locked;
                
                if (c.Controls.Count > 0) lockform(c.Controls, locked);
            }
            if (!locked) this.tBVerf.Select();
        }

        /// <summary>
        /// Only blanks the display; the auftrag and nummer fields keep their values.
        /// </summary>
        public void Clear() {
            this.lNummer.Text = string.Empty;
            this.tBVerf.Text = string.Empty;
            this.tBAbs.Text = string.Empty;
            this.dTPEingang.Text = string.Empty;
            this.cBStatus.Text = string.Empty;
            this.cBUeberm.Text = string.Empty;
            this.dTPAusgang.Text = string.Empty;
            this.tBInhalt.Text  = string.Empty;
            this.tBVerlauf.Text = string.Empty;
            this.lVEmpf.Items.Clear();
        }

        private void bAccept_Click(object sender, EventArgs e) {
            AuftragEventArgs args;
            bool hasElement = false;

            auftrag.Verfasser = this.tBVerf.Text;
            auftrag.Absender = this.tBAbs.Text;
            auftrag.Eingang = this.dTPEingang.Value;
            // Enum.Parse needs a name from the enum, so a combo box with no selection makes this
            // line throw.
            auftrag.Ueberm = (MiroZaEnumUeberm)Enum.Parse(typeof(MiroZaEnumUeberm), this.cBUeberm.Text);
            auftrag.Status = (MiroZaEnumAuftrStatus)Enum.Parse(typeof(MiroZaEnumAuftrStatus), this.cBStatus.Text);
            auftrag.Ausgang = this.dTPAusgang.Value;
            auftrag.Inhalt = this.tBInhalt.Text;

            // The recipient list is rebuilt from scratch. An entry whose text matches no Rufname
            // in tactelem is dropped, and an entry that matches several elements adds each of
            // them.
            auftrag.Empfaenger.Clear();
            foreach (ListViewItem i in lVEmpf.Items) {
                foreach (MiroZaTaktischesElement elem in tactelem.Values) {
                    if (elem.Rufname == i.Text) {
                        auftrag.Empfaenger.Add(elem);
                        hasElement = true;
                    }
                }
            }
            args = new AuftragEventArgs();
            args.Auftrag = auftrag;
            args.Accept = true;
            // With recipients A and B the text is "Empfänger: A,B," and TrimEnd removes the last
            // comma.
            if (hasElement) {
                args.Bemerkungen = "Empfänger: ";
                foreach (MiroZaTaktischesElement elem in auftrag.Empfaenger) {
                    args.Bemerkungen += elem.Rufname + ",";
                }
                args.Bemerkungen = args.Bemerkungen.TrimEnd(new char[] { ',' });
            }
            else args.Bemerkungen = string.Empty;
            args.Number = nummer;
            // Both save buttons share this handler, so the sender's name decides whether Print is
            // set.
            if (((Button)sender).Name == "bSavePrint") args.Print = true;
            AuftragEdited(this, args);
        }

        /// <summary>
        /// Nothing is read from the controls, so the event carries the auftrag as it was last set
        /// or saved.
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e) {
            AuftragEventArgs args = new AuftragEventArgs();
            args.Auftrag = auftrag;
            args.Accept = false;
            args.Bemerkungen = string.Empty;
            args.Number = nummer;
            AuftragEdited(this, args);
        }

        /// <summary>
        /// Offers every element whose key starts with MiroZaConstants.mainNode1 and preselects the
        /// current entries. Each item's Name is set to its Rufname, so both lists key items the
        /// same way.
        /// </summary>
        private void bEmpf_Click(object sender, EventArgs e) {
            ArrayList itemsSelected = new ArrayList();
            ArrayList itemsAll = new ArrayList();

            foreach (KeyValuePair<string, MiroZaTaktischesElement> elem in tactelem) {
                if (elem.Key.StartsWith(MiroZaConstants.mainNode1)) {
                    ListViewItem lVItem = new ListViewItem(elem.Value.Rufname);
                    lVItem.Name = elem.Value.Rufname;
                    itemsAll.Add(lVItem);
                }
            }
            // Items leave lVEmpf before going into the dialog because a ListViewItem can belong to
            // only one ListView at a time. The loop walks a copy, since the items are removed.
            foreach (ListViewItem i in lVEmpf.Items.Cast<ListViewItem>().ToList()) {
                lVEmpf.Items.Remove(i);
                i.Name = i.Text;
                itemsSelected.Add(i);
            }
            MiroZaItemListChanger w = new MiroZaItemListChanger("Empfänger bearbeiten", itemsAll, itemsSelected);
            w.ShowDialog();

            // The result is read back from itemsSelected, so the list handed to the dialog is what
            // carries its choice.
            lVEmpf.Items.Clear();
            foreach (ListViewItem i in itemsSelected) {
                lVEmpf.Items.Add(i);
            }
            lVEmpf.Invalidate();
            itemsSelected.Clear();
        }

        private void cBStatus_SelectedIndexChanged(object sender, EventArgs e) {
            // Compares by enum name, because the combo box holds strings; picking Übermittelt
            // stamps Ausgang with the current time.
            if (cBStatus.SelectedItem.ToString() == MiroZaEnumAuftrStatus.Übermittelt.ToString()) {
                this.dTPAusgang.Value = DateTime.Now;
            }
        }

    }
}
