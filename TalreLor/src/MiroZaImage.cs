using System;
using System.ComponentModel;
using System.Drawing;

namespace TalreLor
{
  /// <summary>
  /// Bitmap element placed at thePoint; originalImage keeps the source so that repeated resizes
  /// start from it.
  /// </summary>
  [Serializable]
  public class MiroZaImage:IFSoftGraphics
  {
    Image theImage;
    Point thePoint;
    /// <summary>
    /// Not serialized, so a loaded picture always starts unselected.
    /// </summary>
    [NonSerialized]
    bool bChecked;
    int mapid;
    int reihenfolge;
    float imgsize;
    Image originalImage;

    [Category("Eigenschaften")]
    [Description("Die Karte auf der Element angezeigt wird.")]
    public int Lagekarte
    {
      get { return mapid; }
      set { mapid = value; }
    }

    [Category("Darstellung")]
    [Description("Reihenfolge")]
    public int Reihenfolge
    {
      get { return reihenfolge; }
      set { reihenfolge = value; }
    }


    public int getMapId()
    {
      return mapid;
    }

    public void setMapId(int id)
    {
      mapid = id;
    }


    public MiroZaImage(Image gImg, Point gPt, int MapId)
    {
      // Both fields start out pointing to the same image object.
      this.theImage = originalImage = gImg;
      this.thePoint = gPt;
      this.bChecked = false;
      this.mapid = MapId;
      imgsize = 1.0f;
    }

    public void Draw(System.Drawing.Graphics g, int mapNr, bool showInfo) 
    {
      if (mapid == mapNr)
      {
        // Drawn scaled by imgsize; the stored image is left as it is.
        g.DrawImage(theImage, thePoint.X, thePoint.Y,theImage.Width * imgsize,theImage.Height*imgsize);

        if (this.bChecked)
        {
          using (Pen pen = new Pen(Color.Blue, 2.0f))
            g.DrawRectangle(pen, thePoint.X, thePoint.Y, theImage.Width*imgsize, theImage.Height*imgsize);
          using (SolidBrush brush = new SolidBrush(Color.Blue))
            g.FillRectangle(brush, thePoint.X, thePoint.Y, 5, 5);
        }
      }
    }

    public void Print(Graphics g, int offsX, int offsY, bool printRufname)
    {      
      // Printing uses the image's own size and ignores imgsize.
      g.DrawImage(theImage, thePoint.X + offsX, thePoint.Y + offsY,theImage.Width,theImage.Height);
    }

    public Image getImage()
    {
      return theImage;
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
      Rectangle pRect;
      pRect = new Rectangle();
      // The rectangle is the image size scaled by imgsize; hit tests and handles follow it.
      pRect.Size = this.theImage.Size;
      pRect.Height = (int)(pRect.Height * imgsize);
      pRect.Width = (int)(pRect.Width * imgsize);
      pRect.Location = thePoint;
      return pRect;
    }

     /// <summary>
     /// Moves the top left corner and clamps it at 0 or more.
     /// </summary>
     public void setPoint(Point pt)
    {
      this.thePoint.Offset(pt);
      if (this.thePoint.X < 0) this.thePoint.X = 0;
      if (this.thePoint.Y < 0) this.thePoint.Y = 0;
    }

    public void resize(Point pt, bool startpt)
    {
      // The new size is the current image size plus the delta, at least 10x10.
      Size size = theImage.Size;
      size.Width += pt.X;
      size.Height += pt.Y;
      if (size.Height < 10) size.Height = 10;
      if (size.Width < 10) size.Width = 10;
      // Scaling from originalImage each time avoids blurring from scaling an image again and
      // again.
      if (originalImage != null)
      {
        // Bitmap class with Size as constructor will squeeze the image to fit the size you specify.
        Bitmap tempBmp = new Bitmap(originalImage, size);
        // The previous resized bitmap is released, the original never.
        if (theImage != originalImage) theImage.Dispose();
        this.theImage = tempBmp;
      }
      else
      {
        Bitmap tempBmp = new Bitmap(theImage, size);
        this.theImage = tempBmp;
      }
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
        // The handles use getRect, so they follow the scaled size on screen.
        Rectangle rt = this.getRect();
        Rectangle rt_start, rt_end;
        rt_start = rt_end = rt;
        rt_start.Size = new Size(10, 10);
        rt_start.X -= 5;
        rt_start.Y -= 5;
        rt_end.X = rt_start.X + rt.Width;
        rt_end.Y = rt_start.Y + rt.Height;
        rt_end.Size = new Size(10, 10);

        // A hit anywhere inside the picture selects it; the handles count only while it is
        // selected.
        if (this.bChecked)
        {
          // klick auf Start ResizeRect
          if (rt_start.Contains(pt)) return "startrect";

          // klick auf End ResizeRect
          if (rt_end.Contains(pt)) return "endrect";

          // klick auf Shape
          if (rt.Contains(pt)) return "shapeSel";
      
          // keiner der Punlte, snt. none
          return "none";
        }
        else 
        {
          if (rt.Contains(pt)) return "shape";	// klick auf shape
          return "none";
        }
      }
      else return "none";
    }

   
    public void rotateShape()
    {
      // Rotates the current image and the original together so a later resize keeps the rotation.
      // Before the first resize both are one object, which must be turned only once.
      this.theImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
      if(originalImage != null && originalImage != theImage)
        originalImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
    }

    public Size getOrigSize()
    {
      // Throws if originalImage is null.
      return originalImage.Size;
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
