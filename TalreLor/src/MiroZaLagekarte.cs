/*
 * Hosts an editable situation map: a scrollable, zoomable panel that paints the objects of a
 * shared ArrayList and lets the user draw lines, rectangles, circles and text, move, resize,
 * select, reorder, rotate and delete objects, and print or export the map. Stored coordinates are
 * in unzoomed map units; mouse positions are divided by zoom on entry, and painting applies zoom
 * through a scale transform. Mouse handling works as a small state machine: MouseMove hit-tests
 * objects and sets the cursor, MouseDown reads that cursor to choose move or resize,
 * drawMouseHelper draws the live preview, and MouseUp commits the change. Changes reach the host
 * through events; drawn shapes are also appended to the list here, while new images and
 * backgrounds are only announced. The list may hold objects of several maps, and painting,
 * deleting and rubber-band selection only act on objects whose map id equals this control's id.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Klasse zum Classlib-Control Lagekarte
    /// </summary>
    public partial class MiroZaLagekarte : UserControl
    {
        #region Variables
        /// <summary>
        /// Next draw-order number for non-background objects. setOrderNo raises it above the
        /// highest number it finds and resets it to 1 for an empty list, and bring-to-front gives
        /// selected shapes this value.
        /// </summary>
        private int nextOrderNo = 1;
        /// <summary>
        /// Shared list of IFSoftGraphics objects, possibly from several maps. Its order is the
        /// paint order, so later entries are drawn over earlier ones.
        /// </summary>
        private ArrayList project;          // Projektliste für zu zeichnene Objekte
        /// <summary>
        /// Map id compared with each object's getMapId to decide what this control paints, deletes
        /// and selects.
        /// </summary>
        private int id;                     // Id der Karte
        /// <summary>
        /// Pixels per map unit. Mouse coordinates are divided by it and painting multiplies by it;
        /// setZoom never leaves it at or below 0.
        /// </summary>
        private float zoom;                 // Zoomfaktor
        private Font actFont;               // Aktueller Font
        private Color actColor;             // Aktuelle Farbe
        private float actPenWidth;          // Aktuelle Linienbreite
        /// <summary>
        /// Scale applied to tactical elements, e.g. 0.5 for the "50%" entry of the size combo box;
        /// the host reads it through ImgSize.
        /// </summary>
        private float actImgSize;
        /// <summary>
        /// Minimum map extent in map units (500 x 500 after standardInit); the panel is never sized
        /// smaller than this times zoom.
        /// </summary>
        private Size actMapSize; //im GB1 Style, für eine A4 Karte 500 x 500
        /// <summary>
        /// Only the value 0 together with actBckgrWhite gives a white background in panelMap_Paint;
        /// standardInit sets 1, which paints Gainsboro.
        /// </summary>
        private int actDrawMode;            // Zeichenmodus
        private bool actBckgrWhite;         // Hintergrundfarbe weiß bei undefiniertem Zeichenmodus
        /// <summary>
        /// Whether objects draw their additional info; passed to every Draw call and refreshed from
        /// the button on each paint.
        /// </summary>
        private bool showInfo;              // Anzeige der Zusatzinformationen
        /// <summary>
        /// True while a draw tool (line, rectangle, circle, text) is active; MouseUp then creates
        /// shapes instead of selecting.
        /// </summary>
        private bool bDrawEdit;             // Im Zeichenmodus
        /// <summary>
        /// True from MouseDown on a move or resize grip until the MouseUp that applies the move or
        /// resize.
        /// </summary>
        private bool bShapeEdit;             // Shape-editierung?
        /// <summary>
        /// True while a left-button drag is in progress, so MouseMove and paint draw the preview
        /// from drawMouseHelper.
        /// </summary>
        private bool bDrawMouseRect;
        /// <summary>
        /// Set by MouseMove when the pointer is on a shape's start grip and passed to resize,
        /// telling it which end is dragged.
        /// </summary>
        private bool bstrPoint;
        /// <summary>
        /// Print-area mode: the rubber band is drawn dotted and MouseUp prints the enclosed area
        /// instead of selecting.
        /// </summary>
        private bool bPrint;
        /// <summary>
        /// Kind of shape being drawn or resized; it chooses the constructor in MouseUp and the
        /// preview outline in drawMouseHelper.
        /// </summary>
        private MiroZaEnumGraphObjType drawnShapeType; // Linie, Rechteck oder Text wird gezeichnet
        /// <summary>
        /// Mouse-down position in map units; the origin of every drag offset and rubber band.
        /// </summary>
        private Point startPoint;           // Anfangspunkt Maus
        /// <summary>
        /// Mouse-up position in map units, the other end of the drag offset.
        /// </summary>
        private Point endPoint;             // Endpunkt Maus
        /// <summary>
        /// Offset (end minus start) applied by a move or resize; also reused as the insert position
        /// of new images and backgrounds.
        /// </summary>
        private Point targetPoint;          // Zielpunkt der zu bearbeitenden Shapes
        /// <summary>
        /// Current pointer in map units. During a resize, drawMouseHelper may replace it with a
        /// constrained corner.
        /// </summary>
        private Point actPoint;             // aktueller Mausposition im Update
        /// <summary>
        /// Fixed corner of a resize, set in MouseDown: the opposite line end, or the top-left of
        /// the bounding rectangle.
        /// </summary>
        private Point resizePoint;          // Für Resizeberechnungen bei shifts mit Ctrls...
        /// <summary>
        /// Last scroll offset as positive numbers. AutoScrollPosition reads back negative values
        /// but is set with positive ones, hence the Math.Abs wherever this is stored.
        /// </summary>
        private Point LagekarteAutoScroll;  // Scrolling
        /// <summary>
        /// Index into project of the object last hit by MouseMove's hit-test. MouseDown, MouseUp
        /// and drawMouseHelper read it, so the hit-test must run before a resize or click-select.
        /// </summary>
        private int editShape;              // Shape an der MausPos --> EditModus=true
        /// <summary>
        /// Cursor of the running edit, restored when the pointer comes back inside the usable area
        /// after leaving it.
        /// </summary>
        private Cursor lastCursor;          // cursor am letzten Mausklick
        /// <summary>
        /// Area to print in map units, at least 10 x 10, set by the print rubber band.
        /// </summary>
        private Rectangle printRect;        // Rechteck für zu druckenden Bereich
        /// <summary>
        /// Text chosen in the text dialog; it is previewed at the pointer and placed at the
        /// mouse-down position.
        /// </summary>
        private string userText;            // Text, der in der Karte erscheinen soll.
        #endregion // Variables

        #region Konstruktoren
        /// <summary>
        /// Standardkonstruktor für Lagekarte: Karten-ID = 1
        /// </summary>
        public MiroZaLagekarte()
        {
            // Controls are built and defaults set before the id is stored; this constructor uses
            // map id 1.
            baseKonstruktor();
            id = 1;
        }
       
        /// <summary>
        /// Konstruktor für Lagekarte
        /// </summary> 
        /// <param name="MapId">Karten Id</param>
        public MiroZaLagekarte(int MapId)
        {
            baseKonstruktor();
            id = MapId;
        }
        #endregion // Konstruktoren

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run first because
        /// standardInit writes to toolbar controls and reads the zoom box.
        /// </summary>
        public void baseKonstruktor()
        {
            InitializeComponent();
            // Initialisierung der Standardwerte
            standardInit();

            // Event-Handler initialisieren
            flowLayoutPanelScrollforMap.Scroll += new ScrollEventHandler(flowLayoutPanelScrollforMap_Scroll);
            // These handlers keep LagekarteAutoScroll current and restore it whenever the panel
            // gets focus.
            panelMap.GotFocus += new EventHandler(panelMap_GotFocus);
            flowLayoutPanelScrollforMap.MouseWheel += new MouseEventHandler(flowLayoutPanelScrollforMap_MouseWheel);

        }

        /// <summary>
        /// Focus auf panel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMap_GotFocus(object sender, EventArgs e)
        {
            // Puts back the remembered offset, so focusing the panel does not change which part of
            // the map is shown.
            flowLayoutPanelScrollforMap.AutoScrollPosition = LagekarteAutoScroll;
        }

        /// <summary>
        /// Automatisches Scrolling (Bewegung in x und y Richtung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flowLayoutPanelScrollforMap_Scroll(object sender, ScrollEventArgs e)
        {
            // Stored as positive values, which is the form that setting AutoScrollPosition
            // expects.
            LagekarteAutoScroll.X = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.X);
            LagekarteAutoScroll.Y = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Automatisches Scrolling durch Mausrad (Bewegung in x und y Richtung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flowLayoutPanelScrollforMap_MouseWheel(object sender, MouseEventArgs e)
        {
            // Wheel scrolling is recorded the same way as scrollbar scrolling, so a later focus
            // restore uses the wheel position too.
            LagekarteAutoScroll.X = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.X);
            LagekarteAutoScroll.Y = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.Y);
        }

        /// <summary>
        /// Projekt-Eigenschaft zum Aufbau der Karte
        /// </summary>
        [Browsable(false)]
        public ArrayList Project
        {
            get
            {
                return project;
            }
            set
            {
                // Assigning a new list gives order numbers to unnumbered objects, sorts and
                // renumbers the list, and repaints. Changes made through the getter skip this
                // step.
                project = value;
                setOrderNo();
                panelMap.Invalidate();
            }
        }

        /// <summary>
        /// MapId zum Setzen des aktuellen Kartenframes 
        /// </summary>
        [Browsable(false)]
        public int MapId
        {
            get
            {
                return id;
            }
            set
            {
                // Changing the id only changes which objects later paints and selections use; no
                // repaint is requested here.
                id = value;
            }
        }

        
        /// <summary>
        /// read-only Eigenschaft zur Skalierung des Objektes auf der Karte
        /// </summary>
        [Browsable(false)]
        public float ImgSize
        {
            // Comes from the size combo box or, after a list is assigned, from the last tactical
            // element found in setOrderNo.
            get { return actImgSize; }
        }
        

        /// <summary>
        /// Events raised directly toward the host. GraphObjectAdded follows every new shape, image
        /// and background. ObjectDeleted reports selected shapes without removing them.
        /// ProjectChanged follows moves, resizes, rotations, reordering and rescaling.
        /// </summary>
        public event ObjectDroppedEventHandler ObjectDropped;
        public event ObjectSelectedEventHandler ObjectSelected;
        public event ObjectDeletedEventHandler ObjectDeleted;
        public event GraphicalObjectAddedEventHandler GraphObjectAdded;
        public event TacticalObjectAddedEventHandler TactObjectAdded;
        public event ProjectChangedEventHandler ProjectChanged;
        public event MapUpdate      MapUpdated;

        #region Eventhandler
        
        /// <summary>
        /// EventHandler zum Zeichnen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMap_Paint(object sender, PaintEventArgs e)
        {
            // White background only with draw mode 0 and actBckgrWhite set; otherwise Gainsboro.
            if (actDrawMode == 0 && actBckgrWhite)
            {
                this.panelMap.BackColor = Color.White;
            }
            else
            {
                this.panelMap.BackColor = Color.Gainsboro;
            }
            // The button's check state is read on every paint, so showInfo follows it even without
            // a click handler call.
            this.showInfo = toolStripButtonRandinfo.Checked;

            Size aSize;
            aSize = new Size();
            Size mapSize = new Size(0, 0);

            System.Drawing.Graphics g = e.Graphics;
            // From here on, every drawing call uses map units and the transform multiplies them by
            // zoom.
            g.ScaleTransform(zoom, zoom);
            
            // Extent pass: the panel is sized to the farthest right and bottom edge of any object
            // in the list, from every map, scaled by zoom.
            if (project.Count != 0)
            {
                IEnumerator msClass = project.GetEnumerator();
                mapSize = new Size(0, 0);
           

                //maximale Mapgröße ermitteln
                while (msClass.MoveNext())
                {
                    IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                    
                    Rectangle rec = aClass.getRect();
                    // Background images keep their rectangle as returned. A line stores its start
                    // as Location and its end as Right/Bottom, so its width or height can be
                    // negative. Rect normalises it: a line from (200,50) to (100,150) has width
                    // -100, and Rect turns it into (100,50,100,100), whose right edge 200 is what
                    // counts.
                    if (msClass.Current.ToString() != "TalreLor.MiroZaBackImage")
                    {
                        rec.Width = aClass.getRect().Width;
                        rec.Height = aClass.getRect().Height;
                        if (msClass.Current.ToString() == "TalreLor.MiroZaLine")
                        {
                            rec = this.Rect(rec.Location, new Point(rec.Right, rec.Bottom));
                        }
                    }
                    aSize.Width = (int)((rec.X + rec.Width) * zoom);
                    aSize.Height = (int)((rec.Y + rec.Height) * zoom);
                    if (aSize.Width > mapSize.Width)
                        mapSize.Width = aSize.Width;
                    if (aSize.Height > mapSize.Height)
                        mapSize.Height = aSize.Height;
                }
                // The panel is at least actMapSize times zoom; if objects reach further, 10 pixels
                // are added beyond them. Example: zoom 2 and objects reaching x 600 give 1200 >
                // 1000, so the panel is 1210 pixels wide.
                if (actMapSize.Width * zoom > mapSize.Width)
                    mapSize.Width = (int)(actMapSize.Width * zoom);
                else
                    mapSize.Width += 10;

                if (actMapSize.Height * zoom > mapSize.Height)
                    mapSize.Height = (int)(actMapSize.Height * zoom);
                else
                    mapSize.Height += 10;
                // Sizing the panel here lets the scroll container offer scroll bars for the whole
                // map.
                this.panelMap.Size = mapSize;

                // Two drawing passes: unselected objects of this map first, then selected ones, so
                // selected shapes appear on top of the rest.
                msClass = project.GetEnumerator();
                while (msClass.MoveNext())
                {
                    IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                    if (aClass.getMapId() == this.id && !aClass.ShapeSelected())
                    {
                        aClass.Draw(g, this.id, showInfo);
                    }
                }

                msClass = project.GetEnumerator();
                while (msClass.MoveNext())
                {
                    IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                    if (aClass.getMapId() == this.id && aClass.ShapeSelected())
                    {
                        aClass.Draw(g, this.id, showInfo);
                    }
                }
            }
            else
            {
                // With an empty list the panel is just the minimum map size times zoom, e.g. 500 x
                // 500 at zoom 0.5 gives 250 x 250.
                this.panelMap.Width = (int)(actMapSize.Width * zoom);
                this.panelMap.Height = (int)(actMapSize.Height * zoom);
            }
            // During a drag the preview is drawn last, over the objects. Paint has no mouse
            // arguments, so the pointer is read from the screen and converted to map units.
            if (bDrawMouseRect)
            {
                // Für Anfang-Eindpunkte der Civils, Crosor über Shape
                Point ptActMouse = panelMap.PointToClient(System.Windows.Forms.Cursor.Position);
                actPoint.X = (int)(ptActMouse.X / zoom);
                actPoint.Y = (int)(ptActMouse.Y / zoom);
                drawMouseHelper(g);
            }
            // Every paint also renders a full overview bitmap through getImage and hands it to
            // MapUpdated subscribers.
            MapUpdated(this, this.getImage());
        }

        /// <summary>
        /// EventHandler für das Zeichnen/Verschieben/Löschen oder Deselektieren der
        /// Kartenelemente und Taste Escape
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMap_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Delete and Backspace report the selected shapes of this map through ObjectDeleted.
            // The shapes are collected into a separate list first because an ArrayList enumerator
            // throws if the list changes during enumeration; this lets a handler remove the object
            // from project.
            ArrayList deleteArray = new ArrayList();

            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)    // Löschen
            {
                IEnumerator msClass = project.GetEnumerator();
                while (msClass.MoveNext())
                {
                    IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                    if (aClass.ShapeSelected() && aClass.getMapId() == this.id)
                    {
                        deleteArray.Add(msClass.Current);
                    }
                }
                foreach (object aObject in deleteArray)
                {
                    // Nothing is removed from project here; removal is left to ObjectDeleted
                    // subscribers.
                    ObjectDeleted(this, aObject);
                }
                resetProperties();
                panelMap.Invalidate();
            }
            // Escape turns off an active draw tool (cross or I-beam cursor) and, in every case,
            // clears the selection.
            if (e.KeyCode == Keys.Escape)
            {
                if (bDrawEdit)
                {
                    if (panelMap.Cursor == Cursors.Cross || panelMap.Cursor == Cursors.IBeam)
                    {
                        toolStripButtonLine.Checked = false;
                        toolStripButtonRectangle.Checked = false;
                        toolStripButtonCircle.Checked = false;
                        toolStripButtonText.Checked = false;
                        panelMap.Cursor = Cursors.Default;
                        bDrawEdit = false;
                        drawnShapeType = MiroZaEnumGraphObjType.none;
                        panelMap.Invalidate();
                        bDrawMouseRect = false;
                    }
                }
                deselAllShapes();
                panelMap.Invalidate();
            }
            // Arrow keys nudge each selected object in the list, whatever its map id, by one map
            // unit (one pixel at zoom 1) through setPoint, which takes an offset. ProjectChanged
            // is raised once if anything moved.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                Point cursRichtung;
                int cursPxlPat = 1;
                bool bImgChange = false;
                switch (e.KeyCode)
                {
                    case Keys.Down:
                        cursRichtung = new Point(0, cursPxlPat);
                        break;
                    case Keys.Left:
                        cursRichtung = new Point(-cursPxlPat, 0);
                        break;
                    case Keys.Right:
                        cursRichtung = new Point(cursPxlPat, 0);
                        break;
                    case Keys.Up:
                        cursRichtung = new Point(0, -cursPxlPat);
                        break;
                    default:
                        cursRichtung = new Point(0, 0);
                        break;
                }

                IEnumerator msClass = project.GetEnumerator();
                while (msClass.MoveNext())
                {
                    IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                    if (aClass.ShapeSelected())
                    {
                        aClass.setPoint(cursRichtung);
                        bImgChange = true;
                    }
                }
                if (bImgChange)
                {
                    ProjectChanged(this, null, "", "");
                }
                
            }
            // Ctrl+V with a bitmap on the clipboard opens the crop dialog. Its radio buttons
            // decide whether the cropped image becomes a background map or a foreground image;
            // Cancel adds nothing.
            if ((e.KeyCode == Keys.V) && (e.Modifiers == Keys.Control) && Clipboard.ContainsData(DataFormats.Bitmap))
            {
                MiroZaImageCrop imgCrop = new MiroZaImageCrop();
                imgCrop.OriginalImage =  Clipboard.GetImage();
                if (imgCrop.ShowDialog() == DialogResult.OK)
                {
                    if (imgCrop.rBKarte.Checked)
                    {
                        panelAddBackgrImg(imgCrop.CropImage);
                    }
                    else if (imgCrop.rBBild.Checked)
                    {
                        panelAddImg(imgCrop.CropImage);
                    }
                }
                imgCrop.Dispose();
            }
            // Marks every key as an input key, so keys such as the arrows are treated as panel
            // input rather than as focus navigation.
            e.IsInputKey = true;
        }

        /// <summary>
        /// Mono's Invalidate(true) reaches only the direct children, and the map panel lies one
        /// level deeper, so it is invalidated here.
        /// </summary>
        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            panelMap.Invalidate();
        }

        /// <summary>
        /// Keeps the map panel just below the toolbar, records the scroll offset and applies the
        /// zoom-box factor again, so a factor of 0 is recomputed as a fit for the new client size.
        /// </summary>
        private void MiroZaLagekarte_Resize(object sender, EventArgs e)
        {
            panelMap.Location = new Point(panelMap.Location.X, toolStripLagekarte.Bottom + 3);
            LagekarteAutoScroll.X = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.X);
            LagekarteAutoScroll.Y = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.Y);
            this.setZoom(fTSZBZoom.Zoomfactor);
        }
        #endregion // Eventhandler

        #region Eventhandler Maus

        /// <summary>
        /// EventHandler für Drücken der Mouse-Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMap_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse position in map units; at zoom 2, pixel (300,100) becomes (150,50).
            int xg = (int)(e.X / zoom);
            int yg = (int)(e.Y / zoom);
            startPoint = new Point(xg, yg);
            // A click on an unfocused panel only focuses it and starts no edit, so the first click
            // after focus was elsewhere is used up this way.
            if (panelMap.Focused)
            {
                if (e.Button == MouseButtons.Left)
                {
                    bDrawMouseRect = true;
                    // The cursor set by MouseMove's hit-test decides the mode: SizeAll starts a
                    // move and SizeNWSE a resize. The draw tools are unchecked in both cases.
                    if (panelMap.Cursor == Cursors.SizeAll)
                    {
                        bShapeEdit = true;
                        toolStripButtonRectangle.Checked = false;
                        toolStripButtonCircle.Checked = false;
                        toolStripButtonText.Checked = false;
                        toolStripButtonLine.Checked = false;
                    }
                    else if (panelMap.Cursor == Cursors.SizeNWSE)
                    {
                        bShapeEdit = true;
                        toolStripButtonRectangle.Checked = false;
                        toolStripButtonCircle.Checked = false;
                        toolStripButtonText.Checked = false;
                        toolStripButtonLine.Checked = false;
                        // editShape comes from the last hit-test in MouseMove and indexes the
                        // shape whose grip is under the pointer.
                        IFSoftGraphics aObject = (IFSoftGraphics)project[editShape];
                        if (drawnShapeType == MiroZaEnumGraphObjType.line)
                        {
                            Point org = aObject.getRect().Location;
                            // For a line, the end that was not grabbed stays fixed. A click
                            // strictly within 5 map units of Location grabs the start, so the end
                            // (Right, Bottom) becomes the anchor; e.g. Location (100,100) with a
                            // click at (103,98). Otherwise the start is the anchor.
                            if (startPoint.X > org.X - 5
                                && startPoint.X < org.X + 5
                                && startPoint.Y > org.Y - 5
                                && startPoint.Y < org.Y + 5)
                            {
                                resizePoint.X = aObject.getRect().Right;
                                resizePoint.Y = aObject.getRect().Bottom;
                            }
                            else
                            {
                                resizePoint = aObject.getRect().Location;
                            }
                        }
                        else if (drawnShapeType == MiroZaEnumGraphObjType.rectangle
                            || drawnShapeType == MiroZaEnumGraphObjType.circle
                            || drawnShapeType == MiroZaEnumGraphObjType.image
                            || drawnShapeType == MiroZaEnumGraphObjType.tactelement
                            || drawnShapeType == MiroZaEnumGraphObjType.backimage)
                        {
                            // For box-like shapes the top-left corner is the fixed anchor of the
                            // resize.
                            resizePoint = aObject.getRect().Location;
                        }
                    }
                }
            }
            else
            {
                bDrawMouseRect = false;
                panelMap.Select();
            }
        }
        /// <summary>
        /// EventHandler für das Herumfahren mit der Maus über dem Kartenframe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMap_MouseMove(object sender, MouseEventArgs e)
        {
            // Pointer in map units, kept in actPoint for the preview and the edit bounds.
            actPoint.X = (int)(e.Location.X / zoom);
            actPoint.Y = (int)(e.Location.Y / zoom);
            // Outside any edit the cursor is reset. Unless the left button is held, each object is
            // hit-tested; a later entry overwrites the result of an earlier one, so the object
            // painted last wins.
            if (!bDrawEdit && !bShapeEdit && !bPrint)
            {
                panelMap.Cursor = Cursors.Default;
                if (e.Button != MouseButtons.Left)
                {
                    IEnumerator mapObjects = project.GetEnumerator();
                    while (mapObjects.MoveNext())
                    {
                        // By operator precedence the Control-key condition binds only to the
                        // background-image test, so backgrounds are hit only while Ctrl is held
                        // and the other types always. The comparisons expect ToString to return
                        // the namespace-qualified class name.
                        if (mapObjects.Current.ToString() == "TalreLor.MiroZaLine"
                            || mapObjects.Current.ToString() == "TalreLor.MiroZaRect"
                            || mapObjects.Current.ToString() == "TalreLor.MiroZaCirc"
                            || mapObjects.Current.ToString() == "TalreLor.MiroZaImage"
                            || mapObjects.Current.ToString() == "TalreLor.MiroZaText"
                            || mapObjects.Current.ToString() == "TalreLor.MiroZaTaktischesElement"
                            || mapObjects.Current.ToString() == "TalreLor.MiroZaBackImage" && Control.ModifierKeys == Keys.Control)
                        {
                            // checkShape returns a grip name: "startrect", "endrect", "shapeSel"
                            // (selected body) or "shape" (unselected body). Any other value leaves
                            // the cursor and editShape as they are.
                            string changePoint = ((IFSoftGraphics)mapObjects.Current).checkShape(actPoint, id);
                            switch (changePoint)
                            {
                                // Start grip: a line's start is resized (SizeNWSE), while other
                                // shapes are moved from it (SizeAll). bstrPoint tells resize that
                                // the start end is dragged.
                                case "startrect":
                                    panelMap.Cursor = Cursors.SizeAll;
                                    if (mapObjects.Current.ToString() == "TalreLor.MiroZaLine")
                                    {
                                        panelMap.Cursor = Cursors.SizeNWSE;
                                        drawnShapeType = MiroZaEnumGraphObjType.line;
                                    }
                                    editShape = project.IndexOf(mapObjects.Current);
                                    bstrPoint = true;
                                    break;
                                // End grip: always a resize. drawnShapeType is taken from the
                                // object's class so drawMouseHelper draws a matching preview.
                                case "endrect":
                                    panelMap.Cursor = Cursors.SizeNWSE;
                                    editShape = project.IndexOf(mapObjects.Current);
                                    if (mapObjects.Current.ToString() == "TalreLor.MiroZaLine")
                                    {
                                        drawnShapeType = MiroZaEnumGraphObjType.line;
                                    }
                                    else if (mapObjects.Current.ToString() == "TalreLor.MiroZaRect")
                                    {
                                        drawnShapeType = MiroZaEnumGraphObjType.rectangle;
                                    }
                                    else if (mapObjects.Current.ToString() == "TalreLor.MiroZaCirc")
                                    {
                                        drawnShapeType = MiroZaEnumGraphObjType.circle;
                                    }
                                    else if (mapObjects.Current.ToString() == "TalreLor.MiroZaImage")
                                    {
                                        drawnShapeType = MiroZaEnumGraphObjType.image;
                                    }
                                    else if (mapObjects.Current.ToString() == "TalreLor.MiroZaTaktischesElement")
                                    {
                                        drawnShapeType = MiroZaEnumGraphObjType.tactelement;
                                    }
                                    else if (mapObjects.Current.ToString() == "TalreLor.MiroZaBackImage")
                                    {
                                        drawnShapeType = MiroZaEnumGraphObjType.backimage;
                                    }
                                    else
                                    {
                                        drawnShapeType = MiroZaEnumGraphObjType.none;
                                    }
                                    bstrPoint = false;
                                    break;
                                // Body of a selected shape: dragging it moves the whole selection.
                                case "shapeSel":
                                    panelMap.Cursor = Cursors.SizeAll;
                                    editShape = project.IndexOf(mapObjects.Current);
                                    break;
                                // Hand marks an unselected shape; MouseUp selects it on release.
                                case "shape":
                                    panelMap.Cursor = Cursors.Hand;
                                    editShape = project.IndexOf(mapObjects.Current);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            // During an edit the cursor becomes Default while the pointer is outside the usable
            // area and goes back to lastCursor inside it. MouseUp uses the same bounds to cancel a
            // move or resize.
            if (bDrawEdit || bShapeEdit || bPrint)
            {
                if (panelMap.Cursor != Cursors.Default)
                {
                    lastCursor = panelMap.Cursor;
                }
                // Bounds in map units: the control edge plus the scroll offset, divided by zoom,
                // less 10 horizontally and 40 vertically. Example: Right 751, no scroll and zoom 1
                // put any x above 741 outside.
                if (actPoint.X < 0 || actPoint.Y < 0
                    || actPoint.X > (this.Right + flowLayoutPanelScrollforMap.HorizontalScroll.Value) / zoom - 10
                    || actPoint.Y > (this.Bottom + flowLayoutPanelScrollforMap.VerticalScroll.Value) / zoom - 40)
                {
                    panelMap.Cursor = Cursors.Default;
                }
                else
                {
                    panelMap.Cursor = lastCursor;
                }
            }
            if (bDrawMouseRect)
            {
                // While dragging, or while the text preview follows the I-beam, the preview is
                // drawn straight onto the panel. Refresh then repaints, and paint draws the
                // preview again over the fresh image.
                if (e.Button == MouseButtons.Left || panelMap.Cursor == Cursors.IBeam)
                {
                    Graphics g = panelMap.CreateGraphics();
                    g.ScaleTransform(zoom, zoom);
                    drawMouseHelper(g);
                    g.Dispose();
                    // actPoint goes back to panel pixels so it can be converted to screen
                    // coordinates below.
                    actPoint.Y = (int)(actPoint.Y * zoom);
                    actPoint.X = (int)(actPoint.X * zoom);
                    // During a resize drawMouseHelper may have moved actPoint to a constrained
                    // corner (round circle, kept aspect ratio or original size). If the real
                    // pointer is more than 2 pixels away it is moved there, so the release
                    // position that MouseUp reads matches the preview.
                    if (panelMap.Cursor == Cursors.SizeNWSE)
                    {
                        float differenceX = Math.Abs(Cursor.Position.X - panelMap.PointToScreen(actPoint).X);
                        float differenceY = Math.Abs(Cursor.Position.Y - panelMap.PointToScreen(actPoint).Y);

                        if (differenceX > 2 || differenceY > 2)
                        {
                            Cursor.Position = panelMap.PointToScreen(actPoint);
                        }
                    }
                    panelMap.Refresh();
                }
            }
        }

        /// <summary>
        /// EventHandler für Mauslosslassen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMap_MouseUp(object sender, MouseEventArgs e)
        {
            bool bImgChange = false;
            if (e.Button == MouseButtons.Left)
            {
                // Release point in map units. The bounds check matches MouseMove's, and a release
                // outside cancels a move or resize without changing anything.
                int xg = (int)(e.X / zoom);
                int yg = (int)(e.Y / zoom);
                endPoint = new Point(xg, yg);
                if (xg < 0 || yg < 0
                    || xg > (this.Right + flowLayoutPanelScrollforMap.HorizontalScroll.Value) / zoom - 10
                    || yg > (this.Bottom + flowLayoutPanelScrollforMap.VerticalScroll.Value) / zoom - 40)
                {
                    bShapeEdit = false;
                }
                else
                {
                    // With a draw tool active, the new shape spans mouse-down to mouse-up and
                    // takes the current colour, pen width or font and this map's id. It is
                    // appended to project, so it paints on top, and announced through
                    // GraphObjectAdded.
                    if (bDrawEdit)
                    {
                        if (panelMap.Cursor == Cursors.Cross || panelMap.Cursor == Cursors.IBeam)
                        {
                            if (drawnShapeType == MiroZaEnumGraphObjType.line)
                            {
                                MiroZaLine aLine = new MiroZaLine(startPoint,
                                            endPoint,
                                            actColor,
                                            actPenWidth,
                                            id);
                                project.Add(aLine);
                                GraphObjectAdded(this, aLine);

                            }
                            else if (drawnShapeType == MiroZaEnumGraphObjType.rectangle)
                            {
                                // Rect normalises the two corners, so dragging up-left gives the
                                // same rectangle as dragging down-right.
                                MiroZaRect aRect = new MiroZaRect(Rect(startPoint, endPoint),
                                            actColor,
                                            actPenWidth,
                                            id);
                                project.Add(aRect);
                                GraphObjectAdded(this, aRect);

                            }
                            else if (drawnShapeType == MiroZaEnumGraphObjType.circle)
                            {
                                MiroZaCirc aCirc = new MiroZaCirc(Rect(startPoint, endPoint),
                                            actColor,
                                            actPenWidth,
                                            id);
                                project.Add(aCirc);
                                GraphObjectAdded(this, aCirc);

                            }
                            else if (drawnShapeType == MiroZaEnumGraphObjType.text)
                            {
                                MiroZaText aText = new MiroZaText(userText,
                                            startPoint,
                                            actFont,
                                            actColor,
                                            id);
                                project.Add(aText);
                                GraphObjectAdded(this, aText);
                                // Text placement is one-shot: the text tool turns itself off,
                                // while the line, rectangle and circle tools stay on for further
                                // shapes.
                                bDrawEdit = false;
                                toolStripButtonText.Checked = false;
                                drawnShapeType = MiroZaEnumGraphObjType.none;
                            }
                        }
                    }
                    // Move: the whole drag offset is passed to setPoint of each selected shape;
                    // e.g. dragging from (10,10) to (40,25) moves by (30,15).
                    if (bShapeEdit && panelMap.Cursor == Cursors.SizeAll)
                    {
                        bImgChange = false;
                        targetPoint = new Point(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y);
                        IEnumerator msClass = project.GetEnumerator();
                        while (msClass.MoveNext())
                        {
                            IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                            if (aClass.ShapeSelected())
                            {
                                aClass.setPoint(targetPoint);
                                bImgChange = true;
                            }
                        }
                        if (bImgChange)
                        {
                            ProjectChanged(this, null, "", "");
                        }
                        bShapeEdit = false;
                        panelMap.Cursor = Cursors.Default;
                    }
                    else if (bShapeEdit && panelMap.Cursor == Cursors.SizeNWSE)
                    {
                        // Resize: the same drag offset is used, scaled per shape below, and
                        // bstrPoint chooses which end is dragged.
                        bImgChange = false;
                        targetPoint = new Point(endPoint.X - startPoint.X, endPoint.Y - startPoint.Y);
                        IEnumerator msClass = project.GetEnumerator();
                        while (msClass.MoveNext())
                        {
                            IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                            if (aClass.ShapeSelected())
                            {
                                // The drag offset is divided by the shape's scale so the shape can
                                // resize in unscaled units. Example: a 50-unit drag at scale 0.5
                                // becomes 100. Each shape divides the drag offset on its own.
                                Point sizePoint = new Point((int)(targetPoint.X / aClass.getImgSize()), (int)(targetPoint.Y / aClass.getImgSize()));
                                aClass.resize(sizePoint, bstrPoint);
                                bImgChange = true;
                            }
                        }
                        if (bImgChange)
                        {
                            ProjectChanged(this, null, "", "");
                        }
                        bShapeEdit = false;
                        panelMap.Cursor = Cursors.Default;
                    }
                    else if (!bShapeEdit && !bDrawEdit && panelMap.Cursor == Cursors.Hand)
                    {
                        // Click on an unselected shape: it becomes selected and ObjectSelected
                        // reports it. The other shapes lose their selection unless Shift is held,
                        // which extends the selection.
                        IEnumerator msClass = project.GetEnumerator();
                        while (msClass.MoveNext())
                        {
                            IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                            if (aClass.Equals(project[editShape]))
                            {
                                aClass.SelectShape(true);
                                ObjectSelected(this, msClass.Current);
                            }
                            else
                            {
                                if (Control.ModifierKeys != Keys.Shift)
                                {
                                    aClass.SelectShape(false);
                                }
                            }
                        }
                    }
                    else if (!bShapeEdit && !bDrawEdit)
                    {
                        // Idle release after a drag: the rubber band either prints or selects. A
                        // plain click without a preceding drag flag clears the selection instead.
                        if (bDrawMouseRect)
                        {
                            Rectangle isSelRect = Rect(startPoint, endPoint);
                            if (bPrint)
                            {
                                // Print areas smaller than 10 x 10 map units are ignored, and
                                // print mode then stays active for another try.
                                if (isSelRect.Width >= 10 && isSelRect.Height >= 10)
                                {
                                    printRect = isSelRect;
                                    bDrawMouseRect = false;
                                    this.printArea();
                                }
                            }
                            else
                            {
                                // Rubber-band selection only runs while the cursor is Default,
                                // that is, when the drag did not start on a shape.
                                if (panelMap.Cursor == Cursors.Default)
                                {
                                    IEnumerator msClass = project.GetEnumerator();
                                    while (msClass.MoveNext())
                                    {
                                        IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                                        // Rubber band selection takes only shapes of this map lying
                                        // completely inside the rectangle. All others lose their
                                        // selection.
                                        if (aClass.getMapId() == this.id && isSelRect.Contains(aClass.getRect()))
                                        {
                                            aClass.SelectShape(true);
                                        }
                                        else
                                        {
                                            aClass.SelectShape(false);
                                        }
                                    }
                                }

                            }
                            // ObjectSelected with null clears the host's property display after a
                            // rubber band.
                            resetProperties();
                        }
                        else
                        {
                            deselAllShapes();
                        }
                    }
                }

                // Every left release ends the drag, repaints and applies the zoom-box factor
                // again, so a fit zoom follows objects that moved beyond the map.
                bDrawMouseRect = false;
                panelMap.Invalidate();
                setZoom(fTSZBZoom.Zoomfactor);
            }
            // The right button turns off an active draw tool in the same way as Escape, and clears
            // the selection.
            if (e.Button == MouseButtons.Right)
            {
                if (bDrawEdit)
                {
                    if (panelMap.Cursor == Cursors.Cross || panelMap.Cursor == Cursors.IBeam)
                    {
                        toolStripButtonLine.Checked = false;
                        toolStripButtonRectangle.Checked = false;
                        toolStripButtonCircle.Checked = false;
                        toolStripButtonText.Checked = false;
                        panelMap.Cursor = Cursors.Default;
                        bDrawEdit = false;
                        drawnShapeType = MiroZaEnumGraphObjType.none;
                        panelMap.Invalidate();
                        bDrawMouseRect = false;
                    }
                }
                deselAllShapes();
                panelMap.Invalidate();
            }

        }

        /// <summary>
        /// EventHandler für Mouse-Enter Bereich der Lagekarte
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelMap_MouseEnter(object sender, EventArgs e)
        {
            // Entering the panel takes keyboard focus, so shortcuts work without a click. This is
            // skipped while the zoom box is selected, where it would interrupt typing.
            if (!fTSZBZoom.Selected)
            {
                panelMap.Select();
            }
        }

        #endregion // Eventhandler Maus

        #region Funktionen für Lagekarte

        /// <summary>
        /// Standardinitialisierung
        /// </summary>
        public void standardInit()
        {
            // The list is created before the combo boxes are set, because setting SelectedItem
            // runs their change handlers and the size handler walks project.
            project = new ArrayList();
            // properties für tSL definieren
            toolStripComboBoxLinewidth.SelectedItem = "3";
            // Matches the "3" entry selected above.
            actPenWidth = 3;
            actFont = new Font("Microsoft Sans Serif", 10);
            actColor = Color.Black;
            actImgSize = 1;
            tSCBElemSize.SelectedItem = "100%";
            actMapSize = new Size(500, 500);
            // Any value other than 0 keeps the Gainsboro background in paint.
            actDrawMode = 1; //GB1
            actBckgrWhite = false;
            // zoom starts as the zoom box's factor. setZoom is not called here, so no fit
            // calculation and no 0.01 minimum are applied yet.
            zoom = fTSZBZoom.Zoomfactor;
        }

        /// <summary>
        /// Alle zu zeichnenden Elemente der Karte deselektieren
        /// </summary>
        public void extDeselAllShapes()
        {
            // Clears the selection of the listed shape types without raising ObjectSelected,
            // unlike deselAllShapes.
            IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                if (msClass.Current.ToString() == "TalreLor.MiroZaLine"
                    || msClass.Current.ToString() == "TalreLor.MiroZaRect"
                    || msClass.Current.ToString() == "TalreLor.MiroZaCirc"
                    || msClass.Current.ToString() == "TalreLor.MiroZaImage"
                    || msClass.Current.ToString() == "TalreLor.MiroZaBackImage"
                    || msClass.Current.ToString() == "TalreLor.MiroZaText"
                    || msClass.Current.ToString() == "TalreLor.MiroZaTaktischesElement")
                {
                    ((IFSoftGraphics)(msClass.Current)).SelectShape(false);
                }
            }
        }

        /// <summary>
        /// Button (Zeichenfunktionen, Drucken) Status setzen (gedrückt, nicht gedrückt)
        /// </summary>
        /// <param name="sLine"></param>
        /// <param name="sRect"></param>
        /// <param name="sCirc"></param>
        /// <param name="sText"></param>
        /// <param name="sRandinfo"></param>
        /// <param name="sPrintSel"></param>
        public void SetButtonStates(bool sLine, bool sRect, bool sCirc, bool sText, bool sRandinfo, bool sPrintSel)
        {
            // Only the check marks and the cursor change; flags such as bDrawEdit and bPrint keep
            // their values.
            this.toolStripButtonLine.Checked = sLine;
            this.toolStripButtonRectangle.Checked = sRect;
            this.toolStripButtonCircle.Checked = sCirc;
            this.toolStripButtonText.Checked = sText;
            this.toolStripButtonRandinfo.Checked = sRandinfo;
            this.tSBPrintSel.Checked = sPrintSel;
            panelMap.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Button (Zeichenfunktionen, Drucken) Status setzen (gedrückt, nicht gedrückt)
        /// </summary>
        /// <param name="sAll"></param>
        public void SetButtonStates(bool sAll)
        {
            // Sets all draw buttons and the print button at once; the info button is left as it
            // is.
            this.toolStripButtonLine.Checked = sAll;
            this.toolStripButtonRectangle.Checked = sAll;
            this.toolStripButtonCircle.Checked = sAll;
            this.toolStripButtonText.Checked = sAll;
            this.tSBPrintSel.Checked = sAll;
            this.panelMap.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Renders the map at zoom 1 onto a white bitmap and saves it as JPEG; Cancel writes
        /// nothing.
        /// </summary>
        public void ExportMap()
        {
            SaveFileDialog aSaveFileDialog = new SaveFileDialog();
            aSaveFileDialog.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            aSaveFileDialog.FileName = "Lagekarte";
            aSaveFileDialog.Filter = "Bilddatei (*.jgp)|*.jpg";
            if (aSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Panel size divided by zoom gives the map size in map units, e.g. 1000 pixels at
                // zoom 2 gives 500.
                Bitmap bmp = new Bitmap((int)(panelMap.Width / zoom), (int)(panelMap.Height / zoom));
                Graphics g = Graphics.FromImage(bmp);
                using (Brush b = new System.Drawing.SolidBrush(Color.White))
                    g.FillRectangle(b, 0, 0, bmp.Width, bmp.Height);
                IEnumerator msClass = project.GetEnumerator();
                while (msClass.MoveNext())
                {
                    ((IFSoftGraphics)(msClass.Current)).Draw(g, this.id, showInfo);
                }
                g.Dispose();
                // speichert die Mapdatei als .jpg
                bmp.Save(aSaveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                bmp.Dispose();
            }
            aSaveFileDialog.Dispose();
        }
        /// <summary>
        /// Textdialog zur Textvorgabe für EventHandler
        /// mouseDownPanelMap
        /// </summary>
        void textDialog()
        {
            // On OK the text is stored and text drawing starts, with bDrawMouseRect on so the text
            // follows the pointer until it is placed. On Cancel the text tool is switched off.
            MiroZaTextEingabe newTextEingabe = new MiroZaTextEingabe();
            if (newTextEingabe.ShowDialog() == DialogResult.OK)
            {
                userText = newTextEingabe.textBoxUserText.Text;
                bDrawEdit = true;
                bDrawMouseRect = true;
                drawnShapeType = MiroZaEnumGraphObjType.text;
            }
            else
            {
                panelMap.Cursor = Cursors.Default;
                toolStripButtonText.Checked = false;
            }
            newTextEingabe.Dispose();

        }

        /// <summary>
        /// Alle Selektion der Shapes aufheben
        /// </summary>
        public void deselAllShapes()
        {
            // Clears the selection of every object, on every map, then raises ObjectSelected with
            // null through resetProperties.
            IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                ((IFSoftGraphics)(msClass.Current)).SelectShape(false);
            }
            resetProperties();
        }

        /// <summary>
        /// Normalisiertes Rechteck aus 2 festgelegten Punkten mit 
        /// beliebiger Reihenfolge
        /// </summary>
        /// <param name="ptBeg"></param>
        /// <param name="ptEnd"></param>
        /// <returns>Rechteck</returns>
        private Rectangle Rect(Point ptBeg, Point ptEnd)
        {
            // Example: (50,80) and (20,30) give X 20, Y 30, width 30, height 50.
            return new Rectangle(
            Math.Min(ptBeg.X, ptEnd.X), Math.Min(ptBeg.Y, ptEnd.Y),
            Math.Abs(ptEnd.X - ptBeg.X), Math.Abs(ptEnd.Y - ptBeg.Y));
        }

        /// <summary>
        /// Zeichnet die Editierungsart
        /// </summary>
        /// <param name="g"></param>
        private void drawMouseHelper(Graphics g)
        {
            // Pens are 1/zoom wide, so after the zoom transform each preview line is one pixel
            // wide on screen.
            Pen p;
            IFSoftGraphics aClass;
            // Move preview: outlines of each selected shape, shifted by the current drag offset.
            // Lines are drawn as the diagonal of their rectangle, circles as ellipses and
            // everything else as rectangles.
            if (panelMap.Cursor == Cursors.SizeAll && bShapeEdit)
            {
                p = new Pen(Color.Black, 1f / zoom);
                IEnumerator msClass = project.GetEnumerator();
                while (msClass.MoveNext())
                {
                    aClass = (IFSoftGraphics)msClass.Current;
                    if (aClass.ShapeSelected())
                    {
                        Rectangle aRec = aClass.getRect();
                        aRec.Width = aClass.getRect().Width;
                        aRec.Height = aClass.getRect().Height;
                        aRec.Offset(actPoint.X - startPoint.X, actPoint.Y - startPoint.Y);
                        if (msClass.Current.GetType() == typeof(MiroZaLine))
                        {
                            g.DrawLine(p, aRec.Left, aRec.Top, aRec.Right, aRec.Bottom);
                        }
                        else if (msClass.Current.GetType() == typeof(MiroZaCirc))
                        {
                            g.DrawEllipse(p, aRec);
                        }
                        else
                        {
                            g.DrawRectangle(p, aRec);
                        }
                    }
                }
                p.Dispose();
            }
            // Draw-tool preview from the mouse-down point to the pointer.
            if (panelMap.Cursor == Cursors.Cross && bDrawEdit)
            {
                p = new Pen(Color.Black, 1f/zoom);
                if (drawnShapeType == MiroZaEnumGraphObjType.line)
                {
                    g.DrawLine(p, this.startPoint, this.actPoint);
                }
                else if (drawnShapeType == MiroZaEnumGraphObjType.circle)
                {
                    g.DrawEllipse(p, Rect(startPoint, actPoint));
                }
                else
                {
                    g.DrawRectangle(p, Rect(startPoint, actPoint));
                }
                p.Dispose();
            }
            // Text preview at the pointer, in the current font and colour.
            if (panelMap.Cursor == Cursors.IBeam && bDrawEdit)
            {
                using (Brush b = new System.Drawing.SolidBrush(actColor))
                    g.DrawString(userText, actFont, b, actPoint);
            }
            // Resize preview from the fixed corner resizePoint. Several branches replace actPoint
            // with a constrained corner, which MouseMove then moves the pointer to.
            if (panelMap.Cursor == Cursors.SizeNWSE && bShapeEdit)
            {
                p = new Pen(Color.Black, 1 / zoom);

                // Fall fuer Resizing von MiroZaLine
                if (drawnShapeType == MiroZaEnumGraphObjType.line)
                {
                    g.DrawLine(p, resizePoint, actPoint);
                }
                else if (drawnShapeType == MiroZaEnumGraphObjType.circle)
                {
                    // Without Ctrl a circle is kept round, its height equal to its width. Example:
                    // resizePoint (100,100) and pointer (160,130) give (160,160), a 60 x 60
                    // circle.
                    if (Control.ModifierKeys != Keys.Control)
                    {
                        int shift;
                        shift = actPoint.X - resizePoint.X;
                        actPoint = new Point(actPoint.X, resizePoint.Y + shift);

                    }
                    g.DrawEllipse(p, Rect(resizePoint, actPoint));
                }
                else if (Control.ModifierKeys == Keys.Control)
                {
                    // Ctrl resizes any box shape freely.
                    g.DrawRectangle(p, Rect(resizePoint, actPoint));
                }
                else if (Control.ModifierKeys == Keys.Shift)
                {
                    // Shift snaps to the shape's original size times its scale; e.g. original 200
                    // x 100 at scale 0.5, placed at (10,10), gives the corner (110,60). If either
                    // dimension is zero, the pointer is used unchanged.
                    aClass = (IFSoftGraphics)project[editShape];
                    Rectangle tmpRect = new Rectangle(aClass.getRect().Location, aClass.getOrigSize());
                    tmpRect.Height = (int)(aClass.getImgSize() * tmpRect.Height);
                    tmpRect.Width = (int)(aClass.getImgSize() * tmpRect.Width);

                    if (tmpRect.Size.Height != 0 && tmpRect.Size.Width != 0)
                    {
                        Point tmpPoint = new Point(tmpRect.Right, tmpRect.Bottom);
                        actPoint = tmpPoint;

                        g.DrawRectangle(p, Rect(resizePoint, tmpPoint));
                    }
                    else
                    {
                        g.DrawRectangle(p, Rect(resizePoint, actPoint));
                    }
                }
                else
                {
                    // With no modifier the current height-to-width ratio is kept and the width
                    // comes from the pointer. Example: a 200 x 100 shape, resizePoint (10,10) and
                    // pointer x 110 give dx 100, so y = 10 + 100 * 0.5 = 60.
                    aClass = (IFSoftGraphics)project[editShape];
                    float oldRecHeight = aClass.getRect().Height;
                    float oldRecWidth = aClass.getRect().Width;
                    float oldRelation = oldRecHeight / oldRecWidth;
                    Point tmpPoint = actPoint;
                    int myDifferenceX = actPoint.X - resizePoint.X;
                    tmpPoint.Y = (int)(resizePoint.Y + myDifferenceX * oldRelation);
                    actPoint = tmpPoint;

                    g.DrawRectangle(p, Rect(resizePoint, tmpPoint));
                }
                p.Dispose();
            }
            // Without an edit the rubber band is drawn in blue, dotted in print mode and dashed
            // for selection.
            if (!bShapeEdit && !bDrawEdit)
            {
                p = new Pen(Color.Blue, 1 / zoom);
                if (bPrint)
                {
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                }
                else
                {
                    p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                }
                g.DrawRectangle(p, Rect(startPoint, actPoint));
                p.Dispose();
            }
        }

        /// <summary>
        /// EventHandler für Panel zum Hinzufügen einer Karte.
        /// </summary>
        private void panelAddBackgrImg()
        {
            // Asks for a file through MiroZaFunctions.ImageFromFile; nothing happens if it returns
            // null.
            Image theImage = MiroZaFunctions.ImageFromFile();
            if (theImage != null)
            {
                addBackground(theImage);
            }
        }
        /// <summary>
        /// EventHandler für Panel zum Hinzufügen einer Karte.
        /// </summary>
        /// <param name="addImage"></param>
        private void panelAddBackgrImg(Image addImage)
        {
            if (addImage != null)
            {
                addBackground(addImage);
            }
        }

        private void addBackground(Image addImage)
        {
            if (addImage != null)
            {
                // If the list already starts with a background image, the new one is placed at
                // (100,100), otherwise at (10,10). The background is only announced through
                // GraphObjectAdded and is not added to project here.
                if (project.Count > 0 && project[0].GetType() == typeof(MiroZaBackImage))
                {
                    targetPoint = new Point(100, 100);
                    MiroZaBackImage aBackgroundImage = new MiroZaBackImage(addImage,
                                targetPoint, this.id);
                    GraphObjectAdded(this, aBackgroundImage);
                }
                else
                {
                    targetPoint = new Point(10, 10);
                    MiroZaBackImage aBackgroundImage = new MiroZaBackImage(addImage, targetPoint, this.id);
                    GraphObjectAdded(this, aBackgroundImage);
                }
                panelMap.Invalidate();
            }
        }
        /// <summary>
        /// EventHandler für Panel zum Hinzufügen einer Kartzenten.
        /// </summary>
        /// <param name="sender"></param>
        private void panelAddImg(Object sender)
        {
            // Opens an image file and adds it at (100,100), but only when the sender's ToString is
            // "AddImage". For a ToolStripItem this is its Text, which is the value set for
            // tSBAddImage; other senders get a message box instead.
            Image theImage = null;
            string picDir = "";
            imgOpenFromFile(out theImage, out picDir);
            if (theImage != null && picDir != "")
            {
                targetPoint = new Point(100, 100);
                MiroZaImage aImage = new MiroZaImage(theImage, targetPoint, this.id);
                if (sender.ToString() == "AddImage")
                {
                    GraphObjectAdded(this, aImage);
                }
                else
                {
                    MessageBox.Show("Falscher Absender beim laden von Bilddatei");
                }

                panelMap.Invalidate();
            }
        }
        /// <summary>
        /// Adds an image that is already loaded, such as the cropped clipboard image, at (100,100)
        /// through GraphObjectAdded.
        /// </summary>
        private void panelAddImg(Image addImage)
        {
            if (addImage != null)
            {
                targetPoint = new Point(100, 100);
                MiroZaImage aImage = new MiroZaImage(addImage, targetPoint, this.id);
                GraphObjectAdded(this, aImage);
                panelMap.Invalidate();
            }
        }
        /// <summary>
        /// Öffnet aus dem Windowsdialog ein Bild
        /// </summary>
        /// <param name="theImage"></param>
        /// <param name="imageName"></param>
        private void imgOpenFromFile(out Image theImage, out string imageName)
        {
            // Gives null and an empty name unless a file is chosen. The dialog starts in My
            // Pictures and allows one file.
            theImage = null;
            imageName = "";
            OpenFileDialog theOpenDialog = new OpenFileDialog();
            theOpenDialog.ShowReadOnly = true;
            theOpenDialog.ReadOnlyChecked = true;
            theOpenDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            theOpenDialog.Filter = MiroZaConstants.ImageFileFilter;
            theOpenDialog.FilterIndex = 1;
            theOpenDialog.Multiselect = false;
            theOpenDialog.RestoreDirectory = true;
            if (theOpenDialog.ShowDialog() == DialogResult.OK)
            {
                if (theOpenDialog.FileName != "")
                {
                    theImage = MiroZaFunctions.ImageFromFile(theOpenDialog.FileName);
                    imageName = theOpenDialog.FileName;
                }
            }
            theOpenDialog.Dispose();
        }
        /// <summary>
        /// Öffnet aus dem Windowsdialog ein Bild
        /// </summary>
        /// <param name="theImage"></param>
        private void imgOpenFromFile(out Image theImage)
        {
            // Same dialog, without the file name as output.
            theImage = null;
            OpenFileDialog theOpenDialog = new OpenFileDialog();
            theOpenDialog.ShowReadOnly = true;
            theOpenDialog.ReadOnlyChecked = true;
            theOpenDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            theOpenDialog.Filter = MiroZaConstants.ImageFileFilter;
            theOpenDialog.FilterIndex = 1;
            theOpenDialog.Multiselect = false;
            theOpenDialog.RestoreDirectory = true;
            if (theOpenDialog.ShowDialog() == DialogResult.OK)
            {
                if (theOpenDialog.FileName != "")
                {
                    theImage = MiroZaFunctions.ImageFromFile(theOpenDialog.FileName);
                }
            }
            theOpenDialog.Dispose();
        }

        /// <summary>
        /// Lösen der Eigenschaftenanzeige
        /// </summary>
        private void resetProperties()
        {
            // A null selection tells ObjectSelected subscribers that nothing is selected.
            ObjectSelected(this, null);
        }


        /// <summary>
        /// Setzen des Zoomfaktors
        /// </summary>
        /// <param name="setZoom"></param>
        private void setZoom(float setZoom)
        {
            // Factor 0 means fit. With objects present, the extent is measured in map units the
            // same way as in panelMap_Paint, and the smaller of the two ratios is used so the
            // whole map fits.
            if (setZoom == 0 && this.project.Count != 0)
            {
                Size aSize;
                aSize = new Size();
                Size mapSize = new Size(0, 0);
                IEnumerator msClass = project.GetEnumerator();
                while (msClass.MoveNext())
                {
                    IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                    Rectangle rec = aClass.getRect();
                    if (msClass.Current.ToString() != "TalreLor.MiroZaBackImage")
                    {
                        rec.Width = aClass.getRect().Width;
                        rec.Height = aClass.getRect().Height;
                        if (msClass.Current.ToString() == "TalreLor.MiroZaLine")
                        {
                            rec = this.Rect(rec.Location, new Point(rec.Right, rec.Bottom));
                        }
                    }
                    aSize.Width = rec.X + rec.Width;
                    aSize.Height = rec.Y + rec.Height;
                    if (aSize.Width > mapSize.Width)
                        mapSize.Width = aSize.Width;
                    if (aSize.Height > mapSize.Height)
                        mapSize.Height = aSize.Height;
                }
                if (actMapSize.Width > mapSize.Width)
                    mapSize.Width = actMapSize.Width;
                else
                    mapSize.Width += 10;

                if (actMapSize.Height > mapSize.Height)
                    mapSize.Height = actMapSize.Height;
                else
                    mapSize.Height += 10;

                // Example: client 751 x 150, toolbar 27 and map 500 x 500 give X 741/500 = 1.482
                // and Y 113/500 = 0.226, so zoom is 0.226.
                float zoomFactorX = (float)(ClientRectangle.Width - 10) / mapSize.Width;
                float zoomFactorY = (float)(ClientRectangle.Height - toolStripLagekarte.Height - 10) / mapSize.Height;
                if (zoomFactorX <= zoomFactorY)
                {
                    zoom = zoomFactorX;
                }
                else
                {
                    zoom = zoomFactorY;
                }
                if (zoom <= 0) { zoom = 0.01f; }
            }
            else if (setZoom == 0)
            {
                // A fit with an empty list compares the space left over in each direction and fits
                // the tighter one. Example: 751 - 500 - 10 = 241 against 150 - 27 - 10 - 500 =
                // -387, so the height fit 113/500 = 0.226 is used.
                if (this.ClientRectangle.Width - actMapSize.Width - 10 <= this.ClientRectangle.Height - toolStripLagekarte.Height - 10 - actMapSize.Height)
                {
                    zoom = (float)(ClientRectangle.Width - 10) / actMapSize.Width;
                }
                else
                {
                    zoom = (float)(ClientRectangle.Height - toolStripLagekarte.Height - 10) / actMapSize.Height;
                }
            }
            else
            {
                zoom = setZoom;
            }
            // Any result at or below 0, including a negative factor passed in, is raised to 0.01,
            // so later divisions by zoom stay defined.
            if (zoom <= 0)
            {
                zoom = 0.01f;
            }
        }

        /// <summary>
        /// Gibt Einheitsdarstellung der Lagekarte
        /// </summary>
        /// <returns></returns>
        public Bitmap getImage()
        {
            // Renders every object at zoom 1 on light grey and outlines the currently visible part
            // with a blue frame 10 units wide. A new bitmap is created on each call.
            Pen p = new Pen(Color.Blue, 10);

            Point myPosition = new Point();
            Size mySize = new Size();
            Graphics graphics = panelMap.CreateGraphics();

            Bitmap bmp = new Bitmap((int)(panelMap.Width / zoom), (int)(panelMap.Height / zoom));
            Graphics g = Graphics.FromImage(bmp);
            using (Brush b = new System.Drawing.SolidBrush(Color.LightGray))
                g.FillRectangle(b, 0, 0, bmp.Width, bmp.Height);
            IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                ((IFSoftGraphics)(msClass.Current)).Draw(g, this.id, showInfo);
            }
            // Refreshes the stored scroll offset, which positions the frame below.
            LagekarteAutoScroll.X = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.X);
            LagekarteAutoScroll.Y = Math.Abs(flowLayoutPanelScrollforMap.AutoScrollPosition.Y);
            // If the whole panel fits vertically, the frame covers the panel less 10 units.
            // Otherwise it spans the visible height (control less toolbar less 5 pixels) in map
            // units, starting at the vertical scroll offset divided by zoom; e.g. zoom 2 and
            // scroll 400 give a top of 200.
            if (panelMap.Height < flowLayoutPanelScrollforMap.Height)
            {
                mySize.Height = (int)(panelMap.Height / zoom - 10);
                myPosition.Y = panelMap.Location.Y;
            }
            else
            {
                mySize.Height = (int)((Height - toolStripLagekarte.Height - 5) / zoom);
                myPosition.Y = (int)(LagekarteAutoScroll.Y / zoom);
            }
            // Horizontal counterpart; 25 pixels are taken off the control width before dividing by
            // zoom.
            if (panelMap.Width < flowLayoutPanelScrollforMap.Width)
            {
                mySize.Width = (int)(panelMap.Width / zoom - 10);
                myPosition.X = panelMap.Location.X;
            }
            else
            {
                mySize.Width = (int)((Width - 25) / zoom);
                myPosition.X = (int)(LagekarteAutoScroll.X / zoom);
            }

            Rectangle myRectangle = new Rectangle(myPosition, mySize);
            g.DrawRectangle(p, myRectangle);
            p.Dispose();
            g.Dispose();
            graphics.Dispose();
            return bmp;
        }

        private void printArea()
        {
            // Opens the print dialog for a document whose page handler prints printRect. Print
            // mode ends afterwards, whether the job was printed or cancelled.
            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            pd.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);
            pd.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);

            PrintDialog dlgSettings = new PrintDialog();
            dlgSettings.Document = pd;
            if (dlgSettings.ShowDialog() == DialogResult.OK)
            {
                pd.DocumentName = "Lagekarte (Ausschnitt)";
                pd.Print();
            }
            bPrint = false;
            tSBPrintSel.Checked = false;
        }

        /// <summary>
        /// Druckbereichsdrucken - Querformat-Einstellung des Ausschnittsbereiches bei x>y
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
        {
            // Landscape is only chosen for areas wider than tall; otherwise the page keeps the
            // setting from the dialog.
            if (printRect.Width > printRect.Height)
            {
                e.PageSettings.Landscape = true;
            }
        }

        /// <summary>
        /// Druckbereichsdrucken - Ausschnitt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Point ptUpperLeft = new Point(5, 5);
            // The whole map is drawn again at zoom 1 on white, and only printRect is cut out.
            // printRect must therefore lie within the panel size divided by zoom.
            Bitmap bmp = new Bitmap((int)(panelMap.Width / zoom), (int)(panelMap.Height / zoom));
            Graphics g2 = Graphics.FromImage(bmp);
            using (Brush b = new System.Drawing.SolidBrush(Color.White))
                g2.FillRectangle(b, 0, 0, bmp.Width, bmp.Height);
            IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                ((IFSoftGraphics)(msClass.Current)).Draw(g2, this.id, showInfo);
            }
            g2.Dispose();
         
            // Cut-out of printRect from the full render; Clone needs the rectangle to lie inside
            // the bitmap.
            Bitmap cloneBmp = bmp.Clone(printRect, bmp.PixelFormat);

            Rectangle pArea = Rectangle.Round(e.PageSettings.PrintableArea);
            // Mono leaves PrintableArea empty; the paper's own size, also portrait, serves then.
            if (pArea.IsEmpty)
            {
                pArea = new Rectangle(0, 0, e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height);
            }
            // The 5-unit image offset is taken off the usable size. For landscape, width and
            // height are swapped to match the turned page.
            pArea.Width -= ptUpperLeft.X;
            pArea.Height -= ptUpperLeft.Y;
            if (e.PageSettings.Landscape)
            {
                int iTmp = pArea.Width;
                pArea.Width = pArea.Height;
                pArea.Height = iTmp;
            }
            // Largest scale at which the cut-out plus 50 units of margin fits. Example: an area
            // 800 high and a cut-out 1150 high give 800/1200 = 0.667.
            float fMaxZoomVert = (float)pArea.Height / (float)(cloneBmp.Height + 50);
            float fMaxZoomHorizon = (float)pArea.Width / (float)(cloneBmp.Width + 50);
            Point titlePoint = new Point(0, 0);
            titlePoint.X = pArea.Left + 5;
            // The title sits 10 units above the bottom of the area and is drawn before any
            // scaling, so it keeps its normal size. The name comes from the first open form.
            titlePoint.Y = pArea.Height - 10;
            string mapTitle = System.Windows.Forms.Application.OpenForms[0].Text + ": Ausschnitt der Lagekarte";
            Font myFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.Brush myBrush = new System.Drawing.SolidBrush(Color.Black);
            g.DrawString(mapTitle, myFont, myBrush, titlePoint);
            myFont.Dispose();
            myBrush.Dispose();
            // The image is only ever shrunk, never enlarged, and the smaller factor is used so
            // both directions fit.
            if (fMaxZoomVert < 1 || fMaxZoomHorizon < 1) //Überschreitung von vert. oder horiz. skalieren
            {
                if (fMaxZoomVert <= fMaxZoomHorizon) { g.ScaleTransform(fMaxZoomVert, fMaxZoomVert); } else { g.ScaleTransform(fMaxZoomHorizon, fMaxZoomHorizon); }
            }
            g.DrawImage(cloneBmp, ptUpperLeft);
            cloneBmp.Dispose();
            bmp.Dispose();
        }

        /// <summary>
        /// Setzen der Orderfunktion (für Bildmanipulation)
        /// </summary>
        private void setOrderNo()
        {
            // Runs when a list is assigned: it fills in missing scales and order numbers, then
            // sorts and renumbers the list.
            if (project.Count != 0)
            {
                IEnumerator msClass = project.GetEnumerator();
                IFSoftGraphics aClass;
                int backImageOrNo = 1;
                while (msClass.MoveNext())
                {
                    aClass = (IFSoftGraphics)msClass.Current;
                    // A scale of 0 is replaced by 1. For a tactical element with a scale,
                    // actImgSize and the combo box take that scale (0.5 gives "50%"), so the last
                    // tactical element in the list decides. Setting SelectedItem can run
                    // tSCBElemSize_SelectedIndexChanged, which applies the size to every tactical
                    // element.
                    if (aClass.getImgSize() == 0)
                    {
                        aClass.setImgSize(1);
                    }
                    else if (msClass.Current.GetType() == typeof(MiroZaTaktischesElement))
                    {
                        actImgSize = aClass.getImgSize();
                        tSCBElemSize.SelectedItem = (actImgSize * 100).ToString() + "%";
                    }
                    // Unnumbered objects get the next number. Background images count from 1 in
                    // their own counter but still advance nextOrderNo; every other object takes
                    // nextOrderNo.
                    if (aClass.getOrderNo() == 0)
                    {
                        if (aClass.GetType() == typeof(MiroZaBackImage))
                        {
                            aClass.setOrderNo(backImageOrNo);
                            backImageOrNo++;
                            nextOrderNo++;
                        }
                        else
                        {
                            aClass.setOrderNo(nextOrderNo);
                            nextOrderNo++;
                        }

                    }
                    else
                    {
                        // An object that already has a number pushes the matching counter one past
                        // it, so later assignments do not collide; e.g. a shape numbered 7 raises
                        // nextOrderNo to at least 8.
                        int ordNoCh;
                        if (aClass.GetType() == typeof(MiroZaBackImage))
                        {
                            ordNoCh = aClass.getOrderNo() + 1;
                            if (ordNoCh > backImageOrNo)
                            {
                                backImageOrNo = ordNoCh;
                            }
                        }
                        else
                        {
                            ordNoCh = aClass.getOrderNo() + 1;
                            if (ordNoCh > nextOrderNo)
                            {
                                nextOrderNo = ordNoCh;
                            }
                        }
                    }

                }
                sortProject();
            }
            else
            {
                // An empty list restarts numbering at 1.
                nextOrderNo = 1;
            }
        }
        private void sortProject()
        {
            IEnumerator msClass = project.GetEnumerator();
            // Sorts with MapOrderComparer, then renumbers 1..n in the new list order, so the
            // numbers stay consecutive after front and back moves.
            project.Sort(new MapOrderComparer());
            msClass = project.GetEnumerator();
            int i = 1;
            while (msClass.MoveNext())
            {
                ((IFSoftGraphics)(msClass.Current)).setOrderNo(i);
                i++;
            }
        }
        #endregion // Funktionen für Lagekarte

        #region Eventhandler Symbolleiste
        #region DragDropEventhandler
        private void panelMap_DragEnter(object sender, DragEventArgs e)
        {
            // A drag ends any tool. Only list-view items and tree nodes are accepted; any other
            // data keeps the default no-drop effect.
            SetButtonStates(false);
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.ListViewItem))
                || e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
            {
                e.Effect = e.AllowedEffect;
            }
        }

        private void panelMap_DragDrop(object sender, DragEventArgs e)
        {
            // The drop position arrives in screen pixels; it is converted to panel pixels and then
            // to map units.
            Point point = panelMap.PointToClient(new Point(e.X, e.Y));
            int getX = (int)(point.X / zoom);
            int getY = (int)(point.Y / zoom);
            Point mapPoint = new Point(getX, getY);
            // List-view item: edits end and the selection clears. A MiroZaDragDropData with the
            // map id and drop point is then attached to the drag data and handed to ObjectDropped
            // subscribers.
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.ListViewItem)))
            {
                bDrawEdit = false;
                bShapeEdit = false;
                deselAllShapes();
                MiroZaDragDropData data = new MiroZaDragDropData();
                data.MapId = id;
                data.Point = mapPoint;

                // The source is told apart by the parent form's "tabControlMain". On the "Datei"
                // tab, the path of the node selected in "tVFileSys" is sent with source "file"; on
                // any other tab, an empty path is sent with source "lib".
                TabControl aTabControl = (TabControl)this.ParentForm.Controls.Find("tabControlMain", true)[0];
                if (aTabControl.SelectedTab.Text == "Datei") // Drop aus der Dateisicht
                {
                    // setze Daten beim Drop aus der Dateiansicht
                    TreeView dirList = (TreeView)aTabControl.Controls.Find("tVFileSys", true)[0];
                    data.RufnameParent = "";
                    data.Path = dirList.SelectedNode.FullPath;
                    data.ImgSource = "file";
                }
                else // Drop aus der Bildansicht
                {
                    data.RufnameParent = "";
                    data.Path = "";
                    data.ImgSource = "lib";
                }

                e.Data.SetData(data);
                ObjectDropped(this, e);
            }
            else if (e.Data.GetDataPresent(typeof(System.Windows.Forms.TreeNode)))
            {
                // Tree node: the tactical element whose Rufname equals the node text is placed at
                // the drop point on this map. If its Lagekarte is already nonzero, a warning is
                // shown instead.
                IEnumerator mapObj = project.GetEnumerator();
                while (mapObj.MoveNext())
                {
                    IFSoftGraphics aGraphObject = (IFSoftGraphics)mapObj.Current;
                    if (aGraphObject.GetType() == typeof(MiroZaTaktischesElement))
                    {
                        MiroZaTaktischesElement aTaktElem = (MiroZaTaktischesElement)aGraphObject;
                        TreeNode tmpTreeNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
                        if (aTaktElem.Rufname == tmpTreeNode.Text)
                        {
                            if (aTaktElem.Lagekarte != 0)
                            {
                                MessageBox.Show("Element bereits auf Lagekarte " + aTaktElem.Lagekarte + " vorhanden", MiroZaConstants.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                aTaktElem.Position = mapPoint;
                                aTaktElem.setMapId(id);
                            }
                        }
                    }
                }
                // Refresh paints at once and shows the placed element.
                panelMap.Refresh();
            }
        }

        #endregion
        /// <summary>
        /// Draw tools exclude each other. Switching one on clears the selection, unchecks the other
        /// tools and print mode, and sets the cross cursor; switching it off leaves draw mode.
        /// </summary>
        private void toolStripButtonLine_Click(object sender, EventArgs e)
        {
            this.deselAllShapes();
            if (toolStripButtonLine.Checked == true)
            {
                panelMap.Cursor = Cursors.Cross;
                toolStripButtonRectangle.Checked = false;
                toolStripButtonCircle.Checked = false;
                toolStripButtonText.Checked = false;
                this.tSBPrintSel.Checked = false;
                this.bPrint = false;
                this.bDrawEdit = true;
                drawnShapeType = MiroZaEnumGraphObjType.line;
                panelMap.Select();
            }
            if (toolStripButtonLine.Checked == false)
            {
                panelMap.Cursor = Cursors.Default;
                bDrawEdit = false;
                drawnShapeType = MiroZaEnumGraphObjType.line;
            }

        }

        /// <summary>
        /// Same pattern for rectangles; the panel takes focus in both cases so keys reach it.
        /// </summary>
        private void toolStripButtonRectangle_Click(object sender, EventArgs e)
        {
            deselAllShapes();
            if (toolStripButtonRectangle.Checked == true)
            {
                panelMap.Cursor = Cursors.Cross;
                toolStripButtonCircle.Checked = false;
                toolStripButtonLine.Checked = false;
                toolStripButtonText.Checked = false;
                this.tSBPrintSel.Checked = false;
                this.bPrint = false;
                bDrawEdit = true;
                drawnShapeType = MiroZaEnumGraphObjType.rectangle;
            }
            if (toolStripButtonRectangle.Checked == false)
            {
                panelMap.Cursor = Cursors.Default;
                bDrawEdit = false;
                drawnShapeType = MiroZaEnumGraphObjType.none;
            }
            panelMap.Select();

        }

        /// <summary>
        /// Same pattern for circles.
        /// </summary>
        private void toolStripButtonCircle_Click(object sender, EventArgs e)
        {
            this.deselAllShapes();
            if (toolStripButtonCircle.Checked == true)
            {
                panelMap.Cursor = Cursors.Cross;
                toolStripButtonRectangle.Checked = false;
                toolStripButtonLine.Checked = false;
                toolStripButtonText.Checked = false;
                this.tSBPrintSel.Checked = false;
                this.bPrint = false;
                bDrawEdit = true;
                drawnShapeType = MiroZaEnumGraphObjType.circle;
            }
            if (toolStripButtonCircle.Checked == false)
            {
                panelMap.Cursor = Cursors.Default;
                bDrawEdit = false;
                drawnShapeType = MiroZaEnumGraphObjType.none;
            }
            panelMap.Select();
        }

        /// <summary>
        /// Text tool: the text dialog runs first. On Cancel the dialog code unchecks this button,
        /// so the check that follows also leaves draw mode.
        /// </summary>
        private void toolStripButtonText_Click(object sender, EventArgs e)
        {
            this.deselAllShapes();
            if (toolStripButtonText.Checked == true)
            {
                panelMap.Cursor = Cursors.IBeam;
                textDialog();
                toolStripButtonLine.Checked = false;
                toolStripButtonRectangle.Checked = false;
                toolStripButtonCircle.Checked = false;
                this.tSBPrintSel.Checked = false;
                this.bPrint = false;
            }
            if (toolStripButtonText.Checked == false)
            {
                panelMap.Cursor = Cursors.Default;
                bDrawEdit = false;
                drawnShapeType = MiroZaEnumGraphObjType.none;
            }
            panelMap.Select();
        }

        /// <summary>
        /// Background from a file; the draw tools and print mode are switched off first.
        /// </summary>
        private void toolStripButtonMap_Click(object sender, EventArgs e)
        {
            deselAllShapes();
            toolStripButtonLine.Checked = false;
            toolStripButtonRectangle.Checked = false;
            toolStripButtonCircle.Checked = false;
            toolStripButtonText.Checked = false;
            this.tSBPrintSel.Checked = false;
            this.bPrint = false;
            panelAddBackgrImg();
            panelMap.Cursor = Cursors.Default;
            panelMap.Select();
        }

        private void tSBAddImage_Click(object sender, EventArgs e)
        {
            deselAllShapes();
            toolStripButtonLine.Checked = false;
            toolStripButtonRectangle.Checked = false;
            toolStripButtonCircle.Checked = false;
            toolStripButtonText.Checked = false;
            this.tSBPrintSel.Checked = false;
            this.bPrint = false;
            // The button itself is passed as sender, and panelAddImg checks its text.
            panelAddImg(sender);
            panelMap.Cursor = Cursors.Default;
            panelMap.Select();
        }


        private void tSBImportTaktElem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Inserts the resource image Shadenkonto as a background, through the same path as a map
        /// file.
        /// </summary>
        private void toolStripButtonKonto_Click(object sender, EventArgs e)
        {
            deselAllShapes();
            toolStripButtonLine.Checked = false;
            toolStripButtonRectangle.Checked = false;
            toolStripButtonCircle.Checked = false;
            toolStripButtonText.Checked = false;
            this.tSBPrintSel.Checked = false;
            this.bPrint = false;
            panelMap.Cursor = Cursors.Default;
            panelAddBackgrImg(MiroZaResources.Shadenkonto);
            panelMap.Select();
        }

        /// <summary>
        /// Inserts the resource image leer as a background.
        /// </summary>
        private void toolStripButtonEmptysheet_Click(object sender, EventArgs e)
        {
            deselAllShapes();
            toolStripButtonLine.Checked = false;
            toolStripButtonRectangle.Checked = false;
            toolStripButtonCircle.Checked = false;
            toolStripButtonText.Checked = false;
            this.tSBPrintSel.Checked = false;
            this.bPrint = false;
            panelMap.Cursor = Cursors.Default;
            panelAddBackgrImg(MiroZaResources.leer);
            panelMap.Select();
        }

        /// <summary>
        /// Rotates each selected shape and raises ProjectChanged once per rotated shape; no repaint
        /// is requested here.
        /// </summary>
        private void toolStripButtonRotate_Click(object sender, EventArgs e)
        {
            IFSoftGraphics aClass;
            IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                aClass = (IFSoftGraphics)msClass.Current;
                if (aClass.ShapeSelected())
                {
                    aClass.rotateShape();
                    ProjectChanged(this, null, "", "");
                }
            }
        }

        private void tSBOrdFront_Click(object sender, EventArgs e)
        {
            bool bImgChange = false;
            IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                if (aClass.ShapeSelected())
                {
                    // Front gives the selected shapes nextOrderNo and back gives them 0, so
                    // neither ties with a renumbered shape. sortProject then restores a
                    // consecutive numbering.
                    aClass.setOrderNo(nextOrderNo);
                    bImgChange = true;
                }
            }
            // sortProject reorders and renumbers the list, and because list order is paint order,
            // the selected shapes now paint differently.
            sortProject();
            panelMap.Invalidate();
            if (bImgChange)
            {
                ProjectChanged(this, null, "", "");
            }
        }

        private void tSBOrdBack_Click(object sender, EventArgs e)
        {
            bool bImgChange = false;
            IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                if (aClass.ShapeSelected())
                {
                    aClass.setOrderNo(0);
                    bImgChange = true;
                }
            }
            sortProject();
            panelMap.Invalidate();
            if (bImgChange)
            {
                ProjectChanged(this, null, "", "");
            }
        }

        /// <summary>
        /// The font and colour dialogs only affect text and shapes created later; existing objects
        /// keep their own.
        /// </summary>
        private void toolStripButtonFont_Click(object sender, EventArgs e)
        {
            FontDialog aDialog = new FontDialog();
            aDialog.Font = actFont;
            if (aDialog.ShowDialog() == DialogResult.OK)
            {
                actFont = aDialog.Font;
            }
            aDialog.Dispose();
        }

        private void toolStripButtonColor_Click(object sender, EventArgs e)
        {
            ColorDialog theDialog = new ColorDialog();
            theDialog.Color = actColor;
            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                actColor = theDialog.Color;
            }
            theDialog.Dispose();
        }

        private void toolStripComboBoxLinewidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The entries are "1" to "10" in a drop-down list, so parsing an entry gives a number;
            // the width applies to shapes drawn later.
            actPenWidth = float.Parse(toolStripComboBoxLinewidth.SelectedItem.ToString());
        }

        private void fTSZBZoom_ZoomChanged(object sender, ZoomEventArgs e)
        {
            // The zoom box reports its factor, and 0 leads to the fit calculation in setZoom.
            this.setZoom(e.Zoom);
            this.panelMap.Invalidate();
        }

        private void tSCBElemSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bImgChange = false;
            string checkString = tSCBElemSize.SelectedItem.ToString();
            // "150%" becomes "150" and then 1.5. The size is applied to every tactical element in
            // the list, on any map, whose scale differs, and ProjectChanged is raised once.
            checkString = checkString.TrimEnd('%');
            actImgSize = int.Parse(checkString) / 100f;
            System.Collections.IEnumerator msClass = project.GetEnumerator();
            while (msClass.MoveNext())
            {
                IFSoftGraphics aClass = (IFSoftGraphics)msClass.Current;
                if (msClass.Current.GetType() == typeof(MiroZaTaktischesElement))
                {
                    if (aClass.getImgSize() != actImgSize)
                    {
                        aClass.setImgSize(actImgSize);
                        bImgChange = true;
                    }
                }
            }
            if (bImgChange)
            {
                ProjectChanged(this, null, "", "");
            }
        }

        /// <summary>
        /// Anzeigen von optionalen Markierungen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonRandinfo_Click(object sender, EventArgs e)
        {
            // Paint reads the button state too, so both paths lead to the same showInfo.
            if (toolStripButtonRandinfo.Checked == true)
            {
                showInfo = true;
            }
            else
            {
                showInfo = false;
            }
            panelMap.Invalidate();
        }

        /// <summary>
        /// Print selection: the draw tools are switched off and print mode follows the button, so
        /// the next rubber band prints instead of selecting.
        /// </summary>
        private void tSBPrintSel_Click(object sender, EventArgs e)
        {
            deselAllShapes();
            toolStripButtonLine.Checked = false;
            toolStripButtonRectangle.Checked = false;
            toolStripButtonCircle.Checked = false;
            toolStripButtonText.Checked = false;
            this.bDrawEdit = false;
            panelMap.Cursor = Cursors.Cross;
            bPrint = tSBPrintSel.Checked;
        }
        #endregion // Eventhandler Symbolleiste
    }
}
