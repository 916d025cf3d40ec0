/*
 * Defines a rectangle element on one map, outlined with a pen and filled through the inherited
 * FillBrush. Draw adds a blue frame and two corner handles while the element is selected, and
 * checkShape reports which handle or part of the border band a point hits. setPoint moves the
 * rectangle by a delta; resize changes only width and height, so the top-left corner stays fixed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalreLor
{
  [Serializable]
  public class MiroZaRect:BackGroundShape,IFSoftGraphics 
  {
    /// <summary>
    /// Rectangle in map coordinates; setPoint keeps its location at or above zero and resize keeps
    /// each side at least 10.
    /// </summary>
    Rectangle rect;
    /// <summary>
    /// Not serialized, so a loaded rectangle starts unselected.
    /// </summary>
    [NonSerialized]
    bool bChecked;
    Color thePenColor;
    float thePenWidth;
    int mapid;
    int reihenfolge;
    DashStyle linienart;
    /// <summary>
    /// Scales only the size getRect reports; drawing and hit tests use rect unscaled.
    /// </summary>
    float imgsize;

 
    // ***************************************************
    // "Rechteck" - Eigenschaften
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
      get { return mapid; }
      set { mapid = value; }
    }
  
    // *********************
    // constructor and so on
    // *********************
    public MiroZaRect(Rectangle rect, Color gColor, float gWidth, int MapId)
    {
      this.rect = rect;
      this.thePenColor = gColor;
      this.thePenWidth = gWidth;
      this.bChecked = false;
      this.mapid = MapId;
      imgsize = 1.0f;
      this.Farbe = System.Drawing.Color.White;
      // Opacity 0 leaves the white default fill fully transparent.
      this.Farbdeckung = 0;
    }

    public int getMapId()
    {
      return mapid;
    }

    public void setMapId(int id)
    {
      mapid = id;
    }

    // ************************
    // Draw the element: Rect
    // ************************
    public void Draw(System.Drawing.Graphics g, int mapNr, bool showInfo) 
    {
      // only "large" pen draws the small rectangle in startpoint
      if (mapid == mapNr)
      {
        Pen pen = new Pen(thePenColor, thePenWidth); 
        pen.DashStyle = linienart;
        // Fill first, then outline, so the fill does not cover the frame.
        using (Brush brush = this.FillBrush())
          g.FillRectangle(brush, rect);
        g.DrawRectangle(pen, rect);
        pen.Dispose();

        if (bChecked)
        {
          Pen pen2 = new Pen(Color.Blue, 2.0f);
          g.DrawRectangle(pen2, rect.X, rect.Y, rect.Width, rect.Height);
          // The filled square sits inside the top-left corner and the open square inside the
          // bottom-right corner at (X+W-5, Y+H-5), which for rect (100,100,50,40) is (145,135).
          using (SolidBrush handleBrush = new SolidBrush(Color.Blue))
            g.FillRectangle(handleBrush, rect.X, rect.Y, 5, 5);
          using (Pen handlePen = new Pen(Color.Blue, 2.0f))
            g.DrawRectangle(handlePen, rect.X + rect.Width-5, rect.Y + rect.Height -5, 5, 5);
          pen2.Dispose();
        }
      }
    }


    // *************************************
    // Draw the element: Rect (Print Output)
    // *************************************
    public void Print(Graphics g, int offsX, int offsY, bool printRufname)
    {
      Rectangle prRect = rect;
      // Only a copy is shifted by the page offset, and it is drawn whatever the map number.
      prRect.Offset(offsX, offsY);
      Pen pen = new Pen(thePenColor, thePenWidth); 
      using (Brush brush = FillBrush())
        g.FillRectangle(brush, prRect);
      g.DrawRectangle(pen, prRect); 
      pen.Dispose();
    }

    public Image getImage()
    {
      return null;
    }

    // ***********************************
    // set bChecked to true or false.
    // ***********************************
    public void SelectShape(bool slcd)
    {
      bChecked = slcd;
    }

    // ***********************************
    // return true or false.
    // ***********************************
    public bool ShapeSelected()
    {
      return bChecked;
    }

    //**********************************
    // return the Rectangle (Point, Size)
    //**********************************
    public Rectangle getRect()
    {
      Rectangle rt = rect;
      rt.Height = (int)(rt.Height * imgsize);
      // imgsize 0.5 on a 50x40 rectangle reports 25x20; the int cast drops any fraction.
      rt.Width = (int)(rt.Width * imgsize);
      return rt;
    }
    
    // ******************************************
    // Fuer das Rechteck fixen alle Punkte per Offset ;-)
    // ******************************************
    public void setPoint(Point pt)
    {
      this.rect.Offset(pt);
      // X 3 moved by -10 gives -7, which is clamped to 0; the size does not change.
      if (this.rect.X < 0) this.rect.X = 0;
      if (this.rect.Y < 0) this.rect.Y = 0;
    }

    
    // ******************************************
    // Fuer das Rechteck
    // ******************************************
    public void resize(Point pt, bool startpt)
    { 
      // startpt is not read, so either handle resizes from the bottom-right; a width of 50 with
      // pt.X -60 gives -10, clamped to 10.
      rect.Width += pt.X;
      rect.Height += pt.Y;
      if (rect.Width < 10) rect.Width = 10;
      if (rect.Height < 10) rect.Height = 10;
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
        Rectangle rt = rect;        // protoyp Rectangle
        Rectangle rt_start, rt_end; // rectangle for Start- Endpoint
        // Hit band example: for rect (100,100,50,40) the outer box is (95,95,60,50) and the inner
        // (105,105,40,30), so (120,97) hits while (120,120) in the middle does not.
        Rectangle rt_outside = rt;  // das ÄUSSERE Rechteck
        Rectangle rt_inside = rt;   // das INNERE Rechteck
        rt_start = rt_end = rt;
        rt_start.Size = new Size(10, 10);
        rt_start.X -= 5;
        rt_start.Y -= 5;
        rt_end.Size = new Size(10, 10);
        // For that rect rt_end spans 145..154 by 135..144, centred on the bottom-right corner
        // (150,140).
        rt_end.X = rt_start.X + rt.Width;
        rt_end.Y = rt_start.Y + rt.Height;

        rt_outside.X = rt.X - 5;
        rt_outside.Y = rt.Y - 5;
        rt_outside.Width = rt.Width + 10;
        rt_outside.Height = rt.Height + 10;

        rt_inside.X = rt.X + 5;
        rt_inside.Y = rt.Y + 5;
        rt_inside.Width = rt.Width - 10;
        // With a side of 10 or less the inner box has zero or negative size, Contains is false,
        // and the whole outer box counts.
        rt_inside.Height = rt.Height - 10;

        // Handles are checked before the band, so a corner click on a selected rectangle reports
        // the handle.
        if (this.bChecked == true)
        { 
          if (rt_start.Contains(pt)) return "startrect";  // start rect
          else if (rt_end.Contains(pt)) return "endrect"; // end rect
          // enthaelt outside aber nicht inside
          else if (rt_outside.Contains(pt) && !rt_inside.Contains(pt)) return "shapeSel";  
          return "none";
        }
        else
        {
          // An unselected rectangle reports no handles, only the band.
          if (rt_outside.Contains(pt) && !rt_inside.Contains(pt)) return "shape";  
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
