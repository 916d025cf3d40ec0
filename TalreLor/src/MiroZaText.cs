namespace TalreLor
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Drawing.Design;

	/// <summary>
	/// IFSoftGraphics
	/// Stellt einen Text zur Darstellung auf einer virtuellen Karte bereit. 
	/// </summary>
	[Serializable()]
	public class MiroZaText : IFSoftGraphics
	{
		/// <summary>
		/// fields
		/// </summary>
		private string theText;
		private Font theFont;
		private Point thePoint;
		private Color theColor;
		private Color backColor;
		private int mapid;
		private int reihenfolge;
		private float imgsize;
		/// <summary>
		/// Selection is not serialized, so loaded texts start unselected.
		/// </summary>
		[NonSerialized()]
		private bool bChecked;

		/// <summary>
		/// Farbe des Schriftzuges
		/// </summary>
		[Category("Darstellung")]
		[Description("Die Farbe des Textes")]
		public Color Schriftfarbe
		{
			get
			{
				return this.theColor;
			}
			set
			{
				this.theColor = value;
			}
		}

		/// <summary>
		/// Hintergrundfarbe des Schriftzuges
		/// </summary>
		[Category("Darstellung")]
		[Description("Die Hintergrundfarbe des Textes")]
		public Color Hintergrundfarbe
		{
			get
			{
				return this.backColor;
			}
			set
			{
				this.backColor = value;
			}
		}

		/// <summary>
		/// Darstellungsreihenfolge des Textes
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
    
		/// <summary>
		/// Schriftart des Textes
		/// </summary>
		[Category("Darstellung")]
		[Description("Schriftart des Textes")]
		public Font Schriftart
		{
			get
			{
				return this.theFont;
			}
			set
			{
				this.theFont = value;
			}
		}
		
		/// <summary>
		/// Karte auf der der Text angezeigt wird.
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
		/// Schriftzug
		/// </summary>
		[Category("Eigenschaften")]
		[Description("Der angezeigte Text")]
		[Editor(typeof(MiroZaTextEingabeUITypeEditor),typeof(System.Drawing.Design.UITypeEditor))]
		public string Text
		{
			get
			{
				return this.theText;
			}
			set
			{
				this.theText = value;
			}
		}

		public int getMapId() 
		{
			return this.mapid;
		}

		public void setMapId(int id) 
		{
			this.mapid = id;
		}
      
		/// <summary>
    /// Konstruktor zur Erzeugung einer Textinstanz.
		/// </summary>
    /// <param name="gTxt">Schriftzug</param>
    /// <param name="gPt">Ursprungspunkt des Schriftzuges auf der virtuellen Karte</param>
		/// <param name="gFnt">Schriftart des Schriftzuges</param>
		/// <param name="gColor">Farbe des Schriftzuges</param>
		/// <param name="MapId">Karte auf der der Text angezeigt wird</param>
		public MiroZaText(string gTxt, Point gPt, Font gFnt, Color gColor, int MapId)
		{
			this.theText = gTxt;
			this.thePoint = gPt;
			this.theFont = gFnt;
			this.theColor = gColor;
			this.backColor = Color.White;
			this.bChecked = false;
			this.mapid = MapId;
			this.imgsize = 1;
		}

		/// <summary>
		/// Zeichnet den Schriftzug auf die virtuelle Karte
		/// </summary>
		/// <param name="g">Grafikobjekt der virtuellen Karte</param>
		public void Draw(Graphics g, int mapNr, bool showInfo)
		{
			// Elements belonging to other maps are skipped entirely, so one shared list can hold
			// texts for every map sheet.
			if (this.mapid == mapNr) 
			{
        // The measured size drives both the background box and the selection frame, so both follow
        // font and text length. The cast truncates, so 52.8 becomes 52.
        SizeF sF = g.MeasureString(this.theText, this.theFont);
				//Texthintergrund
				SolidBrush backBrush = new SolidBrush(this.backColor);
				g.FillRectangle(backBrush,
					new Rectangle(thePoint.X,
					thePoint.Y,
					(int)sF.Width,
					(int)sF.Height));
				backBrush.Dispose();

        SolidBrush textBrush = new SolidBrush(this.theColor);
        g.DrawString(this.theText, this.theFont, textBrush, this.thePoint);
        textBrush.Dispose();

				// The 5x5 square at the origin marks the grab handle that checkShape reports as
				// "startrect".
				if (this.bChecked == true) 
				{
					Pen myPen = new Pen(Color.Blue, 2);
					g.DrawRectangle(myPen,
						new Rectangle(thePoint.X,
						thePoint.Y,
						(int)sF.Width,
						(int)sF.Height));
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
		/// und die Textzeile wird auf den Ausdruck hinzugefügt.
		/// </summary>
		/// <param name="g">Grafikobjekt auf dem gezeichnet wird</param>
		/// <param name="offsX">Offset der Karte in X-Richtung</param>
		/// <param name="offsY">Offset der Karte in Y-Richtung</param>
		/// <param name="printRufname">Rufname soll hinzugefügt werden</param>
		public void Print(Graphics g, int offsX, int offsY, bool printRufname)
		{
			// Print does not check the map number, so the caller picks which elements to print.
			// The offsets shift map coordinates onto the page: point (10,20) with offset (50,100)
			// prints at (60,120).
			Point tPoint = this.thePoint;
			tPoint.X += offsX;
			tPoint.Y += offsY;
			SizeF sF = g.MeasureString(this.theText, this.theFont);

			//Texthintergrund
			SolidBrush backBrush = new SolidBrush(Color.White);
			g.FillRectangle(backBrush,
				new Rectangle(thePoint.X + offsX,
				thePoint.Y + offsY,
				(int)sF.Width,
				(int)sF.Height));
			backBrush.Dispose();

			SolidBrush textBrush = new SolidBrush(this.theColor);
			g.DrawString(this.theText, this.theFont, textBrush, tPoint);
			textBrush.Dispose();

		}

		/// <summary>
		/// Liefert ein Image für alle IFSoftGraphic Instanzen.
		/// </summary>
		/// <returns>Image Instanz</returns>
		public Image getImage()
		{
			//Nicht verwendet
			return null;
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

		/// <summary>
		/// Rechteck welches die Größe des Schriftzuges modelliert
		/// </summary>
		/// <returns>Rechteck der Instanz</returns>
		public System.Drawing.Rectangle getRect()
		{
			Rectangle retVal = new Rectangle();

      // MeasureString needs a Graphics, and a 1x1 bitmap supplies one outside any paint event.
      Bitmap bmap = new Bitmap(1, 1);
      Graphics gfx = Graphics.FromImage(bmap);
      SizeF sF = gfx.MeasureString(this.theText, this.theFont);
      gfx.Dispose();
      bmap.Dispose();		  
		  
			retVal.Location = this.thePoint;
      retVal.Height = (int) sF.Height;
      retVal.Width = (int) sF.Width;
			// Scaling is applied after truncation: a 52x16 text at factor 1.5 gives a 78x24
			// rectangle.
			retVal.Height = (int) (retVal.Height * this.imgsize);
			retVal.Width = (int) (retVal.Width * this.imgsize);

			return retVal;
		}

		/// <summary>
		/// Verschiebt den Ausgangspunkt der Textinstanz.
		/// </summary>
		/// <param name="pt">Differenz</param>
		public void setPoint(Point pt)
		{
			// The point is shifted by the delta and then clamped so the origin never leaves the
			// positive quadrant. For example, (3,8) moved by (-5,2) becomes (0,10).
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
		/// Größenänderung des Textes. Diese Funktion ist für den Schriftzug eines Textes nicht implementiert.
		/// </summary>
		/// <param name="pt">resize delta</param>
		public void resize(Point pt, bool startpt)
		{
			//Nicht implementiert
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
				Rectangle totalRect, checkRect;
				totalRect = checkRect = this.getRect();
			
				// The handle is a 10x10 square centred on the text origin. It is tested before the
				// whole rectangle because the two overlap at that corner, so a click there counts
				// as the handle.
				checkRect.Size = new System.Drawing.Size(10, 10);
				checkRect.X -= 5;
				checkRect.Y -= 5;		

				if (this.bChecked == true) 
				{
					if (checkRect.Contains(pt)) 
					{
						return "startrect";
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
					// While the text is unselected, only "shape" or "none" can be returned, so the
					// handle is reachable only after selection.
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
			//Nicht implementiert
		}

		/// <summary>
		/// Liefert den Rendersize der nicht skaliert werden soll
		/// </summary>
		/// <returns>Rendersize</returns>
		public Size getOrigSize()
		{
			// A text has no unscaled render size, so this returns an empty size.
			return new Size(0, 0);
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
			// The value is stored unchecked. A factor of 0 gives an empty hit rectangle in
			// getRect.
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
