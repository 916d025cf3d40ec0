/*
 * Checks the symbol library, the new-unit dialog, drops of symbols and image files onto the map
 * and personnel views, and the folder view. Most tests open the shipped library file from the test
 * output folder. Drop tests either call the project's AddTacticalElement directly or invoke the
 * main window's private drop handler by reflection. Because a drop opens a modal dialog,
 * ConfirmNewUnit must be armed first: it hooks Application.Idle, which fires inside the dialog's
 * message loop, fills in the dialog, clicks OK and unhooks itself. Results are read back from
 * TacticalElements, keyed by parent node and call sign joined with a backslash.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalreLor;
using Xunit;

namespace MiroZaTests
{
    /// <summary>
    /// Bibliothek, Drag &amp; Drop von Zeichen und Bilddateien, neue Einheiten, Dateisicht
    /// </summary>
    public class LibraryTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with a fresh project
        /// and library.
        /// </summary>
        private readonly MiroZaProjectHandling project = new MiroZaProjectHandling();
        private readonly MiroZaLibraryInterface library = new MiroZaLibraryInterface();

        public LibraryTests()
        {
            project.MainProjectChanged += (s, n) => { };
            // Die mitgelieferte Bibliothek, wie MainForm sie beim Start öffnet
            library.OpenLibrary(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "sceptros.fsl"));
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; the name must exist, or indexing the empty result throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Bestätigt den Dialog "Neue Einheit", sobald er offen ist: Rufname (null lässt ihn),
        /// "Personal und Lagekarte", dann fill für weitere Eingaben.
        /// </summary>
        private static void ConfirmNewUnit(string rufname, bool persuMap, Action<MiroZaNewTaktElemDialog> fill)
        {
            // Declared first and assigned afterwards, so the lambda can refer to itself to
            // unsubscribe.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                MiroZaNewTaktElemDialog dlg = Application.OpenForms.OfType<MiroZaNewTaktElemDialog>().FirstOrDefault();
                // Idle also fires before the dialog is open; such calls return and keep waiting.
                if (dlg == null || !dlg.Visible)
                    return;
                // Unsubscribes before clicking OK, so the handler acts only once, even if the test
                // later opens more dialogs.
                Application.Idle -= idle;
                if (rufname != null)
                    Find<TextBox>(dlg, "tBRufname").Text = rufname;
                dlg.cBPersuMap.Checked = persuMap;
                if (fill != null)
                    fill(dlg);
                Find<Button>(dlg, "buttonOK").PerformClick();
            };
            // Must be armed before the drop, since the drop call blocks while the modal dialog is
            // shown.
            Application.Idle += idle;
        }

        /// <summary>
        /// Drop mit Drop-Daten und Zeichen in e.Data direkt an AddTacticalElement
        /// </summary>
        private void Drop(MiroZaZeichen zeichen, MiroZaDragDropData data, string rufname, bool persuMap, Action<MiroZaNewTaktElemDialog> fill = null)
        {
            DataObject obj = new DataObject();
            // The data object carries both the drop data and the symbol, each retrievable by its
            // type.
            obj.SetData(data);
            obj.SetData(zeichen);
            ConfirmNewUnit(rufname, persuMap, fill);
            // The sender is null and the event's coordinates are 0/0; the position the tests check
            // comes from data.Point.
            project.AddTacticalElement(null, new DragEventArgs(obj, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// Hauptfenster mit der mitgelieferten Bibliothek: Application.StartupPath ist hier der
        /// Ordner des Testprogramms.
        /// </summary>
        private static MiroZaPro.MainForm StartMainForm()
        {
            string messages;
            // The out parameter receives messages that these tests do not check.
            MiroZaPro.MainForm form = Dialogs.StartMainForm(new string[0], out messages);
            // Reads the main window's private library field and opens the shipped library in it.
            Dialogs.Field<MiroZaLibraryInterface>(form, "miroZaLibraryInterface1").OpenLibrary(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "sceptros.fsl"));
            return form;
        }

        /// <summary>
        /// Drop auf das Steuerelement target des Hauptfensters, wie es ObjectDropped auslöst:
        /// MainForm.MiroZaControl_ObjectDropped holt das Zeichen des gezogenen Eintrags aus der
        /// Bibliothek ("lib") oder lädt die Datei ("file"). Ohne rufname wird kein Dialog erwartet.
        /// </summary>
        private static void DropOnForm(MiroZaPro.MainForm form, string target, string itemText, MiroZaDragDropData data, string rufname)
        {
            DataObject obj = new DataObject();
            obj.SetData(data);
            // The dragged entry is given as a list item that holds only its text.
            obj.SetData(new ListViewItem(itemText));
            if (rufname != null)
                ConfirmNewUnit(rufname, false, null);
            // The sender is the target control, looked up by field name, so the handler sees the
            // drop on that control.
            typeof(MiroZaPro.MainForm).GetMethod("MiroZaControl_ObjectDropped", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form,
                new object[] { Dialogs.Field<Control>(form, target), new DragEventArgs(obj, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
        }

        private static MiroZaDragDropData MapDrop(Point point)
        {
            // Map 1, no parent, source "lib" and size 1; the form test expects such a drop to give
            // a unit on map 1 at this point, filed under mainNode2.
            return new MiroZaDragDropData { MapId = 1, Point = point, RufnameParent = "", Path = "", ImgSource = "lib", imgSize = 1 };
        }

        [Fact]
        public void LibraryTabListsShippedSymbolsWithPictureAndName()
        {
            ListView list = Find<ListView>(library, "lVLibrary");
            Assert.True(list.Items.Count >= 3);
            foreach (ListViewItem item in list.Items)
            {
                // Each entry's text must be a key that getZeichen resolves, and the symbol's
                // picture name must equal it.
                Assert.Equal(item.Text, library.getZeichen(item.Text).BildName);
                Assert.True(list.LargeImageList.Images.ContainsKey(item.ImageKey));
            }
            // The shipped symbols must span at least two organisations.
            Assert.True(list.Items.Cast<ListViewItem>().Select(i => library.getZeichen(i.Text).Organisation).Distinct().Count() > 1);
        }

        [Fact]
        public void MissingOrBrokenLibraryLeavesTabEmpty()
        {
            string broken = Path.GetTempFileName();
            File.WriteAllText(broken, "kein Bibliotheksformat");
            // A file in the wrong format leaves the list empty instead of throwing.
            library.OpenLibrary(broken);
            Assert.Empty(Find<ListView>(library, "lVLibrary").Items);
            // After a path that does not exist, no symbol can be found, so getZeichen returns
            // null.
            library.OpenLibrary(broken + ".fehlt");
            Assert.Null(library.getZeichen("Gruppe FFW"));
            File.Delete(broken);
        }

        [Fact]
        public void LibrarySymbolDroppedOnMapBecomesUnitAtDropPoint()
        {
            using (MiroZaPro.MainForm form = StartMainForm())
            {
                // The drop at (40,50) on the map, confirmed with the call sign, must give a unit
                // under mainNode2 with that position and map id 1.
                DropOnForm(form, "miroZaLagekarte1", "Gruppe FFW", MapDrop(new Point(40, 50)), "Gruppe FFW");

                MiroZaTaktischesElement unit = Dialogs.Field<MiroZaProjectHandling>(form, "mainProject").TacticalElements[MiroZaConstants.mainNode2 + "\\Gruppe FFW"];
                Assert.Equal("Freiwillige Feuerwehr", unit.Organisation);
                Assert.Equal(new Point(40, 50), unit.Position);
                Assert.Equal(1, unit.getMapId());
            }
        }

        [Fact]
        public void AlsoInPersonalPutsUnitUnderPersonalWithEtbEntry()
        {
            // With automatic entries on, adding the unit must also write a log entry.
            project.AutoEntries = true;
            // Passing true for persuMap ticks the box, and the unit must then be filed under
            // mainNode1 instead of mainNode2.
            Drop(library.getZeichen("Trupp DRK"), MapDrop(new Point(5, 5)), null, true);

            Assert.True(project.TacticalElements.ContainsKey(MiroZaConstants.mainNode1 + "\\Trupp DRK"));
            Assert.Contains(project.EinsatzTageBuch.Values, en => en.Inhalt == MiroZaConstants.EtbObjAdd + ": Trupp DRK");
        }

        /// <summary>
        /// Bilddatei aus der Dateisicht auf eine Zeile der Personalübersicht; eine Datei, die
        /// kein Bild ist, meldet "Fehler beim öffnen!" und gibt keine Einheit.
        /// </summary>
        [Fact]
        public void FileDroppedOnPersonalRowGivesOneUnitPerCallSignBelowThatUnit()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            new Bitmap(20, 10).Save(Path.Combine(dir, "rot.png"), ImageFormat.Png);
            File.WriteAllText(Path.Combine(dir, "kaputt.png"), "kein Bild");
            using (MiroZaPro.MainForm form = StartMainForm())
            {
                SortedDictionary<string, MiroZaTaktischesElement> units = Dialogs.Field<MiroZaProjectHandling>(form, "mainProject").TacticalElements;
                // First, a library symbol is dropped on the personnel root node and named Leitung.
                DropOnForm(form, "miroZaPersonalUebersicht1", "Zug THW", new MiroZaDragDropData { RufnameParent = MiroZaConstants.mainNode1 + ":node", Point = new Point(100, 100), ImgSource = "lib" }, "Leitung");
                // Then a file from dir is dropped on the Leitung row; the call sign "Rot 1;Rot 2"
                // is split at the semicolon into two units below Leitung.
                DropOnForm(form, "miroZaPersonalUebersicht1", "rot.png", new MiroZaDragDropData { RufnameParent = "Leitung", Point = new Point(100, 100), Path = dir, ImgSource = "file" }, "Rot 1;Rot 2");

                // The unit's picture is the 20x10 file.
                Assert.Equal(new Size(20, 10), units[MiroZaConstants.mainNode1 + "\\Leitung\\Rot 1"].Zeichen.BildDatei.Size);
                Assert.True(units.ContainsKey(MiroZaConstants.mainNode1 + "\\Leitung\\Rot 2"));

                string message = null;
                // Armed before the broken file's drop, so the message box is read and closed.
                Dialogs.OnDialog("MessageBoxForm", f =>
                {
                    message = Dialogs.MessageText(f);
                    f.Close();
                });
                // No call sign is passed because no new-unit dialog is expected for a file that
                // fails to load.
                DropOnForm(form, "miroZaPersonalUebersicht1", "kaputt.png", new MiroZaDragDropData { RufnameParent = "Leitung", Point = new Point(100, 100), Path = dir, ImgSource = "file" }, null);
                Assert.Equal("Fehler beim öffnen!", message);
                // Three units: Leitung, Rot 1 and Rot 2.
                Assert.Equal(3, units.Count);
            }
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Eine getippte Stärke (Text wie bei der Eingabe, ohne Pfeiltasten) bekommt die neue Einheit.
        /// </summary>
        [Fact]
        public void TypedStrengthIsTakenByTheNewUnit()
        {
            Drop(library.getZeichen("Gruppe FFW"), MapDrop(new Point(5, 5)), null, false, dlg =>
            {
                // Text is set instead of Value, as typing would; the dialog must still take these
                // numbers.
                Find<NumericUpDown>(dlg, "nUDFue").Text = "1";
                Find<NumericUpDown>(dlg, "nUDUfue").Text = "3";
                Find<NumericUpDown>(dlg, "nUDHe").Text = "14";
            });

            MiroZaStaerke staerke = project.TacticalElements[MiroZaConstants.mainNode2 + "\\Gruppe FFW"].Staerke;
            // The total is the sum 1 + 3 + 14 = 18.
            Assert.Equal(new[] { 1, 3, 14, 18 }, new[] { staerke.Fuehrer, staerke.Unterfuehrer, staerke.Helfer, staerke.Gesamt });
        }

        [Fact]
        public void DuplicateCallSignGetsNumberSuffix()
        {
            Drop(library.getZeichen("Stelle"), MapDrop(new Point(5, 5)), null, false);
            // The second drop of the same symbol without a call sign finds "Stelle" already taken.
            Drop(library.getZeichen("Stelle"), MapDrop(new Point(5, 5)), null, false);

            // The taken call sign gets _1 appended.
            Assert.Equal("Stelle_1", project.TacticalElements[MiroZaConstants.mainNode2 + "\\Stelle_1"].Rufname);
            // Ein Rufname, der nur ein Teil eines vorhandenen ist, bekommt keine Nummer.
            Drop(library.getZeichen("Stelle"), MapDrop(new Point(5, 5)), "Stell", false);
            Assert.Equal("Stell", project.TacticalElements[MiroZaConstants.mainNode2 + "\\Stell"].Rufname);
            // Stelle, Stelle_1 and Stell.
            Assert.Equal(3, project.TacticalElements.Count);
        }

        [Fact]
        public void NewUnitDialogWritesEntriesAndAsksForTheTimeOfAnotherStatus()
        {
            MiroZaTaktischesElement element = new MiroZaTaktischesElement(library.getZeichen("Stelle"), 1, Point.Empty, 1);
            // The dialog gets the element by reference, plus a list of existing call signs that
            // contains the element's own name.
            using (MiroZaNewTaktElemDialog dlg = new MiroZaNewTaktElemDialog(ref element, new[] { "Stelle" }))
            {
                dlg.Show();
                // This label must be visible because the element's call sign is already in that
                // list.
                Assert.True(Find<Label>(dlg, "lVorhanden").Visible);
                Find<ComboBox>(dlg, "cBOrganisation").Text = "THW";
                Find<NumericUpDown>(dlg, "nUDHe").Value = 4;
                Find<ComboBox>(dlg, "cBStatus").SelectedItem = MiroZaEnumStatus.Anfahrt.ToString();
                // Choosing another status opens a time dialog, which is confirmed through its
                // accept button.
                Dialogs.OnDialog("MiroZaZeitEingabe", f => ((Button)f.AcceptButton).PerformClick());
                Find<Button>(dlg, "buttonOK").PerformClick();
            }
            Assert.Equal("THW", element.Organisation);
            Assert.Equal(4, element.Staerke.Gesamt);
            Assert.Equal(MiroZaEnumStatus.Anfahrt, element.Status);
            // The history must record the new status together with a mention of the previous one.
            Assert.Contains("Anfahrt (letzter Status", element.Verlauf);
        }

        /// <summary>
        /// Die Dateisicht zeigt jedes lesbare Bild mit seinem Vorschaubild; eine Datei, die kein
        /// Bild ist, bricht die Liste nicht ab. Ein seit dem Einlesen gelöschter Ordner wird
        /// beim Aufklappen und Anwählen entfernt, ohne Absturz.
        /// </summary>
        [Fact]
        public void FileTabShowsImageFilesOfFolderAsThumbnails()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            Bitmap rot = new Bitmap(80, 60);
            using (Graphics g = Graphics.FromImage(rot))
                g.Clear(Color.Red);
            rot.Save(Path.Combine(dir, "karte.png"), ImageFormat.Png);
            new Bitmap(80, 60).Save(Path.Combine(dir, "GROSS.PNG"), ImageFormat.Png);
            File.WriteAllText(Path.Combine(dir, "kaputt.png"), "kein Bild");
            File.WriteAllText(Path.Combine(dir, "notiz.txt"), "kein Bild");
            Directory.CreateDirectory(Path.Combine(dir, "alt", "a"));
            Directory.CreateDirectory(Path.Combine(dir, "neu", "n"));

            MiroZaFileSysInterface files = new MiroZaFileSysInterface();
            // Creates the handle so the control can fill its views while it is not on a form.
            files.CreateControl();
            files.FolderPath = dir;

            ListView list = Find<ListView>(files, "lVFiles");
            // Only the three .png files are listed, upper-case extension included; the text file
            // is left out.
            Assert.Equal(new[] { "GROSS.PNG", "kaputt.png", "karte.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t, StringComparer.Ordinal));
            // The unreadable png stays in the list, but without a picture (image index -1).
            Assert.Equal(new[] { "kaputt.png" }, list.Items.Cast<ListViewItem>().Where(i => i.ImageIndex == -1).Select(i => i.Text));
            Bitmap thumbnail = (Bitmap)list.LargeImageList.Images[list.Items.Cast<ListViewItem>().Single(i => i.Text == "karte.png").ImageIndex];
            // Thumbnails are 50x35, and the pixel (25,17) near the centre keeps the red of the
            // source image.
            Assert.Equal(new Size(50, 35), thumbnail.Size);
            Assert.Equal(Color.Red.ToArgb(), thumbnail.GetPixel(25, 17).ToArgb());

            // Ordner, die nach dem Einlesen gelöscht wurden
            TreeNode node = Find<TreeView>(files, "tVFileSys").SelectedNode;
            TreeNode first = node.Nodes[0], second = node.Nodes[1];
            // The first child's folder is deleted on disk; collapsing and expanding must drop that
            // node, while the second node keeps its one subfolder.
            Directory.Delete(Path.Combine(dir, first.Text), true);
            node.Collapse();
            node.Expand();
            Assert.Single(second.Nodes);
            Directory.Delete(Path.Combine(dir, second.Text), true);
            // Selecting a node whose folder has gone removes it, leaving the parent empty.
            node.TreeView.SelectedNode = second;
            Assert.Empty(node.Nodes);
            Directory.Delete(dir, true);
        }
    }
}
