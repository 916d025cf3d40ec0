/*
 * Tests the diary, the notebook, the mission data dialog and the overview, each wired to a project
 * as the main window wires it. The controls are placed in shown forms and clicked through their
 * private fields read by reflection. A dialog that would block a click is handled by a timer that
 * is armed before the click and acts inside the modal loop. The tests then check the project's
 * collections and the lists the controls show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using TalreLor;
using Xunit;

namespace MiroZaTests
{
    /// <summary>
    /// Einsatztagebuch, Notizbuch, Einsatzdaten und Übersicht, verbunden wie im MainForm
    /// </summary>
    public class EtbTests
    {
        #region Hilfen

        private static T Field<T>(object owner, string name)
        {
            // Finds public and non-public instance fields; an unknown name fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        private static void Click(object owner, string name)
        {
            // Toolbar items and buttons have separate PerformClick methods, so the field is
            // checked for its type first; any other control fails the cast.
            object item = Field<object>(owner, name);
            if (item is ToolStripItem)
            {
                ((ToolStripItem)item).PerformClick();
            }
            else
            {
                ((Button)item).PerformClick();
            }
        }

        /// <summary>
        /// Zeigt das Control in einem Formular, damit seine Schaltflächen klickbar sind
        /// </summary>
        private static Form Host(Control control)
        {
            Form host = new Form();
            control.Dock = DockStyle.Fill;
            host.Controls.Add(control);
            host.Show();
            return host;
        }

        /// <summary>
        /// Bedient den nächsten modalen Dialog (MessageBox oder Formular), sobald er offen ist
        /// </summary>
        private static void Answer(Action<Form> act)
        {
            // A Windows Forms timer, so its ticks run on the UI thread inside the modal loop of
            // the dialog that a click opens next.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form modal = null;
                // Keeps the last matching form in OpenForms, the dialog that opened most recently.
                foreach (Form f in Application.OpenForms)
                {
                    // Only a dialog of this test's thread, not one of a test running alongside.
                    if (f.Modal && !f.InvokeRequired)
                    {
                        modal = f;
                    }
                }
                if (modal != null)
                {
                    // Stopped and disposed before act, so a dialog is handled only once and no
                    // timer is left over for later tests.
                    timer.Stop();
                    timer.Dispose();
                    act(modal);
                }
            };
            timer.Start();
        }

        private static void Answer(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result, without a button
            // being clicked.
            Answer(f => f.DialogResult = result);
        }

        /// <summary>
        /// Projekt und Tagebuch, verbunden wie im MainForm
        /// </summary>
        private static MiroZaEtb EtbOf(MiroZaProjectHandling project)
        {
            MiroZaEtb etb = new MiroZaEtb();
            // The diary gets its collection only through this event, so it shows what the project
            // holds once the project raises it.
            project.MainProjectChanged += (s, n) => etb.Dictionary = project.EinsatzTageBuch;
            // Entries made in the diary reach the project only through these events.
            etb.EntryAdded += (s, o) => project.AddEtbEntry((MiroZaEtbEintrag)o);
            etb.ClearEtb += s => project.ClearEtb();
            return etb;
        }

        #endregion

        [Fact]
        public void EintragUndErgaenzungKommenInsTagebuch()
        {
            MiroZaProjectHandling project = new MiroZaProjectHandling();
            MiroZaEtb etb = EtbOf(project);
            DateTime zeit = new DateTime(2026, 5, 1, 10, 30, 0);
            using (Host(etb))
            {
                Answer(f =>
                {
                    MiroZaEtbEntryDialog d = (MiroZaEtbEntryDialog)f;
                    d.tBInhalt.Text = "Lage erkundet";
                    d.tBBemerkung.Text = "ruhig";
                    d.tBAnhang.Text = "Skizze 1";
                    d.dTPZeit.Value = zeit;
                    Click(d, "bOK");
                });
                // The click blocks in MiroZaEtbEntryDialog until the callback above has filled it
                // and pressed bOK.
                Click(etb, "tSBEintrag");

                MiroZaEtbEintrag eintrag = project.EinsatzTageBuch[1];
                // A entry made by hand is stored as manuell with the time picked in the dialog,
                // under key 1.
                Assert.Equal(MiroZaEnumEtbEntryType.manuell, eintrag.Art);
                Assert.Equal("Lage erkundet", eintrag.Inhalt);
                Assert.Equal("ruhig", eintrag.Bemerkungen);
                Assert.Equal("Skizze 1", eintrag.Anhang);
                Assert.Equal(zeit, eintrag.Zeitpunkt);

                // A supplement refers to the selected row, so the first row is selected before
                // tSBErgaenzung is clicked.
                Field<ListView>(etb, "lVEtb").Items[0].Selected = true;
                Answer(f =>
                {
                    ((MiroZaEtbEntryDialog)f).tBInhalt.Text = "Nachtrag";
                    Click(f, "bOK");
                });
                Click(etb, "tSBErgaenzung");

                MiroZaEtbEintrag ergaenzung = project.EinsatzTageBuch[2];
                Assert.Equal(MiroZaEnumEtbEntryType.ergaenzung, ergaenzung.Art);
                // Parent holds the key of the selected entry, here 1; the supplement itself gets
                // key 2.
                Assert.Equal(1, ergaenzung.Parent);
                Assert.Equal("Nachtrag", ergaenzung.Inhalt);
                Assert.Equal(2, Field<ListView>(etb, "lVEtb").Items.Count);
            }
        }

        [Fact]
        public void ErgaenzungOhneAuswahlFuegtNichtsHinzu()
        {
            MiroZaProjectHandling project = new MiroZaProjectHandling();
            MiroZaEtb etb = EtbOf(project);
            using (Host(etb))
            {
                bool gemeldet = false;
                // With nothing selected a modal dialog still opens; the callback records that it
                // appeared and closes it.
                Answer(f =>
                {
                    gemeldet = true;
                    f.DialogResult = DialogResult.OK;
                });
                Click(etb, "tSBErgaenzung");

                Assert.True(gemeldet);
                Assert.Empty(project.EinsatzTageBuch);
            }
        }

        [Fact]
        public void TagebuchLoeschenHinterlaesstNurDenHinweis()
        {
            MiroZaProjectHandling project = new MiroZaProjectHandling();
            MiroZaEtb etb = EtbOf(project);
            project.AddEtbEntry(new MiroZaEtbEintrag("Einheit hinzugefügt: Florian 1"));
            // A second entry so that the diary holds more than the notice that clearing leaves
            // behind.
            project.AddEtbEntry(new MiroZaEtbEintrag(1));
            using (Host(etb))
            {
                // Confirms the question that tSBEtbClear asks before clearing.
                Answer(DialogResult.OK);
                Click(etb, "tSBEtbClear");

                Assert.Single(project.EinsatzTageBuch);
                // After clearing, the numbering starts again from 1 with a single automatic
                // notice.
                MiroZaEtbEintrag hinweis = project.EinsatzTageBuch[1];
                Assert.Equal("Einsatztagebuch gelöscht!", hinweis.Inhalt);
                Assert.Equal(MiroZaEnumEtbEntryType.automatisch, hinweis.Art);
                Assert.Single(Field<ListView>(etb, "lVEtb").Items);
            }
        }

        [Fact]
        public void NotizWirdAngelegtUndGeloescht()
        {
            MiroZaProjectHandling project = new MiroZaProjectHandling();
            MiroZaNotizbuch buch = new MiroZaNotizbuch();
            // Wired like EtbOf: the collection comes through MainProjectChanged, additions and
            // deletions go back to the project through the control's events.
            project.MainProjectChanged += (s, n) => buch.Dictionary = project.ProjectNotice;
            buch.EntryAdded += (s, o) => project.AddNotice((MiroZaNotiz)o);
            buch.EntryDeleted += (s, o) => project.deleteObject(s, o);
            DateTime zeit = new DateTime(2026, 5, 1, 14, 0, 0);
            using (Host(buch))
            {
                // The index is taken from the enum, so the order of the titles in the combo box
                // must match MiroZaEnumNotizTitel.
                Field<ComboBox>(buch, "cBTitel").SelectedIndex = (int)MiroZaEnumNotizTitel.Termin;
                Field<TextBox>(buch, "tBText").Text = "Lagebesprechung";
                Click(buch, "bHinzufuegen");
                Field<ComboBox>(buch, "cBTitel").SelectedIndex = (int)MiroZaEnumNotizTitel.Anruf;
                Field<TextBox>(buch, "tBText").Text = "Rückruf Leitstelle";
                Field<DateTimePicker>(buch, "dTPZeit").Value = zeit;
                Click(buch, "bHinzufuegen");
                // The second note is stored under key 2; the reference is kept to check it after
                // the first note is deleted.
                MiroZaNotiz rueckruf = project.ProjectNotice[2];

                // Deleting the first note renumbers the rest from 1.
                Field<ListView>(buch, "lVNotizen").Items[0].Selected = true;
                Answer(DialogResult.OK);
                Click(buch, "bLoeschen");
                Assert.Single(project.ProjectNotice);
                // The same object now sits under key 1, so the remaining note is moved, not
                // copied.
                Assert.Same(rueckruf, project.ProjectNotice[1]);
                Assert.Equal(MiroZaEnumNotizTitel.Anruf, rueckruf.Titel);
                Assert.Equal("Rückruf Leitstelle", rueckruf.Text);
                Assert.Equal(zeit, rueckruf.Zeitpunkt);
            }
        }

        [Fact]
        public void NeuerFuehrerWirdAlsUebergabeProtokolliert()
        {
            MiroZaProjectHandling project = new MiroZaProjectHandling();
            // The empty handler gives MainProjectChanged a subscriber while no control is bound
            // here.
            project.MainProjectChanged += (s, n) => { };
            // Needed so that the handover writes the diary entry checked below.
            project.AutoEntries = true;
            project.Einsatzdaten.Fuehrer = "Meier";

            MiroZaEinsDatenForm form = new MiroZaEinsDatenForm(project.Einsatzdaten);
            // Armed before ShowDialog, which blocks until the callback has pressed bOK.
            Answer(f =>
            {
                MiroZaEinsDatenCtrl ctrl = Field<MiroZaEinsDatenCtrl>(f, "miroZaEinsDatenCtrl1");
                Field<TextBox>(ctrl, "tBFuehrer").Text = "Schulz";
                Field<TextBox>(ctrl, "tBOrt").Text = "Nordhafen";
                Click(f, "bOK");
            });
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Called only on OK, as the main window does; it records the change of leader as a
                // handover.
                project.EinsDataChanged();
            }
            form.Dispose();

            Assert.Equal("Schulz", project.Einsatzdaten.Fuehrer);
            Assert.Equal("Nordhafen", project.Einsatzdaten.Einsatzort);
            // Changing Fuehrer from "Meier" to "Schulz" adds a line naming the old and the new
            // leader.
            Assert.Contains("Übergebender: Meier, Übernehmender: Schulz", project.Einsatzdaten.Uebergaben);
            // The flag is expected to be reset once the handover has been recorded.
            Assert.False(project.Einsatzdaten.FlagUebergabe);
            MiroZaEtbEintrag eintrag = project.EinsatzTageBuch[1];
            Assert.Equal("Übergabe durchgeführt", eintrag.Inhalt);
            Assert.StartsWith("Übergebender: Meier", eintrag.Bemerkungen);
        }

        [Fact]
        public void AbbrechenAendertDieEinsatzdatenNicht()
        {
            MiroZaEinsatzdaten daten = new MiroZaEinsatzdaten();
            daten.Fuehrer = "Meier";
            MiroZaEinsDatenForm form = new MiroZaEinsDatenForm(daten);
            Answer(f =>
            {
                Field<TextBox>(Field<MiroZaEinsDatenCtrl>(f, "miroZaEinsDatenCtrl1"), "tBFuehrer").Text = "Schulz";
                Click(f, "bCancel");
            });

            // Cancel must leave the data unchanged, with the edited leader name dropped and no
            // handover text.
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            form.Dispose();
            Assert.Equal("Meier", daten.Fuehrer);
            Assert.Equal("", daten.Uebergaben);
        }

        [Fact]
        public void UebersichtZeigtStaerkeJeStatusUndNeuesteEintraege()
        {
            MiroZaProjectHandling project = new MiroZaProjectHandling();
            project.MainProjectChanged += (s, n) => { };
            // The entry under the group key itself, with 9/9/9, is expected not to be counted in
            // the totals below.
            project.TacticalElements.Add("1 - Personal", Einheit(MiroZaEnumStatus.Alarmiert, 9, 9, 9));
            project.TacticalElements.Add("1 - Personal\\A", Einheit(MiroZaEnumStatus.Alarmiert, 1, 2, 3));
            project.TacticalElements.Add("1 - Personal\\B", Einheit(MiroZaEnumStatus.Alarmiert, 0, 1, 4));
            project.TacticalElements.Add("1 - Personal\\C", Einheit(MiroZaEnumStatus.im_Einsatz, 1, 0, 0));
            // Three diary entries with keys 1 to 3, so the newest one has key 3.
            for (int i = 0; i < 3; i++)
            {
                project.AddEtbEntry(new MiroZaEtbEintrag("Eintrag " + i));
            }

            MiroZaUebersicht uebersicht = new MiroZaUebersicht();
            using (Host(uebersicht))
            {
                // As MainForm binds them in mainProject_MainProjectChanged.
                uebersicht.DictionaryETB = project.EinsatzTageBuch;
                uebersicht.DictionaryStaerke = project.TacticalElements;

                MiroZaStaerkeUebers staerke = Field<MiroZaStaerkeUebers>(uebersicht, "miroZaStaerkeUebers1");
                // drawdict sums strength per status name; only two statuses occur, so it has two
                // entries.
                Dictionary<string, MiroZaStaerke> jeStatus = Field<Dictionary<string, MiroZaStaerke>>(staerke, "drawdict");
                Assert.Equal(2, jeStatus.Count);
                // A and B are both alarmiert: 1+0=1, 2+1=3, 3+4=7, together 11, shown as
                // Führer/Unterführer/Helfer=total.
                Assert.Equal("1/3/7=11", jeStatus["Alarmiert"].ToString());
                Assert.Equal("1/0/0=1", jeStatus["im_Einsatz"].ToString());

                ListView log = Field<ListView>(Field<MiroZaEtbLog>(uebersicht, "miroZaEtbLog1"), "lVEtbLog");
                // The log shows the newest entry first, so the top row is number 3.
                Assert.Equal("3", log.Items[0].Text);
            }
        }

        private static MiroZaTaktischesElement Einheit(MiroZaEnumStatus status, int fue, int ufue, int he)
        {
            MiroZaTaktischesElement element = new MiroZaTaktischesElement(
                new MiroZaZeichen("Einheit", new Bitmap(8, 8)), 0, Point.Empty, 1f);
            // Status and strength are set on the element itself, since only these values count in
            // the overview.
            element.status = status;
            element.Staerke.Fuehrer = fue;
            element.Staerke.Unterfuehrer = ufue;
            element.Staerke.Helfer = he;
            return element;
        }
    }
}
