/*
 * Drives the orders control through its private handlers and checks what ends up in the project,
 * its diary and the list. Each test builds a fresh project and control, wired in the constructor
 * as the main window wires them, and shows the control in a form. Helpers read private fields and
 * call private handlers by reflection. Dialogs that block a handler are answered by a timer that
 * has to be armed before that handler is called.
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
    /// Aufträge: MiroZaAuftraege und MiroZaProjectHandling, verbunden wie im MainForm
    /// </summary>
    public class AuftraegeTests : IDisposable
    {
        /// <summary>
        /// Fresh per test, since xUnit creates a new instance of the class for every test.
        /// </summary>
        private readonly MiroZaProjectHandling project = new MiroZaProjectHandling();
        private readonly MiroZaAuftraege auftraege = new MiroZaAuftraege();
        private readonly Form form = new Form();

        public AuftraegeTests()
        {
            // Needed so that creating, changing and deleting orders writes the diary entries the
            // tests look for.
            project.AutoEntries = true;
            auftraege.Dictionary = project.Auftreage;
            auftraege.TactElements = project.TacticalElements;
            // The control reports changes only through these events; without them a saved order
            // would never reach project.Auftreage.
            auftraege.AuftragAdded += (s, a) => project.AddAuftrag(a);
            auftraege.AuftragChanged += (s, e) => project.AuftragChanged(e);
            auftraege.AuftragDeleted += (s, n) => project.AuftragDelete(n);
            // Re-reads both collections whenever the project raises this event, so the control
            // keeps showing the project's current ones.
            project.MainProjectChanged += (s, n) =>
            {
                auftraege.Dictionary = project.Auftreage;
                auftraege.TactElements = project.TacticalElements;
            };
            form.Controls.Add(auftraege);
            // Shows the form so the control and its list get window handles; selection and clicks
            // rely on them.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static T Field<T>(object o, string name)
        {
            // Searches public and non-public instance fields; a wrong name makes GetField return
            // null and the test fail with a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            // Only non-public instance methods are found, so this serves event handlers such as
            // tSBAuftrag_Click and not public methods.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        private ListView List { get { return Field<ListView>(auftraege, "lVAuftraege"); } }
        private MiroZaAuftrDetails Details { get { return Field<MiroZaAuftrDetails>(auftraege, "miroZaAuftrDetails1"); } }

        private void Save(MiroZaAuftrDetails details)
        {
            // Passes the real bAccept button as sender, as a click on it would.
            Call(details, "bAccept_Click", Field<Button>(details, "bAccept"), EventArgs.Empty);
        }

        private MiroZaTaktischesElement Unit(string rufname)
        {
            MiroZaTaktischesElement unit = new MiroZaTaktischesElement(new MiroZaZeichen(rufname, new Bitmap(8, 8)), 0, Point.Empty, 1f);
            // The key puts the unit under the "1 - Personal" branch, among the units the
            // recipients dialog can offer.
            project.TacticalElements.Add("1 - Personal\\" + rufname, unit);
            return unit;
        }

        private MiroZaAuftrag Order(string inhalt, MiroZaEnumAuftrStatus status)
        {
            MiroZaAuftrag auftrag = new MiroZaAuftrag();
            auftrag.Inhalt = inhalt;
            auftrag.Status = status;
            // Added straight to the project, not through the details form; orders get keys from 1
            // in the order they are added.
            project.AddAuftrag(auftrag);
            return auftrag;
        }

        /// <summary>
        /// Schließt den nächsten modalen Dialog mit dem Knopf, der das gewünschte Ergebnis liefert
        /// </summary>
        private static void CloseNextDialog(Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of ShowDialog, which is where the dialog must be handled.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                // Takes the last modal form in OpenForms, the dialog that opened most recently.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    // Stopped before act runs, so the dialog is handled once even if act takes
                    // longer than a tick.
                    timer.Stop();
                    act(dialog);
                }
            };
            timer.Start();
        }

        private static void ClickButton(Form dialog, DialogResult result)
        {
            // Looks only at the dialog's direct children; a button inside a panel or group box is
            // not found.
            foreach (Control c in dialog.Controls)
            {
                if (c is Button && ((Button)c).DialogResult == result)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            }
            // No matching button: setting DialogResult on a modal form closes it with that result.
            dialog.DialogResult = result;
        }

        [Fact]
        public void NewOrder_IsNumberedListedAndWrittenToDiary()
        {
            Unit("Florian 1");
            Call(auftraege, "tSBAuftrag_Click", null, EventArgs.Empty);
            // Fills the boxes of the details form that tSBAuftrag_Click has opened for a new
            // order.
            Field<TextBox>(Details, "tBVerf").Text = "Meier";
            Field<TextBox>(Details, "tBInhalt").Text = "Wasser fördern";

            Save(Details);

            // The first order is stored under key 1, and that number is shown in the first column;
            // SubItems[2] holds the content.
            MiroZaAuftrag auftrag = project.Auftreage[1];
            Assert.Equal("Wasser fördern", auftrag.Inhalt);
            Assert.StartsWith("Erstellt: ", auftrag.Verlauf);
            Assert.Equal("1", List.Items[0].Text);
            Assert.Equal("Wasser fördern", List.Items[0].SubItems[2].Text);
            Assert.Contains(project.EinsatzTageBuch.Values, x => x.Inhalt.StartsWith("Auftrag 1 erstellt") && x.Bemerkungen.Contains("Wasser fördern"));
        }

        [Fact]
        public void EditOrder_ReachesAuftragChanged()
        {
            Order("alt", MiroZaEnumAuftrStatus.Erstellt);
            // tSBBearbeiten_Click edits the selected row, so a row must be selected first.
            List.Items[0].Selected = true;
            Call(auftraege, "tSBBearbeiten_Click", null, EventArgs.Empty);
            Field<TextBox>(Details, "tBInhalt").Text = "neu";

            Save(Details);

            Assert.Equal("neu", project.Auftreage[1].Inhalt);
            Assert.Equal("neu", List.Items[0].SubItems[2].Text);
            Assert.Contains(project.EinsatzTageBuch.Values, x => x.Inhalt == "Auftrag 1 geändert");
        }

        [Fact]
        public void StatusUebermittelt_StampsTimeOut()
        {
            MiroZaAuftrag auftrag = Order("x", MiroZaEnumAuftrStatus.Erstellt);
            // Both times are moved two hours back so that a fresh stamp can be told apart from
            // them.
            auftrag.Eingang = auftrag.Ausgang = DateTime.Now.AddHours(-2);
            List.Items[0].Selected = true;
            Call(auftraege, "tSBBearbeiten_Click", null, EventArgs.Empty);

            Field<ComboBox>(Details, "cBStatus").SelectedItem = "Übermittelt";
            Save(Details);

            // Saving with status "Übermittelt" must set Ausgang to the current time, so it lies
            // within the last five minutes.
            Assert.True(project.Auftreage[1].Ausgang > DateTime.Now.AddMinutes(-5));
        }

        [Fact]
        public void CancelEdit_LeavesOrderAndShowsItAgain()
        {
            Order("alt", MiroZaEnumAuftrStatus.Erstellt);
            List.Items[0].Selected = true;
            Call(auftraege, "tSBBearbeiten_Click", null, EventArgs.Empty);
            Field<TextBox>(Details, "tBInhalt").Text = "verworfen";

            Call(Details, "bCancel_Click", null, EventArgs.Empty);

            Assert.Equal("alt", project.Auftreage[1].Inhalt);
            // Cancelling has to fill the details form again with the stored order, not leave the
            // discarded text in it.
            Assert.Equal("alt", Field<TextBox>(Details, "tBInhalt").Text);
        }

        [Fact]
        public void DeleteOrder_AfterConfirmation()
        {
            Order("weg", MiroZaEnumAuftrStatus.Erstellt);
            List.Items[0].Selected = true;
            // Armed before the delete, because tSBDelete_Click waits in a confirmation dialog
            // until it is closed.
            CloseNextDialog(d => ClickButton(d, DialogResult.OK));

            Call(auftraege, "tSBDelete_Click", null, EventArgs.Empty);

            Assert.Empty(project.Auftreage);
            Assert.Empty(List.Items);
            Assert.Contains(project.EinsatzTageBuch.Values, x => x.Inhalt == "Auftrag 1 gelöscht");
        }

        [Fact]
        public void Filter_ShowsOnlyOrdersWithThatStatus()
        {
            Order("offen", MiroZaEnumAuftrStatus.Erstellt);
            Order("fertig", MiroZaEnumAuftrStatus.Erledigt);

            // Setting the filter selection is enough to rebuild the list; only orders with that
            // status stay.
            Field<ToolStripComboBox>(auftraege, "tSCBFilter").SelectedItem = "Erledigt";

            Assert.Single(List.Items);
            Assert.Equal("fertig", List.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void ClickOnStatusColumn_SortsByStatusOrder()
        {
            Order("a", MiroZaEnumAuftrStatus.in_Arbeit);
            Order("b", MiroZaEnumAuftrStatus.Erstellt);
            Order("c", MiroZaEnumAuftrStatus.Erledigt);
            Order("d", MiroZaEnumAuftrStatus.Übermittelt);

            // Die Liste steht aufsteigend, der erste Klick sortiert absteigend.
            Call(auftraege, "lVAuftraege_ColumnClick", List, new ColumnClickEventArgs(3));

            string[] status = List.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text).ToArray();
            // The sort uses the order of the states, not the alphabet: ascending is Erstellt,
            // Übermittelt, in_Arbeit, Erledigt, so the descending order after the first click is
            // the reverse.
            Assert.Equal(new[] { "Erledigt", "in_Arbeit", "Übermittelt", "Erstellt" }, status);
        }

        [Fact]
        public void SavedOrderIsSelectedWhateverTheSort()
        {
            Order("a", MiroZaEnumAuftrStatus.Erstellt);
            Order("b", MiroZaEnumAuftrStatus.Erledigt);
            Order("c", MiroZaEnumAuftrStatus.Übermittelt);
            // After sorting descending by status the rows read 2 (Erledigt), 1 (in_Arbeit)... then
            // the new order 4 with in_Arbeit lands in the middle of the list, not at its end.
            Call(auftraege, "lVAuftraege_ColumnClick", List, new ColumnClickEventArgs(3));
            Call(auftraege, "tSBAuftrag_Click", null, EventArgs.Empty);
            Field<ComboBox>(Details, "cBStatus").SelectedItem = "in_Arbeit";

            Save(Details);

            // The saved order has to be selected by its number, wherever the sort has placed it.
            Assert.Equal("4", List.SelectedItems.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void Recipients_ComeFromTheDialogResult()
        {
            MiroZaTaktischesElement a = Unit("A");
            MiroZaTaktischesElement b = Unit("B");
            MiroZaTaktischesElement c = Unit("C");
            // D is added under "2 - Lagekarte" and not through Unit, so it is expected not to be
            // offered.
            project.TacticalElements.Add("2 - Lagekarte\\D", new MiroZaTaktischesElement(new MiroZaZeichen("D", new Bitmap(8, 8)), 1, Point.Empty, 1f));
            MiroZaAuftrag auftrag = Order("x", MiroZaEnumAuftrStatus.Erstellt);
            auftrag.Empfaenger.Add(a);
            auftrag.Empfaenger.Add(b);
            List.Items[0].Selected = true;
            Call(auftraege, "tSBBearbeiten_Click", null, EventArgs.Empty);
            string[] offered = null;
            CloseNextDialog(d =>
            {
                // lVAll holds the candidates the dialog offers, here expected to be only C: A and
                // B are already recipients and D is no unit of that branch.
                ListView all = Field<ListView>(d, "lVAll");
                offered = all.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                all.Items[0].Selected = true;
                Field<Button>(d, "bAdd").PerformClick();
                Field<Button>(d, "bOK").PerformClick();
            });

            // bEmpf_Click blocks in the recipients dialog until the timer callback above has
            // clicked bOK.
            Call(Details, "bEmpf_Click", null, EventArgs.Empty);
            ListView empf = Field<ListView>(Details, "lVEmpf");
            Assert.Equal("Empfaenger", empf.Columns.Cast<ColumnHeader>().Single().Text);
            Assert.Equal(new[] { "A", "B", "C" }, empf.Items.Cast<ListViewItem>().Select(i => i.Text));
            Save(Details);

            // offered is read only now, since it is filled inside the timer callback while the
            // dialog is open.
            Assert.Equal(new[] { "C" }, offered);
            // Sorted by Rufname, because the test does not fix the order in which recipients are
            // stored.
            Assert.Equal(new[] { a, b, c }, project.Auftreage[1].Empfaenger.OrderBy(u => u.Rufname).ToArray());
        }
    }
}
