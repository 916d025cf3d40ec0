namespace TalreLor
{
	using System;
	using System.Drawing;
	using System.ComponentModel;

	/// <summary>
	/// IFSoftGraphics
	/// Stellt ein Hintergrundbild zur Darstellung auf einer virtuellen Karte bereit. 
	/// </summary>
	[Serializable()]
	public class MiroZaBackImage : IFSoftGraphics
	{
		/// <summary>
		/// fields
		/// </summary>
		private Image theImage;
		//Hack um Verschlimmbesserung bei Größenänderung zu verhindern
		private Image originalImage;
		private Point thePoint;
		private int mapid;
		private int reihenfolge;
		/// <summary>
		/// The scale factor multiplies the current image's pixel size in Draw, Print and getRect.
		/// </summary>
		private float imgsize;
		/// <summary>
		/// Selection is not serialized, so loaded images start unselected.
		/// </summary>
		[NonSerialized()]
		private bool bChecked;
		
		/// <summary>
		/// Karte auf der das Bild angezeigt wird.
		/// </summary>
		[Category("Eigenschaften")]
		[Description("Die Karte auf der Element angezeigt wird.")]
		public int Lagekarte 
		{
			get
			{
				return this.mapid;
			}
			set
			{
				this.mapid = value;
			}
		}
    
		/// <summary>
		/// Darstellungsreihenfolge des Bildes
		/// </summary>
		[Category("Darstellung")]
		[Description("Reihenfolge")]
		public int Reihenfolge
		{
			get
			{
				return this.reihenfolge;
			}
			set
			{
				this.reihenfolge = value;
			}
		}

		public int getMapId() 
		{
			return this.mapid;
		}

		/// <summary>
		/// Setzt die MapId des IFSoftGraphics
		/// </summary>
		/// <param name="id">MapId des IFSoftGraphics</param>
		public void setMapId(int id) 
		{
			this.mapid = id;
		}
      
		/// <summary>
		/// Konstruktor erzeugt einen Hintergrund.
		/// </summary>
		/// <param name="gImg">Hintergrund welcher jeder Karte zu Grunde gelegt wird.</param>
		/// <param name="gPt">Startpunkt der Darstellung</param>
		/// <param name="MapId">Karte auf der der Hintergrund angezeigt wird</param>
		public MiroZaBackImage(Image gImg, Point gPt, int MapId)
		{
			// Both fields start as the same instance. Resize then replaces only theImage, so
			// originalImage stays the source for every later resize and scaling losses do not
			// compound.
			this.theImage = this.originalImage = gImg;
			this.thePoint = gPt;
			this.bChecked = false;
			this.mapid = MapId;
			this.imgsize = 1;
		}

		/// <summary>
		/// Zeichnet den Hintergrund auf die virtuelle Karte
		/// </summary>
		/// <param name="g">Grafikobjekt der virtuellen Karte</param>
		public void Draw(Graphics g, int mapNr, bool showInfo)
		{
			if (this.mapid == mapNr) 
			{
				// The image is drawn at its pixel size times the scale factor: 200x100 at 0.5
				// covers 100x50.
				g.DrawImage(this.theImage, (float) this.thePoint.X, (float) this.thePoint.Y, this.theImage.Width * this.imgsize, this.theImage.Height * this.imgsize);
					
				if (this.bChecked == true) 
				{
					Pen myPen = new Pen(Color.Blue, 2);
					g.DrawRectangle(myPen,
						(float) this.thePoint.X,
						(float) this.thePoint.Y,
						this.theImage.Width * this.imgsize,
						this.theImage.Height * this.imgsize);
					myPen.Dispose();
					SolidBrush myBrush = new SolidBrush(Color.Blue);
					g.FillRectangle(myBrush, 
						this.thePoint.X,
						this.thePoint.Y,
						5,
						5);
					myBrush.Dispose();
				}
			}
		}
    
		/// <summary>
		/// Zeichnet die IFSoftGraphic Instanz in das Grafikobjekt
		/// </summary>
		/// <param name="g">Grafikobjekt auf dem gezeichnet wird</param>
		/// <param name="offsX">Offset der Karte in X-Richtung</param>
		/// <param name="offsY">Offset der Karte in Y-Richtung</param>
		/// <param name="printRufname">Rufname soll hinzugefügt werden</param>
		public void Print(Graphics g, int offsX, int offsY, bool printRufname)
		{
			// Print does not check the map number, so the caller picks which elements to print.
			g.DrawImage(this.theImage, (float) this.thePoint.X + offsX, (float) this.thePoint.Y + offsY, this.theImage.Width * this.imgsize, this.theImage.Height * this.imgsize);
		}

		/// <summary>
		/// Das Image wird geliefert falls die Instanz gerade angezeigt wird
		/// </summary>
		/// <returns>Image Instanz</returns>
		public Image getImage()
		{
			return this.theImage;
		}

		/// <summary>
		/// Markieren oder Auswahl der Instanz aufheben
		/// </summary>
		public void SelectShape(bool slcd)
		{
			this.bChecked = slcd;
		}

		/// <summary>
		/// Liefert TRUE wenn Instanz markiert ist
		/// </summary>
		/// <returns>Auswahlstatus</returns>
		public bool ShapeSelected()
		{
			return this.bChecked;
		}

		public System.Drawing.Rectangle getRect()
		{
			Rectangle retVal = new Rectangle();

			// The size comes from theImage, which after a resize is the resized bitmap rather than
			// the source.
			retVal.Size = this.theImage.Size;							//größe
			retVal.Height = (int) (retVal.Height * this.imgsize);
			retVal.Width = (int) (retVal.Width * this.imgsize);
			retVal.Location = this.thePoint;

			return retVal;
		}

		/// <summary>
		/// Verschiebt den Ausgangspunkt des Hintergrundbildes
		/// </summary>
		/// <param name="pt">Differenz</param>
		public void setPoint(Point pt)
		{
			this.thePoint.Offset(pt);

			if( this.thePoint.X < 0) 
			{
				this.thePoint.X = 0;
			}

			if( this.thePoint.Y < 0) 
			{
				this.thePoint.Y = 0;
			}
		}

		/// <summary>
		/// Größenänderung des Hintergrundbildes
		/// </summary>
		/// <param name="pt">resize delta</param>
		public void resize(Point pt, bool startpt)
		{
			// The delta is added to the current size, not the source size, and each side is held
			// at 10 pixels or more. For example, 40x30 with delta (-35,5) becomes 10x35.
			Size nSize = this.theImage.Size;

			nSize.Width += pt.X;
			nSize.Height += pt.Y;

			if (nSize.Height < 10 ) 
			{
				nSize.Height = 10;
			}
			if (nSize.Width < 10 ) 
			{
				nSize.Width = 10;
			}

			//direkter hack
			if (this.originalImage != null) 
			{
				Bitmap myBitmap = new Bitmap(this.originalImage, 
					nSize);
				// Das vorige Ergebnis einer Größenänderung wird freigegeben, das Original nie.
				if (this.theImage != this.originalImage) 
				{
					this.theImage.Dispose();
				}
				this.theImage = myBitmap;
			}
			else 
			{
				Bitmap myBitmap = new Bitmap(this.theImage,
					nSize);        
				this.theImage = myBitmap;
			}
		}

		/// <summary>
		/// Das entsprechende Subobjekt der Instanz wird genau eines mal aktiviert.
		/// </summary>
		/// <param name="pt">Selektionspunkt innerhalb der Karte</param>
		/// <param name="mapNr">Nummer der aktuel angezeigten Karte</param>
		public string checkShape(Point pt, int mapNr)
		{
			if (this.mapid == mapNr) 
			{
				Rectangle totalRect, startRect, endRect;
				totalRect = this.getRect();
				// Both handles are 10x10 squares: one centred on the top-left corner, one on the
				// bottom-right. For a rectangle at (100,50) of size 80x40, they span
				// (95,45)-(105,55) and (175,85)-(185,95).
				startRect = endRect = totalRect;

				startRect.Size = new System.Drawing.Size(10, 10);
				startRect.X -= 5;
				startRect.Y -= 5;
				endRect.Size = new System.Drawing.Size(10, 10);
				endRect.X = startRect.X + totalRect.Width;
				endRect.Y = startRect.Y + totalRect.Height;
		

				if (this.bChecked == true) 
				{
					// The handles overlap the corners of the body, so they are tested before the
					// whole rectangle.
					if (startRect.Contains(pt)) 
					{
						return "startrect";
					}
					else if (endRect.Contains(pt)) 
					{
						return "endrect";
					}
					else if (totalRect.Contains(pt)) 
					{
						return "shapeSel";
					}
					else 
					{
						return "none";
					}
				}
				else
				{
					if (totalRect.Contains(pt)) 
					{
						return "shape";
					}
					else 
					{
						return "none";
					}
				}
			}
			else 
			{
				return "none";
			}
		}

		public void rotateShape()
		{
			// The image is rotated in place by 90 degrees, which swaps width and height and
			// changes getRect. The source is rotated too, so a later resize keeps the orientation;
			// before the first resize both are one object, which must be turned only once.
			this.theImage.RotateFlip(RotateFlipType.Rotate90FlipNone);

			//Hack um Resize richtig zu machen
			if (this.originalImage != null && this.originalImage != this.theImage) 
			{
				this.originalImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
			}
		}

		/// <summary>
		/// Liefert den Rendersize der nicht skaliert werden soll
		/// </summary>
		/// <returns>Rendersize</returns>
		public Size getOrigSize()
		{
			// This returns the source size, which ignores resize and scale.
			return this.originalImage.Size;
		}

		/// <summary>
		/// Liefert die gerade aktuelle Darstellungsreihenfolge
		/// </summary>
		/// <returns>Darstellungsreihenfolge</returns>
		public int getOrderNo()
		{
			return this.reihenfolge;
		}

		/// <summary>
		/// Setzt die Darstellungsreihenfolge der Instanz
		/// </summary>
		/// <param name="number">neue Darstellungsreihenfolge</param>
		public void setOrderNo(int number)
		{
			this.reihenfolge = number;
		}

		/// <summary>
		/// Setzt die Image Skalierung
		/// </summary>
		/// <param name="size">Skalierungsfaktor</param>
		public void setImgSize(float size)
		{
			this.imgsize = size;
		}

		/// <summary>
		/// Liefert den aktuellen Skalierungsfaktor
		/// </summary>
		/// <returns>Skalierungsfaktor</returns>
		public float getImgSize()
		{
			return this.imgsize;
		}
	}
}
