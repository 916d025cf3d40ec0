/*
 * Defines an ellipse element drawn into its bounding rectangle on one map, outlined with a pen and
 * filled through the inherited FillBrush. The editor moves it with setPoint, sizes it with resize
 * and asks checkShape which part a mouse point hits. SelectShape sets the flag that makes Draw add
 * a blue outline and a corner handle, and makes checkShape report handles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalreLor
{
  /// <summary>
  /// Ellipse element bounded by rect; drawing, filling and hit tests work like those of
  /// MiroZaRect.
  /// </summary>
  [Serializable]
  public class MiroZaCirc : BackGroundShape, IFSoftGraphics
  {
    /// <summary>
    /// Bounding box of the ellipse in map coordinates; setPoint keeps its corner at or above zero
    /// and resize keeps each side at least 10.
    /// </summary>
    Rectangle rect;
    /// <summary>
    /// Selection is not serialized, so a loaded element starts unselected.
    /// </summary>
    [NonSerialized]
    bool bChecked;
    Color thePenColor;
    float thePenWidth;
    int mapid;
    int reihenfolge;
    DashStyle linienart;
    /// <summary>
    /// Scale factor applied only to the size getRect reports; Draw, Print and checkShape use rect
    /// unscaled.
    /// </summary>
    float imgsize;



    // **********************
    // "Circle" - Eigenschaften
    // *********************** 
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


    public int getMapId()
    {
      return mapid;
    }

    public void setMapId(int id)
    {
      mapid = id;
    }

    public MiroZaCirc(Rectangle rect, Color gColor, float gWidth, int MapId)
    {
      this.rect = rect;
      this.thePenColor = gColor;
      this.thePenWidth = gWidth;
      this.bChecked = false;
      this.mapid = MapId;
      imgsize = 1.0f;
      this.Farbe = System.Drawing.Color.White;
      // Opacity 0 leaves the white default fill invisible until Farbdeckung is raised.
      this.Farbdeckung = 0;
    }

    // *************************
    // Draw the element: Circle
    // *************************
    public void Draw(System.Drawing.Graphics g, int mapNr, bool showInfo) 
    {
      // Elements that belong to another map draw nothing.
      if (mapid == mapNr)
      {
        Pen pen = new Pen(thePenColor, thePenWidth); 
        pen.DashStyle = linienart;
        // The fill comes before the outline so the outline stays visible on top.
        using (Brush brush = this.FillBrush())
          g.FillEllipse(brush, rect);
        g.DrawEllipse(pen, rect);
        pen.Dispose();


        if (bChecked)
        {
          Pen pen2 = new Pen(Color.Blue, 2.0f);
          g.DrawEllipse(pen2, rect);
          // The handle is a 5x5 square inside the bottom-right corner of the bounding box, for
          // rect (100,100,50,40) at (145,135).
          using (Pen handlePen = new Pen(Color.Blue, 2.0f))
            g.DrawRectangle(handlePen, rect.X + rect.Width-5, rect.Y + rect.Height -5, 5, 5);
          pen2.Dispose();
        }
      }
    }

    // *******************************
    // Draw the element: Circle (Print)
    // *******************************
    public void Print(Graphics g, int offsX, int offsY, bool printRufname)
    {
      // Print shifts only a copy by the page offset, so the stored position is unchanged, and it
      // draws whatever the map number.
      Rectangle prRect = rect;
      prRect.Offset(offsX, offsY);
      Pen pen = new Pen(thePenColor, thePenWidth); 
      using (Brush brush = FillBrush())
        g.FillEllipse(brush, prRect);
      g.DrawEllipse(pen, prRect);
      pen.Dispose();
    }

    public Image getImage()
    {
      return null;
    }

    // **********
    // set Checked
    // **********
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
      Rectangle rt = rect;
      // imgsize 1.5 on a width of 50 reports 75; the int cast drops any fraction.
      rt.Height = (int)(rt.Height * imgsize);
      rt.Width = (int)(rt.Width * imgsize);
      return rt;
    }

    // ******************************************
    // Fuer das Kreissegment fixen alle Punkte per Offset ;-)
    // ******************************************
    public void setPoint(Point pt)
    {
      // pt is a delta, not a target: X 3 moved by -10 becomes -7 and is then clamped to 0.
      this.rect.Offset(pt);
        if(this.rect.X<0)this.rect.X = 0;
        if(this.rect.Y<0)this.rect.Y = 0;
    }

    // ******************************************
    // Fuer das Kreissegment
    // ******************************************
    public void resize(Point pt, bool startpt)
    {
      // Only width and height change, so the top-left corner stays put and startpt is not read; a
      // width of 50 with pt.X -60 gives -10, clamped to 10.
      rect.Width += pt.X;
      rect.Height += pt.Y;
      if (rect.Width < 10) rect.Width = 10;
      if (rect.Height < 10) rect.Height = 10;
    }

    public string checkShape(Point pt, int mapNr)
    {
      // nur wenn das Element auch auf der Karte liegt...
      if (mapid == mapNr)
      {
        Rectangle rt = rect;        // protoyp Rectangle
        Rectangle rt_start, rt_end; // rectangle for Start- Endpoint
        // The hit area is a 5-pixel band along the bounding box border, not the ellipse curve:
        // inside the box grown by 5 on each side but outside the box shrunk by 5.
        Rectangle rt_outside = rt;  // das ÄUSSERE Rechteck
        Rectangle rt_inside = rt;   // das INNERE Rechteck
        rt_start = rt_end = rt;
        // Both handle boxes are 10x10 and centred on the top-left and bottom-right corners of
        // rect.
        rt_start.Size = new Size(10, 10);
        rt_start.X -= 5;
        rt_start.Y -= 5;
        rt_end.Size = new Size(10, 10);
        rt_end.X = rt_start.X + rt.Width;
        rt_end.Y = rt_start.Y + rt.Height;

        rt_outside.X = rt.X - 5;
        rt_outside.Y = rt.Y - 5;
        rt_outside.Width = rt.Width + 10;
        rt_outside.Height = rt.Height + 10;

        rt_inside.X = rt.X + 5;
        rt_inside.Y = rt.Y + 5;
        rt_inside.Width = rt.Width - 10;
        // For a side of 10 or less the inner box has zero or negative size, Contains is false
        // everywhere, and the whole grown box counts as a hit.
        rt_inside.Height = rt.Height - 10;

        // Handles are tested first, so a click on a corner of a selected element reports the
        // handle, not the shape.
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
