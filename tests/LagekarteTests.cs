/*
 * Drives the map control through synthetic mouse, key and toolbar events and checks the results in
 * the project it is wired to. The constructor hosts the map in a shown form and links its events
 * to the project. Map edits flow into the project, each project change reloads the map's object
 * list, and every repaint hands a bitmap to the overview field. The helpers raise protected
 * Control handlers by reflection on the inner panel, and Single reads results back from the
 * project. Further tests cover the image splitter, the crop dialog and printing a cutout.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using TalreLor;
using Xunit;

namespace MiroZaTests
{
    /// <summary>
    /// Lagekarte: Zeichnen, Text, Hintergründe, Auswahl, Reihenfolge, Zoom, Übersicht, Druck.
    /// Die Karte wird wie in MainForm mit der Projektverwaltung verbunden.
    /// </summary>
    public class LagekarteTests : IDisposable
    {
        private readonly Form form;
        private readonly MiroZaLagekarte map;
        private readonly MiroZaProjectHandling project;
        private readonly Control panel;
        /// <summary>
        /// Holds the last bitmap passed through MapUpdated; a test sets it to null before a repaint
        /// to prove that a new one arrived.
        /// </summary>
        private Bitmap overview;

        public LagekarteTests()
        {
            project = new MiroZaProjectHandling();
            map = new MiroZaLagekarte();
            map.Dock = DockStyle.Fill;
            form = new Form();
            form.ClientSize = new Size(900, 700);
            form.Controls.Add(map);
            // Verbindungen wie in MainForm
            map.Project = project.ExportProjectArrayList();
            map.ObjectDropped += (s, e) => { };
            map.ObjectSelected += (s, o) => { };
            // Edits on the map update the project, which in turn may raise MainProjectChanged and
            // so reload the map's list through the handler below.
            map.ProjectChanged += (s, el, o, n) => project.UpdateProject(el, o, n);
            map.ObjectDeleted += (s, o) => project.deleteObject(s, o);
            map.GraphObjectAdded += (s, o) => project.AddGraphicalElement(o);
            map.TactObjectAdded += (s, z, m, i) => { };
            map.MapUpdated += (s, bmp) => overview = bmp;
            // Keeps map.Project in step with the project whenever the project raises
            // MainProjectChanged.
            project.MainProjectChanged += (s, n) => map.Project = project.ExportProjectArrayList();
            form.Show();
            // Mouse and key events go to the inner panel found by name, not to the map control
            // itself; the panel is selected so it holds the focus, as after a user click.
            panel = map.Controls.Find("panelMap", true)[0];
            panel.Select();
            // Processes pending messages so the form is laid out and painted before a test starts.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        #region Bedienung
        private static void Raise(Control c, string method, EventArgs e)
        {
            // Calls a non-public On... method of Control, so the control's subscribed handlers run
            // without real window input; method must name an instance method taking one EventArgs,
            // or GetMethod returns null and Invoke throws.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        }

        private void Button(string name)
        {
            // The toolbar is looked up by name on each call; name must be an item key of that
            // strip, or Items[name] is null.
            ToolStrip strip = (ToolStrip)map.Controls.Find("toolStripLagekarte", true)[0];
            strip.Items[name].PerformClick();
        }

        private void Move(int x, int y, MouseButtons b = MouseButtons.None)
        {
            // The click count is 0 because a move is not a press.
            Raise(panel, "OnMouseMove", new MouseEventArgs(b, 0, x, y, 0));
        }

        /// <summary>
        /// Maus über (x1,y1) führen, drücken, nach (x2,y2) ziehen und loslassen
        /// </summary>
        private void Drag(int x1, int y1, int x2, int y2)
        {
            // The pointer first hovers over the start point before the press, as a real mouse
            // would.
            Move(x1, y1);
            Raise(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            // A single move with the left button held carries the pointer straight to the end
            // point.
            Move(x2, y2, MouseButtons.Left);
            Raise(panel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
        }

        /// <summary>
        /// Maus über (x,y) führen und klicken, ohne Bewegung dazwischen
        /// </summary>
        private void Click(int x, int y)
        {
            Move(x, y);
            Raise(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Raise(panel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        private void Key(Keys key)
        {
            // Keys are sent as PreviewKeyDown, so the tests reach the map's key handling only
            // through that path.
            Raise(panel, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(key));
        }

        private IFSoftGraphics Single(Type t)
        {
            // Walks the project's exported list and requires exactly one object whose runtime type
            // equals t; a subclass does not match, a second match fails the Null assertion and no
            // match fails NotNull.
            IFSoftGraphics found = null;
            foreach (object o in project.ExportProjectArrayList())
            {
                if (o.GetType() == t)
                {
                    Assert.Null(found);
                    found = (IFSoftGraphics)o;
                }
            }
            Assert.NotNull(found);
            return found;
        }

        /// <summary>
        /// Rechteck (50,50)-(150,110) zeichnen; der Zeichenmodus wird danach beendet.
        /// </summary>
        private IFSoftGraphics DrawRect()
        {
            Button("toolStripButtonRectangle");
            // This yields a 100x60 rectangle; later tests rely on its left edge at x 50 and its
            // end handle at (150,110).
            Drag(50, 50, 150, 110);
            Key(Keys.Escape);
            return Single(typeof(MiroZaRect));
        }
        #endregion

        [Fact]
        public void DrawnLineReachesProjectWithCurrentPen()
        {
            // Chooses width 5 in the toolbar's line width combo before the line is drawn.
            ComboBox widths = ((ToolStripComboBox)((ToolStrip)map.Controls.Find("toolStripLagekarte", true)[0]).Items["toolStripComboBoxLinewidth"]).ComboBox;
            widths.SelectedItem = "5";
            Button("toolStripButtonLine");
            Drag(20, 20, 120, 80);

            MiroZaLine line = (MiroZaLine)Single(typeof(MiroZaLine));
            // The drag from (20,20) to (120,80) is stored as location plus size: width 120 - 20 =
            // 100, height 80 - 20 = 60.
            Assert.Equal(new Rectangle(20, 20, 100, 60), line.getRect());
            Assert.Equal(5f, line.Linienbreite);
            Assert.True(project.ProjectChanged);
            // Der Linienmodus bleibt an: ein zweiter Zug zeichnet eine weitere Linie.
            Drag(200, 20, 300, 20);
            // Two objects: the first line and the one from the second drag.
            Assert.Equal(2, project.ExportProjectArrayList().Count);
        }

        [Fact]
        public void TextFromDialogIsPlacedAtNextClick()
        {
            // The text dialog blocks the test, so a WinForms timer, which still ticks inside the
            // dialog's message loop, fills in the dialog and closes it with OK.
            Timer closer = new Timer();
            closer.Interval = 50;
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    MiroZaTextEingabe dlg = f as MiroZaTextEingabe;
                    if (dlg != null)
                    {
                        dlg.textBoxUserText.Text = "EAL Nord";
                        dlg.DialogResult = DialogResult.OK;
                        // Stops before returning so the dialog is answered only once.
                        closer.Stop();
                        return;
                    }
                }
            };
            closer.Start();
            Button("toolStripButtonText");
            Click(60, 40);

            MiroZaText text = (MiroZaText)Single(typeof(MiroZaText));
            Assert.Equal("EAL Nord", text.Text);
            // The text must be anchored at the click point (60,40).
            Assert.Equal(new Point(60, 40), text.getRect().Location);
        }

        [Fact]
        public void KontoAndNoteBecomeBackgroundsBehindShapes()
        {
            // A rectangle is drawn first so the test can show that both backgrounds are inserted
            // before it rather than appended.
            DrawRect();
            Button("toolStripButtonKonto");
            Button("toolStripButtonEmptysheet");

            // The list order is the stacking order, as the front and back test also checks by
            // index.
            ArrayList objects = map.Project;
            Assert.Equal(3, objects.Count);
            Assert.IsType<MiroZaBackImage>(objects[0]);
            Assert.IsType<MiroZaBackImage>(objects[1]);
            Assert.IsType<MiroZaRect>(objects[2]);
            // Der zweite Hintergrund liegt versetzt, nicht genau auf dem ersten.
            Assert.Equal(new Point(10, 10), ((IFSoftGraphics)objects[0]).getRect().Location);
            Assert.Equal(new Point(100, 100), ((IFSoftGraphics)objects[1]).getRect().Location);
        }

        [Fact]
        public void ClickSelectsAndDragMovesShape()
        {
            IFSoftGraphics rect = DrawRect();
            // Reset after drawing so the later assertion sees only the change caused by the move.
            project.ProjectChanged = false;

            Click(50, 80);              // Klick auf den Rand wählt aus
            Assert.True(rect.ShapeSelected());
            Drag(50, 80, 80, 100);      // Ziehen am Rand verschiebt

            // The drag from (50,80) to (80,100) moves the shape by 30/20, so the rectangle at
            // (50,50) ends at (80,70) with its 100x60 size unchanged.
            Assert.Equal(new Rectangle(80, 70, 100, 60), rect.getRect());
            Assert.True(project.ProjectChanged);
            // The left arrow key on a selected shape nudges it by one pixel: x 80 becomes 79.
            Key(Keys.Left);
            Assert.Equal(79, rect.getRect().X);
        }

        [Fact]
        public void EndHandleResizesRectangle()
        {
            IFSoftGraphics rect = DrawRect();
            // Selects the shape through its left edge first; the drag then starts on the end
            // handle at the lower right corner (150,110).
            Click(50, 80);
            Drag(150, 110, 190, 130);
            // Moving the corner by 40/20 grows the size from 100x60 to 140x80, while the top left
            // stays at (50,50).
            Assert.Equal(new Rectangle(50, 50, 140, 80), rect.getRect());
        }

        [Fact]
        public void ClickBetweenStepsSelectsSteepLine()
        {
            Button("toolStripButtonLine");
            // The line goes from (100,100) to (110,200), so x changes by only one for every ten
            // steps in y.
            Drag(100, 100, 110, 200);
            Key(Keys.Escape);
            // Die Linie läuft bei y = 155 durch x = 105,5.
            Click(105, 155);
            // The click at x 105 lies half a pixel off the line and must still count as a hit.
            Assert.True(Single(typeof(MiroZaLine)).ShapeSelected());
        }

        [Fact]
        public void EndHandleResizesScaledAndTurnedUnits()
        {
            // Each unit uses a 40x20 picture at factor 2, so it covers 80x40 on the map; A starts
            // at (100,100) and B at (300,100).
            MiroZaTaktischesElement a = new MiroZaTaktischesElement(new MiroZaZeichen("A", new Bitmap(40, 20)), 1, new Point(100, 100), 2f);
            MiroZaTaktischesElement b = new MiroZaTaktischesElement(new MiroZaZeichen("B", new Bitmap(40, 20)), 1, new Point(300, 100), 2f);
            // The units are put into the project's dictionary directly rather than through an
            // event, so the map list is reassigned by hand.
            project.TacticalElements.Add("2 - Lagekarte\\A", a);
            project.TacticalElements.Add("2 - Lagekarte\\B", b);
            map.Project = project.ExportProjectArrayList();
            // Clicking inside A at (120,120) selects it for the rotate button.
            Click(120, 120);
            Button("toolStripButtonRotate");
            // A steht nun hochkant (40x80). Beide auswählen und am Endpunkt von A um 20/20 ziehen:
            // bei Faktor 2 je 10/10 Pixel mehr im Bild.
            Drag(90, 90, 500, 300);
            Drag(140, 180, 160, 200);
            // The drag starts at the end point of upright A, (100 + 40, 100 + 80) = (140,180), and
            // moves it to (160,200); each selected unit grows by 20/20, A from 40x80 to 60x100 and
            // B from 80x40 to 100x60.
            Assert.Equal(new Size(60, 100), a.getRect().Size);
            Assert.Equal(new Size(100, 60), b.getRect().Size);
        }

        [Fact]
        public void DeleteKeyRemovesSelectedShapeFromProject()
        {
            DrawRect();
            Click(50, 80);
            // Reset after the selection so only the deletion is measured.
            project.ProjectChanged = false;
            Key(Keys.Delete);
            Assert.Empty(project.ExportProjectArrayList());
            // Both the project and the map's own list must be empty, so the deletion has to reach
            // the project and come back to the map.
            Assert.Empty(map.Project);
            Assert.True(project.ProjectChanged);
        }

        [Fact]
        public void RubberBandSelectsOnlyShapesInside()
        {
            IFSoftGraphics rect = DrawRect();
            Button("toolStripButtonLine");
            Drag(300, 300, 400, 300);
            Key(Keys.Escape);
            IFSoftGraphics line = Single(typeof(MiroZaLine));

            // Ein Rechteck einer anderen Karte im Rahmen ist unsichtbar und bleibt unausgewählt.
            MiroZaRect other = new MiroZaRect(new Rectangle(320, 290, 20, 20), Color.Black, 1, 2);
            project.AddGraphicalElement(other);

            // The band spans (280,280) to (420,320): it holds the whole line from (300,300) to
            // (400,300) and the other map's rectangle, but not the drawn rectangle at (50,50).
            Drag(280, 280, 420, 320);
            Assert.True(line.ShapeSelected());
            Assert.False(rect.ShapeSelected());
            Assert.False(other.ShapeSelected());
        }

        [Fact]
        public void FrontAndBackReorderAndMarkProjectChanged()
        {
            IFSoftGraphics rect = DrawRect();
            Button("toolStripButtonLine");
            Drag(300, 300, 400, 300);
            Key(Keys.Escape);
            // Selects the rectangle, which was drawn first and so sits at index 0 below the line.
            Click(50, 80);
            project.ProjectChanged = false;

            Button("tSBOrdFront");
            // With two objects, bringing the rectangle to the front moves it to the last index, 1.
            Assert.Same(rect, map.Project[1]);
            Assert.True(project.ProjectChanged);

            Button("tSBOrdBack");
            // Sending it to the back returns it to index 0.
            Assert.Same(rect, map.Project[0]);
        }

        [Fact]
        public void RotateTurnsNewPictureByAQuarter()
        {
            MiroZaImage picture = new MiroZaImage(new Bitmap(80, 60), new Point(100, 100), 1);
            project.AddGraphicalElement(picture);
            // The point (120,120) lies inside the 80x60 picture placed at (100,100).
            Click(120, 120);
            project.ProjectChanged = false;

            Button("toolStripButtonRotate");
            // A quarter turn swaps width and height: 80x60 becomes 60x80.
            Assert.Equal(new Size(60, 80), picture.getRect().Size);
            Assert.True(project.ProjectChanged);
        }

        [Fact]
        public void ZoomScalesMouseToMapUnits()
        {
            ToolStrip strip = (ToolStrip)map.Controls.Find("toolStripLagekarte", true)[0];
            ComboBox zoomBox = (ComboBox)((ToolStripControlHost)strip.Items["fTSZBZoom"]).Control;
            // At 200% each panel pixel is half a map unit.
            zoomBox.SelectedItem = "200%";
            Button("toolStripButtonLine");
            Drag(40, 40, 240, 160);

            // The drag from (40,40) to (240,160) halves to (20,20) and (120,80), the same 100x60
            // line as in the unzoomed test.
            Assert.Equal(new Rectangle(20, 20, 100, 60), Single(typeof(MiroZaLine)).getRect());
        }

        [Fact]
        public void RepaintHandsMapToOverview()
        {
            DrawRect();
            // Cleared so the assertion proves that the repaint itself raised MapUpdated.
            overview = null;
            panel.Refresh();
            Assert.NotNull(overview);
            // Die Übersicht ist hellgrau, die Linie des Rechtecks schwarz.
            Assert.Equal(Color.Black.ToArgb(), overview.GetPixel(100, 50).ToArgb());
            Assert.Equal(Color.LightGray.ToArgb(), overview.GetPixel(100, 80).ToArgb());
        }

        [Fact]
        public void ImgsplitterTilesRowByRow()
        {
            Bitmap img = new Bitmap(250, 130);
            img.SetPixel(200, 0, Color.Red);
            img.SetPixel(0, 100, Color.Blue);
            // A 250x130 image cut into 100x100 tiles gives three columns (100, 100 and 50 wide)
            // and two rows (100 and 30 high), six tiles in all.
            ArrayList tiles = MiroZaFunctions.Imgsplitter(img, new Rectangle(0, 0, 100, 100));

            Assert.Equal(6, tiles.Count);
            // The tiles are numbered row by row, so index 2 is the last tile of the first row and
            // index 3 the first tile of the second row.
            Assert.Equal(new Size(50, 100), ((Image)tiles[2]).Size);
            Assert.Equal(new Size(100, 30), ((Image)tiles[3]).Size);
            // Pixel (200,0) becomes the top left of tile 2 and pixel (0,100) the top left of tile
            // 3, which proves each tile is copied from its own place.
            Assert.Equal(Color.Red.ToArgb(), ((Bitmap)tiles[2]).GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)tiles[3]).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void ImageCropCutsDraggedPart()
        {
            Bitmap img = new Bitmap(200, 100);
            img.SetPixel(30, 20, Color.Red);
            MiroZaImageCrop crop = new MiroZaImageCrop();
            crop.OriginalImage = img;
            // Before any drag, the crop result is the original image object itself.
            Assert.Same(img, crop.CropImage);

            Control box = crop.Controls.Find("pictureBoxImage", true)[0];
            // A press at (30,20) and a move to (300,60) with the button held set the selection;
            // the test reads CropImage without a mouse up.
            Raise(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 30, 20, 0));
            Raise(box, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 300, 60, 0));
            Bitmap part = (Bitmap)crop.CropImage;
            // Die Auswahl endet am Bildrand.
            Assert.Equal(new Size(170, 40), part.Size);
            // The width is 200 - 30 = 170 after x 300 is limited to the image width, and the
            // height is 60 - 20 = 40; the red pixel at (30,20) lands at (0,0).
            Assert.Equal(Color.Red.ToArgb(), part.GetPixel(0, 0).ToArgb());
            crop.Dispose();
        }

        [Fact]
        public void PrintCutoutFitsOnPdfPage()
        {
            IFSoftGraphics rect = DrawRect();
            // Sets the map's private print area directly to (40,40) with size 120x80.
            typeof(MiroZaLagekarte).GetField("printRect", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(map, new Rectangle(40, 40, 120, 80));
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings.PrinterName = "PDF";
            // PreviewPrintController renders each page into an image that can be read back after
            // printing.
            pd.PrintController = new PreviewPrintController();
            MethodInfo printPage = typeof(MiroZaLagekarte).GetMethod("printDocument1_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance);
            // Binds the map's private PrintPage handler to this document, so Print calls it for
            // each page.
            pd.PrintPage += (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), map, printPage);
            pd.Print();

            PreviewPageInfo[] pages = ((PreviewPrintController)pd.PrintController).GetPreviewPageInfo();
            Assert.Single(pages);
            Bitmap page = new Bitmap(pages[0].Image);
            // Der Ausschnitt beginnt bei 5/5, sein Rechteck bei 10/10 darin.
            Assert.True(page.GetPixel(page.Width * 15 / pages[0].PhysicalSize.Width, page.Height * 15 / pages[0].PhysicalSize.Height).GetBrightness() < 0.5f);
        }
    }
}
