/*
 * Defines a straight line element between two points on one map. Draw strokes it with the
 * configured pen and, while selected, overdraws it in blue with square handles on both ends.
 * checkShape reports a handle or the line body, using checkPoint to walk along the line in small
 * steps and test a box around each step. setPoint moves both ends by a delta, while resize moves
 * only the end chosen by startpt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
// ***************************
// MiroZaLine is a Line-Element
// or "Linien-Element"
// ***************************

namespace TalreLor
{
  [Serializable]
  public class MiroZaLine: IFSoftGraphics
  {
    /// <summary>
    /// Start and end are free; the end may lie left of or above the start, which makes getRect's
    /// width or height negative.
    /// </summary>
    Point startPoint;
    Point endPoint;
    /// <summary>
    /// Selection is not serialized, so a loaded line starts unselected.
    /// </summary>
    [NonSerialized]
    bool bChecked;
    Color thePenColor;
    float thePenWidth;
    int mapid;
    /// <summary>
    /// Order number, stored and returned as set; nothing in this class reads it.
    /// </summary>
    int reihenfolge;
    DashStyle linienart;
    /// <summary>
    /// Scales only the size getRect reports, which checkShape uses to place the end handle.
    /// </summary>
    float imgsize;


    // ***************************************************
    // "Linien" - Eigenschaften
    // ***************************************************
    [Category("Darstellung")]
    [Description("Die Farbe des Linie")]
    public Color Linienfarbe
    {
      get { return thePenColor; }
      set { thePenColor = value; }
    }

    [Category("Darstellung")]
    [Description("Die Breite der Linie")]
    public float Linienbreite
    {
      get { return thePenWidth; }
      set { thePenWidth = value; }
    }

    [Editor(typeof(DashStyleTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [Category("Darstellung")]
    [Description("Die Linienart")]
    public System.Drawing.Drawing2D.DashStyle Linienart
    {
      get { return linienart; }
      set { linienart = value; }
    }

    [Category("Eigenschaften")]
    [Description("Reihenfolge")]
    public int Reihenfolge
    {
      get { return reihenfolge; }
      set { reihenfolge = value; }
    }

    [Category("Eigenschaften")]
    [Description("Die Karte auf der Element angezeigt wird.")]
    public int Lagekarte
    {
      get{return mapid;}
      set{mapid = value;}
    }


    public int getMapId()
    {
      return mapid;
    }

    public void setMapId(int id)
    {
      mapid = id;
    }

    // *********************
    // constructor and so on
    // *********************
    public MiroZaLine (Point startPoint, Point endPoint, Color gColor, float gWidth, int MapId)
    {
      this.startPoint = startPoint;
      this.endPoint = endPoint;
      this.thePenColor = gColor;
      this.thePenWidth = gWidth;
      this.bChecked = false;
      this.mapid = MapId;
      imgsize = 1.0f;
    }

    // ***************************
    // Draw the element: Line
    // ***************************
    public void Draw(System.Drawing.Graphics g, int mapNr, bool showInfo) 
    {
      if (mapid == mapNr)
      {
        Pen pen = new Pen(thePenColor, thePenWidth);
        pen.DashStyle = linienart;
        g.DrawLine(pen, startPoint, endPoint);
        pen.Dispose();

        if (bChecked)
        {
          Pen pen2 = new Pen(Color.Blue, 2.0f);
          g.DrawLine(pen2, startPoint, endPoint);
          pen2.Dispose();
          using (SolidBrush brush = new SolidBrush(Color.Blue))
          {
            // Handles are 5x5 squares centred on the end points, hence the shift of 2.5.
            g.FillRectangle(brush, startPoint.X - 2.5f, startPoint.Y - 2.5f, 5, 5);
            g.FillRectangle(brush, endPoint.X - 2.5f, endPoint.Y - 2.5f, 5, 5);
          }
        }
      }
    }

    // *******************************
    // Draw the element: Line (Print)
    // *******************************
    public void Print(Graphics g, int offsX, int offsY, bool printRufname)
    {
      // Print works on copies, so the stored points are unchanged; it draws whatever the map
      // number, with a pen whose dash style is left at its default.
      Point prSt = startPoint;
      Point prEnd = endPoint;
      prSt.X += offsX;
      prSt.Y += offsY;
      prEnd.X += offsX;
      prEnd.Y += offsY;
      Pen pen = new Pen(thePenColor, thePenWidth); 

      g.DrawLine(pen, prSt, prEnd);   
      pen.Dispose();
    }

    public Image getImage()
    {
      return null;
    }

    // ****************************
    // set bChecked to true or false
    // ****************************
    public void SelectShape(bool slcd)
    {
      bChecked = slcd;
    }

    
    public bool ShapeSelected()
    {
      return bChecked;
    }


    //**********************************
    // return the Rectangle (Point, Size)
    //**********************************
    public Rectangle getRect()
    {
      Rectangle pRect;
      pRect = new Rectangle();
      // For start (100,100) and end (60,130) this gives width -40 and height 30, so Location plus
      // Size still lands on the end point.
      pRect.Width = this.endPoint.X - this.startPoint.X;
      pRect.Height = this.endPoint.Y - this.startPoint.Y;
      pRect.Height = (int)(pRect.Height * imgsize);
      pRect.Width = (int)(pRect.Width * imgsize);
      pRect.Location = this.startPoint;
      return pRect;
    }
    
    public void setPoint(Point pt)
    {
      this.startPoint.Offset(pt);
      this.endPoint.Offset(pt);
      // Each end is clamped on its own: moving by -10 when start.X is 5 and end.X is 50 leaves
      // start.X at 0 and end.X at 40.
      if (this.startPoint.X < 0) this.startPoint.X = 0;
      if (this.startPoint.Y < 0) this.startPoint.Y = 0;
      if (this.endPoint.X < 0) this.endPoint.X = 0;
      if (this.endPoint.Y < 0) this.endPoint.Y = 0;
    }

    public bool checkPoint (Point gPt)
    {
      // Returns true when gPt lies less than 3 pixels away on both axes from any step along the
      // line; the sloped and horizontal walks below and the near-vertical walk each start from the
      // start point.
      PointF varpt = (PointF)(this.startPoint);    // convert to PointF first..
      
      // Line PRUEFER gestartet...
      double myStep;
      double myParts;
      // The first step already lies one step past the start point, so the start pixel itself is
      // never tested by these loops.
      if (this.startPoint.X < this.endPoint.X)
      {
        if (this.startPoint.Y < this.endPoint.Y)
        {
          double diffY = System.Math.Abs(this.endPoint.Y - this.startPoint.Y);
          double diffX = System.Math.Abs(this.endPoint.X - this.startPoint.X);
          // Y pixels per X pixel; diffX cannot be 0 because start.X < end.X. For start (0,0) and
          // end (4,6): myStep 1.5 and myParts 2.
          myStep =  diffY / diffX;
          // A steep line splits each X step into parts, so that Y also moves at most one pixel
          // per step and the corridor has no gaps; for example a rise of 10 gives 10 parts.
          myParts = System.Math.Ceiling(myStep);
          // In that example each pass moves varpt 0.5 in X and 0.75 in Y, and i advances by the
          // same 0.5, so the walk stops once it passes end.X.
          for (double i = this.startPoint.X; i <= this.endPoint.X; i += 1.0 / myParts) 
          {
            varpt.X += (float)(1.0 / myParts);
            varpt.Y = (float)(varpt.Y + myStep / myParts);
            // das ganze bildet einen 6x6 Pixel Korridor
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
              return true;
          }
        }
        else if (this.startPoint.Y > this.endPoint.Y)
        {
          double diffY = System.Math.Abs(this.endPoint.Y - this.startPoint.Y);
          double diffX = System.Math.Abs(this.endPoint.X - this.startPoint.X);
          myStep = diffY / diffX;
          myParts = System.Math.Ceiling(myStep);
          for (double i = this.startPoint.X; i <= this.endPoint.X; i += 1.0 / myParts)
          {
            varpt.X += (float)(1.0 / myParts);
            // Same walk for a line rising to the right, so Y falls by its share of the step.
            varpt.Y = (float)(varpt.Y - myStep / myParts);
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
              return true;
          }
        }
        else if (this.startPoint.Y == this.endPoint.Y)
        {
          // A horizontal line walks one pixel at a time and keeps Y at the start value.
          for (int i = this.startPoint.X; i <= this.endPoint.X; i++)
          {
            varpt.X += 1.0f;
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
            return true;
          }
        }
      }
      
      // Reset to the start point; at most one of the two X-direction blocks runs, since each needs
      // a strict order of the X values.
      varpt = (PointF)(this.startPoint);    // convert to PointF first..
      
      if (this.startPoint.X > this.endPoint.X)
      {
        if (this.startPoint.Y < this.endPoint.Y)
        {
          double diffY = System.Math.Abs(this.endPoint.Y - this.startPoint.Y);
          double diffX = System.Math.Abs(this.endPoint.X - this.startPoint.X);
          myStep = diffY / diffX;
          myParts = System.Math.Ceiling(myStep);
          // Mirror of the walks above, moving X leftwards while i counts down to end.X.
          for (double i = this.startPoint.X; i >= this.endPoint.X; i -= 1.0 / myParts)
          {
            varpt.X -= (float)(1.0 / myParts);
            varpt.Y = (float)(varpt.Y + myStep / myParts);
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
              return true;
          }
        }
        else if (this.startPoint.Y > this.endPoint.Y)
        {
          double diffY = System.Math.Abs(this.endPoint.Y - this.startPoint.Y);
          double diffX = System.Math.Abs(this.endPoint.X - this.startPoint.X);
          myStep = diffY / diffX;
          myParts = System.Math.Ceiling(myStep);
          for (double i = this.startPoint.X; i >= this.endPoint.X; i -= 1.0 / myParts)
          {
            varpt.X -= (float)(1.0 / myParts);
            varpt.Y = (float)(varpt.Y - myStep / myParts);
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
              return true;
          }
        }
        else if (this.startPoint.Y == this.endPoint.Y)
        {
          for (int i = this.startPoint.X; i >= this.endPoint.X; i--)
          {
            varpt.X -= 1.0f;
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
              return true;
          }
        }
      }
      
      
      // Reset again for the near-vertical test, which runs whenever the walks above found nothing.
      varpt = (PointF)(this.startPoint);    // convert to PointF first..
      // ist die Linie senkrecht?
      if (this.startPoint.X > this.endPoint.X - 7 && this.startPoint.X < this.endPoint.X + 7)
        {
        if (this.startPoint.Y < this.endPoint.Y)
        {
          for (int i = this.startPoint.Y; i <= this.endPoint.Y; i++)
          {
            varpt.Y += 1.0f;
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
            return true;
          }
        }
        else if (this.startPoint.Y > this.endPoint.Y)
        {
          for (int i = this.startPoint.Y; i >= this.endPoint.Y; i--)
          {
            varpt.Y -= 1.0f;
            if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
              return true;
          }
        }
        else if (this.startPoint.Y == this.endPoint.Y)
        {
          // Same Y here, so only the start point itself is tested; a short horizontal line with
          // different X values was already walked above.
          if (gPt.X > varpt.X - 3.0f && gPt.X < varpt.X + 3.0f && gPt.Y > varpt.Y - 3.0f && gPt.Y < varpt.Y + 3.0f)
            return true;
        }
      }
      // No step came within the 3-pixel box.
      return false;
    }


    public void resize(Point pt, bool startpt)
    {
      // Moves only the dragged end by the delta and, unlike setPoint, does not clamp it.
      if (startpt)
        this.startPoint.Offset(pt);
      else
        this.endPoint.Offset(pt);
    }

    // ********************************
    // Verwendeter String wird im 
    // "TreeView" als Selektor-String
    // verwendet !!!
    // ********************************
    public string checkShape(Point pt, int mapNr)
    {
      // nur wenn das Element auch auf der Karte liegt...
      if (mapid == mapNr)
      {
        // rt keeps a possibly negative width and height, so rt_end lands around the end point: for
        // start (100,100) and end (60,130) it spans 55..64 by 125..134.
        Rectangle rt = this.getRect();
        Rectangle rt_start, rt_end;
        rt_start = rt_end = rt;
        rt_start.Size = new Size(10, 10);
        rt_start.X -= 5;
        rt_start.Y -= 5;
        rt_end.X = rt_start.X + rt.Width;
        rt_end.Y = rt_start.Y + rt.Height;
        rt_end.Size = new Size(10, 10);

        // Handles are tested before the line body, so a click on an end of a selected line reports
        // the handle.
        if (this.bChecked)
        {
          // klick auf Start ResizeRect
          if (rt_start.Contains(pt)) return "startrect";

          // klick auf End ResizeRect
          if (rt_end.Contains(pt)) return "endrect";

          // klick auf Shape
          if (this.checkPoint(pt)) return "shapeSel";

          // keiner der Punlte, snt. none
          return "none";
        }
        else 
        {
          // An unselected line reports no handles, only the body.
          if (this.checkPoint(pt)) return "shape";	// klick auf shape
          return "none";
        }
      }
      else return "none";
    }

    // ********
    // Dummy..
    // ********
    public void rotateShape()
    {
    }

    // ********
    // Dummy..
    // ********
    public Size getOrigSize()
    {
      return new Size(0, 0);
    }

    // *************
    // OrderNumber
    // *************
    public int getOrderNo()
    {
      return this.reihenfolge;
    }

    public void setOrderNo(int number)
    {
      this.reihenfolge = number;
    }

    public void setImgSize(float size)
    {
      imgsize = size;
    }

    public float getImgSize()
    {
      return imgsize;
    }

  }
}
