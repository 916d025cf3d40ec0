using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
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
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Drop wie MainForm.MiroZaControl_ObjectDropped: Drop-Daten und Zeichen in e.Data, dann
        /// AddTacticalElement. Der Dialog wird mit dem Rufnamen bestätigt, sobald er offen ist.
        /// </summary>
        private void Drop(MiroZaZeichen zeichen, MiroZaDragDropData data, string rufname, bool persuMap)
        {
            DataObject obj = new DataObject();
            obj.SetData(data);
            obj.SetData(zeichen);
            EventHandler idle = null;
            idle = (s, e) =>
            {
                MiroZaNewTaktElemDialog dlg = Application.OpenForms.OfType<MiroZaNewTaktElemDialog>().FirstOrDefault();
                if (dlg == null || !dlg.Visible)
                    return;
                Application.Idle -= idle;
                if (rufname != null)
                    Find<TextBox>(dlg, "tBRufname").Text = rufname;
                dlg.cBPersuMap.Checked = persuMap;
                Find<Button>(dlg, "buttonOK").PerformClick();
            };
            Application.Idle += idle;
            project.AddTacticalElement(null, new DragEventArgs(obj, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        private static MiroZaDragDropData MapDrop(Point point)
        {
            return new MiroZaDragDropData { MapId = 1, Point = point, RufnameParent = "", Path = "", ImgSource = "lib", imgSize = 1 };
        }

        [Fact]
        public void LibraryTabListsShippedSymbolsWithPictureAndName()
        {
            ListView list = Find<ListView>(library, "lVLibrary");
            Assert.True(list.Items.Count >= 3);
            foreach (ListViewItem item in list.Items)
            {
                Assert.Equal(item.Text, library.getZeichen(item.Text).BildName);
                Assert.True(list.LargeImageList.Images.ContainsKey(item.ImageKey));
            }
            Assert.True(list.Items.Cast<ListViewItem>().Select(i => library.getZeichen(i.Text).Organisation).Distinct().Count() > 1);
        }

        [Fact]
        public void MissingOrBrokenLibraryLeavesTabEmpty()
        {
            string broken = Path.GetTempFileName();
            File.WriteAllText(broken, "kein Bibliotheksformat");
            library.OpenLibrary(broken);
            Assert.Empty(Find<ListView>(library, "lVLibrary").Items);
            library.OpenLibrary(broken + ".fehlt");
            Assert.Null(library.getZeichen("Gruppe FFW"));
            File.Delete(broken);
        }

        [Fact]
        public void LibrarySymbolDroppedOnMapBecomesUnitAtDropPoint()
        {
            Drop(library.getZeichen("Gruppe FFW"), MapDrop(new Point(40, 50)), null, false);

            MiroZaTaktischesElement unit = project.TacticalElements[MiroZaConstants.mainNode2 + "\\Gruppe FFW"];
            Assert.Equal("Freiwillige Feuerwehr", unit.Organisation);
            Assert.Equal(new Point(40, 50), unit.Position);
            Assert.Equal(1, unit.getMapId());
        }

        [Fact]
        public void AlsoInPersonalPutsUnitUnderPersonalWithEtbEntry()
        {
            project.AutoEntries = true;
            Drop(library.getZeichen("Trupp DRK"), MapDrop(new Point(5, 5)), null, true);

            Assert.True(project.TacticalElements.ContainsKey(MiroZaConstants.mainNode1 + "\\Trupp DRK"));
            Assert.Contains(project.EinsatzTageBuch.Values, en => en.Inhalt == MiroZaConstants.EtbObjAdd + ": Trupp DRK");
        }

        [Fact]
        public void FileDroppedOnPersonalRowGivesOneUnitPerCallSignBelowThatUnit()
        {
            Drop(library.getZeichen("Zug THW"), new MiroZaDragDropData { RufnameParent = MiroZaConstants.mainNode1 + ":node", Point = new Point(100, 100) }, "Leitung", false);
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            new Bitmap(20, 10).Save(Path.Combine(dir, "rot.png"), ImageFormat.Png);

            MiroZaZeichen zeichen = new MiroZaZeichen("rot.png", MiroZaFunctions.ImageFromFile(Path.Combine(dir, "rot.png")));
            Drop(zeichen, new MiroZaDragDropData { RufnameParent = "Leitung", Point = new Point(100, 100), Path = dir, ImgSource = "file" }, "Rot 1;Rot 2", false);

            Assert.Equal(new Size(20, 10), project.TacticalElements[MiroZaConstants.mainNode1 + "\\Leitung\\Rot 1"].Zeichen.BildDatei.Size);
            Assert.True(project.TacticalElements.ContainsKey(MiroZaConstants.mainNode1 + "\\Leitung\\Rot 2"));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DuplicateCallSignGetsNumberSuffix()
        {
            Drop(library.getZeichen("Stelle"), MapDrop(new Point(5, 5)), null, false);
            Drop(library.getZeichen("Stelle"), MapDrop(new Point(5, 5)), null, false);

            Assert.Equal("Stelle_1", project.TacticalElements[MiroZaConstants.mainNode2 + "\\Stelle_1"].Rufname);
            Assert.Equal(2, project.TacticalElements.Count);
        }

        [Fact]
        public void NewUnitDialogWritesEntriesAndAsksForTheTimeOfAnotherStatus()
        {
            MiroZaTaktischesElement element = new MiroZaTaktischesElement(library.getZeichen("Stelle"), 1, Point.Empty, 1);
            using (MiroZaNewTaktElemDialog dlg = new MiroZaNewTaktElemDialog(ref element, new[] { "Stelle" }))
            {
                dlg.Show();
                Assert.True(Find<Label>(dlg, "lVorhanden").Visible);
                Find<ComboBox>(dlg, "cBOrganisation").Text = "THW";
                Find<NumericUpDown>(dlg, "nUDHe").Value = 4;
                Find<ComboBox>(dlg, "cBStatus").SelectedItem = MiroZaEnumStatus.Anfahrt.ToString();
                Dialogs.OnDialog("MiroZaZeitEingabe", f => ((Button)f.AcceptButton).PerformClick());
                Find<Button>(dlg, "buttonOK").PerformClick();
            }
            Assert.Equal("THW", element.Organisation);
            Assert.Equal(4, element.Staerke.Gesamt);
            Assert.Equal(MiroZaEnumStatus.Anfahrt, element.Status);
            Assert.Contains("Anfahrt (letzter Status", element.Verlauf);
        }

        [Fact]
        public void FileTabShowsImageFilesOfFolderAsThumbnails()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            new Bitmap(80, 60).Save(Path.Combine(dir, "karte.png"), ImageFormat.Png);
            File.WriteAllText(Path.Combine(dir, "notiz.txt"), "kein Bild");

            MiroZaFileSysInterface files = new MiroZaFileSysInterface();
            files.CreateControl();
            files.FolderPath = dir;

            ListView list = Find<ListView>(files, "lVFiles");
            Assert.Equal(new[] { "karte.png" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal(new Size(50, 35), list.LargeImageList.Images[0].Size);
            Directory.Delete(dir, true);
        }
    }
}
