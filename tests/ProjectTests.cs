/*
 * Tests saving, opening, importing and the timed save and reload of projects through
 * MiroZaProjectHandling, with the events wired as NewProject sets them up. Each test gets its own
 * temporary folder through dir, and Dispose deletes it. Every handler created by NewProject is
 * kept in projects, so Dispose can turn off its timers first. Helpers fill a project with one item
 * of each kind (Fill), check them back (AssertFilled) and write ready project files
 * (SavedProject). File dialogs are answered through Dialogs.OnDialog and ChooseFile, which must be
 * set up before the call that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using TalreLor;
using Xunit;

namespace MiroZaTests
{
    /// <summary>
    /// Projektdateien, Import und Autospeichern/Autoladen (Issue 8), über
    /// MiroZaProjectHandling so verbunden wie im MainForm.
    /// </summary>
    public class ProjectTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder; format "N"
        /// gives 32 hex digits with no hyphens.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ProjectTests_" + Guid.NewGuid().ToString("N"));
        private readonly List<MiroZaProjectHandling> projects = new List<MiroZaProjectHandling>();

        public ProjectTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            foreach (MiroZaProjectHandling p in projects)
            {
                // Timers are switched off before the folder is deleted, so no pending save or
                // reload touches files while they are removed.
                p.AutoSave = p.AutoLoad = false;
            }
            // A delete that fails with IOException, for example on a file still held open, does
            // not fail the test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Projekt mit den Ereignissen wie im MainForm; MainProjectRO schaltet wie
        /// mainProject_MainProjectRO den Modus aus, der nicht passt.
        /// </summary>
        private MiroZaProjectHandling NewProject()
        {
            MiroZaProjectHandling p = new MiroZaProjectHandling();
            p.MainProjectChanged += (s, name) => { };
            p.MainProjectSaving += (s, saving) => { };
            // A read-only open turns AutoSave off and a writable open turns AutoLoad off, so at
            // most one of the two stays on after OpenProject.
            p.MainProjectRO += (s, ro) => { if (ro) p.AutoSave = false; else p.AutoLoad = false; };
            projects.Add(p);
            return p;
        }

        /// <summary>
        /// Einheit, Form auf der Lagekarte, ETB-Eintrag, Notiz, Auftrag und Einsatzdaten.
        /// </summary>
        internal static void Fill(MiroZaProjectHandling p)
        {
            // The key is the unit's tree path under the personnel root; AssertFilled looks the
            // unit up by the same key.
            p.TacticalElements.Add("1 - Personal\\FüTrp", new MiroZaTaktischesElement(new MiroZaZeichen("FüTrp", new Bitmap(8, 8)), 1, new Point(5, 5), 1f));
            p.AddGraphicalElement(new MiroZaRect(new Rectangle(10, 10, 50, 30), Color.Red, 2f, 1));
            p.AddEtbEntry(new MiroZaEtbEintrag("Lage erkundet"));
            p.AddNotice(new MiroZaNotiz(default(MiroZaEnumNotizTitel), "Hydrant defekt", DateTime.Now));
            MiroZaAuftrag auftrag = new MiroZaAuftrag();
            auftrag.Inhalt = "Wasserversorgung aufbauen";
            p.AddAuftrag(auftrag);
            p.Einsatzdaten.Einsatztitel = "Brand Lager";
        }

        /// <summary>
        /// Alles, was Fill anlegt, ist da.
        /// </summary>
        private static void AssertFilled(MiroZaProjectHandling q)
        {
            Assert.Equal("FüTrp", q.TacticalElements["1 - Personal\\FüTrp"].Rufname);
            // Single throws unless there is exactly one map object, so a duplicated or lost
            // rectangle fails here.
            Assert.IsType<MiroZaRect>(q.GraphicalMapObjects.Cast<object>().Single());
            Assert.Equal("Lage erkundet", q.EinsatzTageBuch.Values.Single().Inhalt);
            Assert.Equal("Hydrant defekt", q.ProjectNotice.Values.Single().Text);
            Assert.Equal("Wasserversorgung aufbauen", q.Auftreage.Values.Single().Inhalt);
            Assert.Equal("Brand Lager", q.Einsatzdaten.Einsatztitel);
        }

        /// <summary>
        /// Saves under dir and then resets the handler with newProject; the file stays behind for
        /// other handlers to open. Pass filled as false to get an empty project file.
        /// </summary>
        private string SavedProject(string name, bool filled = true)
        {
            MiroZaProjectHandling p = NewProject();
            if (filled)
            {
                Fill(p);
            }
            p.ProjectName = Path.Combine(dir, name);
            Assert.True(p.Save());
            p.newProject();
            return Path.Combine(dir, name);
        }

        /// <summary>
        /// Trägt im Dateidialog von Mono den vollen Pfad ein und bestätigt.
        /// </summary>
        private static void ChooseFile(string path)
        {
            Dialogs.OnDialog("DialogForm", f =>
            {
                // The exact-type check skips subclasses of ComboBox, and DropDown style picks the
                // editable box where a path can be typed.
                ComboBox box = Descendants(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                box.Text = path;
                ((Button)f.AcceptButton).PerformClick();
            });
        }

        private static IEnumerable<Control> Descendants(Control c)
        {
            // Pre-order walk: each child comes before its own descendants, at any depth.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
        }

        private static void WaitFor(Func<bool> done)
        {
            // Polls for up to 10 seconds and calls Application.DoEvents each round, so events
            // queued on the UI thread can run during the wait.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more after the loop, so a timeout becomes a test
            // failure.
            Assert.True(done());
        }

        [Fact]
        public void SaveAsAndOpen_KeepEveryPart()
        {
            MiroZaProjectHandling p = NewProject();
            Fill(p);
            string file = Path.Combine(dir, "Einsatz.fsp");
            // The backup is deleted first, so the existence check below shows that SaveAs wrote it
            // again.
            string backup = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "backup.fsp");
            File.Delete(backup);
            ChooseFile(file);
            Assert.True(p.SaveAs());
            Assert.Equal(dir, p.SaveDirectory);
            Assert.True(File.Exists(backup));
            // p is cleared before q opens the file, so q's content can only come from disk.
            p.newProject();

            MiroZaProjectHandling q = NewProject();
            ChooseFile(file);
            q.OpenProject();

            Assert.Equal("sceptros - " + file, q.setTitle());
            AssertFilled(q);
        }

        /// <summary>
        /// Eine Datei, die kein Projekt ist, auch eine mit fremden Typen, lässt das offene Projekt
        /// stehen; Speichern schreibt es weiter ganz in seine eigene Datei.
        /// </summary>
        [Fact]
        public void OpenInvalidFile_SaysNoValidProjectAndKeepsTheOpenOne()
        {
            string file = Path.Combine(dir, "kaputt.fsp");
            File.WriteAllText(file, "kein Projekt");
            string foreign = Path.Combine(dir, "fremd.fsp");
            using (FileStream s = File.Create(foreign))
            {
                // A valid serialized stream whose object is not a project, unlike the plain text
                // file above.
                new BinaryFormatter().Serialize(s, new System.Collections.ArrayList { new Uri("http://example.org/") });
            }
            string own = SavedProject("Einsatz.fsp");
            MiroZaProjectHandling p = NewProject();
            p.OpenProject(own);
            foreach (string invalid in new[] { file, foreign })
            {
                string message = null;
                // The message box text is captured and the box is closed, so OpenProject can
                // return.
                Dialogs.OnDialog("MessageBoxForm", f =>
                {
                    message = Dialogs.MessageText(f);
                    f.Close();
                });

                p.OpenProject(invalid);

                Assert.StartsWith("Die Datei ist kein gültiges Projekt", message);
                Assert.Equal(own, p.ProjectName);
            }
            // The project that stayed open must still save in full to its own file; q reopens that
            // file to prove it.
            Assert.True(p.Save());
            MiroZaProjectHandling q = NewProject();
            q.OpenProject(own);
            AssertFilled(q);
        }

        /// <summary>
        /// "Jetzt speichern?" mit Ja, dann abgebrochenes Speichern: das Projekt bleibt.
        /// </summary>
        [Fact]
        public void NewProject_YesWithCancelledSaveKeepsTheProject()
        {
            MiroZaProjectHandling p = NewProject();
            Fill(p);
            // The handler for the file dialog is registered only once the message box appears; it
            // then cancels the save dialog that follows the Yes answer.
            Dialogs.OnDialog("MessageBoxForm", f =>
            {
                f.DialogResult = DialogResult.Yes;
                Dialogs.OnDialog("DialogForm", d => ((Button)d.CancelButton).PerformClick());
            });

            p.newProject();

            // A cancelled save must neither clear the change flag nor discard the data.
            Assert.True(p.ProjectChanged);
            AssertFilled(p);
        }

        [Fact]
        public void Title_MarksUnsavedChanges()
        {
            MiroZaProjectHandling p = NewProject();
            p.AddEtbEntry(new MiroZaEtbEintrag("Alarm"));
            // The title has a different form for an unnamed project with changes than for a saved
            // one (compare the assertion after Save).
            Assert.Equal("sceptros- Unbenannt*", p.setTitle());
            p.ProjectName = Path.Combine(dir, "Einsatz.fsp");
            p.Save();
            Assert.Equal("sceptros - " + p.ProjectName, p.setTitle());
        }

        [Fact]
        public void AutoLoad_ReloadsReadOnlyProject()
        {
            // The empty file's bytes later replace the content of the filled one, so emptying the
            // diary shows that a reload happened.
            string file = SavedProject("Einsatz.fsp");
            string empty = SavedProject("Leer.fsp", false);
            MiroZaProjectHandling reader = NewProject();
            reader.AutoLoad = true;
            reader.TimerIntervall = 100;
            // Ohne offene Datei gibt es nichts neu zu laden.
            DateTime later = DateTime.Now.AddMilliseconds(300);
            // This waits 300 ms while pumping events, so the reload timer runs while no project is
            // open.
            WaitFor(() => DateTime.Now > later);
            // Eine andere Station hält die Datei wie beim Speichern zum Schreiben offen.
            using (FileStream other = new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.Read))
            {
                // The file is already held open for writing, so it opens in read mode; the title
                // shows the mode.
                reader.OpenProject(file);
                Assert.Equal("sceptros - " + file + " (Lesemodus)", reader.setTitle());

                byte[] newer = File.ReadAllBytes(empty);
                // The file is truncated and rewritten through the other handle, and then flushed
                // so the reader sees the new bytes.
                other.SetLength(0);
                other.Write(newer, 0, newer.Length);
                other.Flush();

                // The filled file had one diary entry; an empty diary means the new content was
                // loaded.
                WaitFor(() => reader.EinsatzTageBuch.Count == 0);
            }
        }

        [Fact]
        public void AutoSave_StillSavesAfterWritableProjectIsOpened()
        {
            string file = SavedProject("Einsatz.fsp");
            MiroZaProjectHandling p = NewProject();
            p.AutoSave = true;
            p.TimerIntervall = 100;
            // A writable open turns off only AutoLoad through the MainProjectRO handler, so
            // AutoSave must keep running.
            p.OpenProject(file);

            p.AddEtbEntry(new MiroZaEtbEintrag("Nachalarmierung"));

            // AddEtbEntry sets ProjectChanged; the flag clears only when the timed save has run.
            WaitFor(() => !p.ProjectChanged);
        }

        [Fact]
        public void RecentProjects_KeepFourNewestFirst()
        {
            // Nur im Speicher: die Liste beginnt leer, die Einstellungen werden nicht gespeichert.
            object settings = typeof(MiroZaPro.MainForm).Assembly.GetType("MiroZaPro.Properties.Settings").GetProperty("Default").GetValue(null);
            // The indexer is set through reflection, and nothing saves the settings, so the list
            // starts empty only in memory.
            settings.GetType().GetProperty("Item", new[] { typeof(string) }).SetValue(settings, new System.Collections.ArrayList(), new object[] { "LastProjectU" });
            string messages;
            MiroZaPro.MainForm form = Dialogs.StartMainForm(new string[0], out messages);
            MiroZaProjectHandling project = Dialogs.Field<MiroZaProjectHandling>(form, "mainProject");
            // The private Save menu handler is called as a click would call it, so the recent list
            // is updated as it would be in the form.
            MethodInfo save = typeof(MiroZaPro.MainForm).GetMethod("speichernToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance);

            // Five saves under the names 1 to 5, one more than the list keeps.
            for (int i = 1; i <= 5; i++)
            {
                project.ProjectName = Path.Combine(dir, i + ".fsp");
                save.Invoke(form, new object[] { null, EventArgs.Empty });
            }

            ToolStripMenuItem recent = Dialogs.Field<ToolStripMenuItem>(form, "lastProjtoolStripMenuItem");
            // Only the four newest are kept, newest first: 5, 4, 3, 2. Project 1 is dropped.
            Assert.Equal(new[] { "5", "4", "3", "2" }, recent.DropDownItems.Cast<ToolStripItem>().Select(x => Path.GetFileNameWithoutExtension(x.Text)));
            form.Dispose();
        }

        [Fact]
        public void Import_AddsChosenPartsFramedByDiaryEntries()
        {
            MiroZaProjectHandling q = NewProject();
            Fill(q);
            // This entry is made with the int constructor; the assertions below show how it
            // arrives after import.
            q.AddEtbEntry(new MiroZaEtbEintrag(1));
            string source = q.ProjectName = Path.Combine(dir, "Quelle.fsp");
            q.Save();
            q.newProject();
            MiroZaProjectHandling p = NewProject();
            // AutoEntries makes the import write its start and end entries into the diary.
            p.AutoEntries = true;
            p.AddEtbEntry(new MiroZaEtbEintrag("Eigener Eintrag"));
            p.ProjectName = Path.Combine(dir, "Ziel.fsp");
            p.Save();
            ChooseFile(source);
            Dialogs.OnDialog("MirozaImportOptDialog", f =>
            {
                MirozaImportOptDialog opt = (MirozaImportOptDialog)f;
                // The map and notes are unchecked; the other parts keep the state the dialog opens
                // with.
                opt.cBKarte.Checked = false;
                opt.cBNotiz.Checked = false;
                opt.AcceptButton.PerformClick();
            });

            p.ImportProject();

            // The order is: the target's own entry, the start entry, the two source entries, and
            // then the end entry.
            Assert.Equal(new[] { "Eigener Eintrag", "Projekt- Import gestartet", "Lage erkundet", "", "Import erfolgreich abgeschlossen" },
                         p.EinsatzTageBuch.Values.Select(e => e.Inhalt));
            // Der importierte Eintrag ist hier ein eigener (3), seine Ergänzung zeigt auf ihn.
            Assert.Equal(new[] { 1, 2, 3, 3, 5 }, p.EinsatzTageBuch.Values.Select(e => e.Parent));
            // Ohne Lagekarte kommen die Einheiten nur ins Personal.
            Assert.Equal(0, p.TacticalElements["1 - Personal\\FüTrp"].getMapId());
            // With the map and notes unchecked, neither arrives, but the order does.
            Assert.Empty(p.GraphicalMapObjects);
            Assert.Empty(p.ProjectNotice);
            Assert.Equal("Wasserversorgung aufbauen", p.Auftreage.Values.Single().Inhalt);

            // Ein zweiter Import bringt Einheiten, die es schon gibt, und bricht ab; danach
            // schreibt das Projekt seine automatischen Einträge weiter.
            ChooseFile(source);
            // The second import accepts the dialog's defaults, runs into units that already exist,
            // and its message box is closed.
            Dialogs.OnDialog("MirozaImportOptDialog", f => f.AcceptButton.PerformClick());
            Dialogs.OnDialog("MessageBoxForm", f => f.Close());
            p.ImportProject();
            p.AddAuftrag(new MiroZaAuftrag());
            // The new order gets number 2 because the imported one is first, and its automatic
            // diary entry is still written after the aborted import.
            Assert.StartsWith("Auftrag 2 erstellt", p.EinsatzTageBuch.Values.Last().Inhalt);
        }
    }
}
