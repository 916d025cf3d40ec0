/*
 * Models one tactical unit symbol placed on a numbered situation map. It keeps a working bitmap
 * copied from its MiroZaZeichen source, a position, a scale factor, a quarter-turn count and a
 * selection flag, plus unit data such as call name, strength and status. Setting call name,
 * strength, map or status adds a timestamped line to the Verlauf history text. Draw renders the
 * symbol, with optional labels, only on its own map, and Print renders it with page offsets.
 * checkShape, getRect, setPoint, resize and rotateShape support hit-testing and mouse editing, and
 * Clone makes a deep copy through binary serialization.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace TalreLor
{
    /// <summary>
    /// Clone round-trips the whole object graph through BinaryFormatter, which needs this
    /// attribute. Every field type, including MiroZaZeichen and MiroZaStaerke, must also be
    /// serializable, or Clone throws.
    /// </summary>
    [Serializable]
	public class MiroZaTaktischesElement: IFSoftGraphics
	{
        /// <summary>
        /// Working copy of the sign's image, possibly resized and rotated by flipCount quarter
        /// turns. Its unscaled size multiplied by imgsize gives the size that is drawn and
        /// hit-tested.
        /// </summary>
        private Image theImage;
        /// <summary>
        /// Count of clockwise quarter turns applied to theImage. rotateShape keeps it in 0..3, and
        /// resize applies it again after rebuilding the bitmap.
        /// </summary>
        private int flipCount;
        private MiroZaZeichen zeichen;

        /// <summary>
        /// Selection flag. It switches Draw to the three-label layout and blue frame, and enables
        /// the corner handles in checkShape.
        /// </summary>
        private bool bChecked;
        /// <summary>
        /// Number of the map the element is drawn on. The Lagekarte setter logs a value of 0 as
        /// removal.
        /// </summary>
        private int visibleonmapnr;
        
        private string ort;
        private string rufname;
        private string organisation;
        private string erreichbarkeit;
        private DateTime timestamp;
        private Point position;
        /// <summary>
        /// History text that grows by one CRLF-separated line per logged change.
        /// </summary>
        private string verlauf;
        private MiroZaStaerke staerke;
        private int atemschutz;
        private int reihenfolge;
		private float imgsize;

        /// <summary>
        /// A public field, so writing it directly skips the Status setter: no time dialog, no
        /// timestamp update and no history line.
        /// </summary>
        public MiroZaEnumStatus status;

        [Category("Darstellung")]
        [Description("Das Zeichen, dass dargestellt wird")]
        [Browsable(false)]
        public MiroZaZeichen Zeichen
        {
            // Replaces the working bitmap with a fresh copy of the new sign's image and resets
            // flipCount, so any earlier rotation or resize is lost.
            set
            {
                zeichen = value;
                theImage = new Bitmap(zeichen.BildDatei);
                flipCount = 0;
            }
            get
            {
                return zeichen;
            }
        }

        [Category("Darstellung")]
        [Description("Die Karte auf der das Objekt angezeigt wird.")]
        [ReadOnly(true)]
        public int Lagekarte
        {
            // The history line is written before visibleonmapnr changes, so the removal line can
            // still name the old map number.
            set
            {
                if(value == 0)
                {
                    verlauf = verlauf + "\r\n" + DateTime.Now.ToString() + "  -  Von Lagekarte " + visibleonmapnr.ToString() + " entfernt.";
                }
                else
                {
                    verlauf = verlauf + "\r\n" + DateTime.Now.ToString() + "  -  Auf Lagekarte " + value.ToString() + " eingefügt";
                }
                visibleonmapnr = value;
            }
            get
            {
                return visibleonmapnr;
            }
        }

        [Category("Bildgröße")]
        [Description("Faktor mit dem das Element skaliert wird.")]
        [Browsable(false)]
        public float ImgSize
        {
            // Changing the scale leaves theImage at its unscaled size; only drawing and getRect
            // apply the factor.
            set
            {
                imgsize = value;
            }
            get
            {
                return imgsize;
            }
        }

        [Category("Darstellung")]
        [Description("Position auf der Lagerkarte")]
        public Point Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        [Category("Darstellung")]
        [Description("Reihenfolge")]
        public int Reihenfolge
        {
            get
            {
                return reihenfolge;
            }
            set
            {
                reihenfolge = value;
            }
        }
        
        [Category("Eigenschaften")]
        [Description("Der Rufname der Einheit")]
        public string Rufname
        {
            // The history line records the value as passed, before trimming. A null value is
            // logged, stored, and then fails at Trim.
            set
            {
                verlauf = verlauf + "\r\n" + DateTime.Now.ToString() + "  -  Neuer Rufname = " + value;
                rufname = value;
                rufname = rufname.Trim();
            }
            get
            {
                return rufname;
            }
        }

        [Category("Eigenschaften")]
        [Description("Organisation der Einheit.")]
        public string Organisation
        {
            set
            {
                organisation = value;
            }
            get
            {
                return organisation;
            }
        }
        

        [Category("Eigenschaften")]
        [Description("Angabe zur räumlichen Einordnung (z.B. Ziel oder Einsatzraum")]
        public string Ort
        {
            set
            {
                ort = value;
            }
            get
            {
                return ort;
            }
        }

        [Category("Eigenschaften")]
        [Description("Erreichbarkeit der Einheit (z.B. Telefonnummer)")]
        public string Erreichbarkeit
        {
            set
            {
                erreichbarkeit = value;
            }
            get
            {
                return erreichbarkeit;
            }
        }

        [Category("Eigenschaften")]
        [Description("Angabe über die Stärke der Einheit")]
        public MiroZaStaerke Staerke
        {
            set
            {
                // Logs the new strength through its ToString before storing it.
                verlauf = verlauf + "\r\n" + DateTime.Now.ToString() + "  -  Neue Stärke = " + value.ToString();
                staerke = value;
            }
            get
            {
                return staerke;
            }
        }

        [Category("Eigenschaften")]
        [Description("Anzahl der Atemschutzgeräteträger.")]
        [Browsable(true)]
        public int AGT
        {
            // Not logged in the history, unlike Rufname and Staerke.
            set
            {
                atemschutz = value;
            }
            get
            {
                return atemschutz;
            }
        }
        
        // The trailing space keeps Mono's PropertyGrid from dropping a category named like the
        // Status property.
        [Category("Status ")]
        [Description("aktueller Status der Einheit")]
        public MiroZaEnumStatus Status
        {
            set
            {
                // Setting Status opens a modal time dialog. Only when it returns OK are the
                // status, timestamp and history updated; otherwise the assignment is dropped. The
                // time since the previous change is computed from the dialog's picker value.
                // Example: last change at 08:00 and picker at 10:30 on the same day give "0Tg.
                // 2Std. 30Min. ".
                MiroZaZeitEingabe ze = new MiroZaZeitEingabe(DateTime.Now);
                if (ze.ShowDialog() == DialogResult.OK)
                {
                    status = value;

                    DateTime dt = ze.dTPTime.Value;

                    TimeSpan span = new TimeSpan();
                    span = dt.Subtract(timestamp);
                    
                    timestamp = dt;
                    // The Zeitpunkt setter writes timestamp, so from here on it holds UserTime
                    // rather than the picker value used for the span. The history line below shows
                    // UserTime.
                    Zeitpunkt = ze.UserTime;
                    string dauer = span.Days.ToString() + "Tg. " + span.Hours.ToString() + "Std. " + span.Minutes.ToString() + "Min. ";
                    verlauf = verlauf + "\r\n" + timestamp + "  -  " + this.status + " (letzter Status: " + dauer + ")";
                }
                // Reached whether or not the dialog was confirmed.
                ze.Dispose();
            }
            get
            {
                return status;
            }
        }

        [Category("Status ")]
        [Description("Zeitpunkt des letzten Status-Wechsels.")]
        [ReadOnly(true)]
        public DateTime Zeitpunkt
        {
            // Writes timestamp directly, with no dialog and no history line.
            set
            {
                timestamp = value;
            }
            get
            {
                return timestamp;
            }
        }
        
        [Category("Verlauf")]
        [Description("Angabe über Statuswechsel")]
        [Browsable(false)]
        public string Verlauf
        {
            set
            {
                verlauf = value;
            }
            get
            {
                return verlauf;
            }
        }
        
        /// <summary>
        /// Starts as Alarmiert at the current time on map MapId. The call name comes from the
        /// sign's BildName, and the history opens with the title constant, the time and the status.
        /// Organisation is filled from the sign only when its organisation is not Sonstige;
        /// otherwise it stays null.
        /// </summary>
        public MiroZaTaktischesElement(MiroZaZeichen theSign, int MapId, Point thePosition, float ImgSize)
        {
            zeichen = theSign;
            theImage = new Bitmap(zeichen.BildDatei);
            flipCount = 0;
            rufname = theSign.BildName;
            visibleonmapnr = MapId;
            timestamp = DateTime.Now;
            status = MiroZaEnumStatus.Alarmiert;
            position = thePosition;
            verlauf = MiroZaConstants.TaktElemVerlTitle + timestamp + "  -  " + status;
            staerke = new MiroZaStaerke();
            atemschutz = 0;
			imgsize = ImgSize;
            if (zeichen.Organisation != MiroZaEnumOrg.Sonstige)
                organisation = zeichen.BezOrganisation;
        }

        /// <summary>
        /// Draws nothing unless mapNr is this element's map. With showInfo, a translucent white box
        /// with black text is drawn first and the image on top of it, and the font size scales with
        /// imgsize. A selected element gets three labels around the image; an unselected one gets
        /// one label below it.
        /// </summary>
        public void Draw(Graphics g, int mapNr, bool showInfo)
        {
            if (visibleonmapnr == mapNr)
            {
                if(showInfo == true)
                {
                    //Informationen zeichnen
                    Font font = new Font("MicrosoftSansSerif", 8.25f * imgsize, FontStyle.Bold);
                    Point pt = new Point();
                    Rectangle rect = new Rectangle();
                    Brush BkGnd = new SolidBrush(Color.FromArgb(200, Color.White));
                    Brush theBrush = new SolidBrush(Color.Black);
                    
                    String info, sOL, sOboL;
                    Size szText, szsOL, szsOboL, szSize;

                    if(bChecked == true)
                    {
                        // Status goes on the first line, then the last change time as two-digit
                        // day, hour and minute run together. For example, day 5 at 09:07 gives
                        // "050907".
                        info = status.ToString() + "\n"; //status
                        
                        //Zeitpunkt des letzen Statuswechsels
                        if (timestamp.Day < 10)
                            info += "0" + timestamp.Day.ToString();
                        else
                            info += timestamp.Day.ToString();
                        if (timestamp.Hour < 10)
                            info += "0" + timestamp.Hour.ToString();
                        else
                            info += timestamp.Hour.ToString();
                        if (timestamp.Minute < 10)
                            info += "0" + timestamp.Minute.ToString();
                        else
                            info += timestamp.Minute.ToString();

                        // This label sits below the image, with the location, if any, above the
                        // strength.
                        if (!string.IsNullOrEmpty(ort))
                            sOL = ort + "\n" + staerke.ToString();
                        else
                            sOL = staerke.ToString();

                        // Call names longer than 15 characters get a line break after the 14th
                        // character, so 20 characters become 14 plus 6. A name of exactly 15 stays
                        // on one line.
                        if (rufname.Length > 15)
                        {
                            sOboL = rufname.Insert(14, "\n");
                        }
                        else
                            sOboL = rufname;
                            
                        szText = Size.Round(g.MeasureString(info, font));
                        szsOL = Size.Round(g.MeasureString(sOL, font));
                        szsOboL = Size.Round(g.MeasureString(sOboL, font));
                        
                        szSize = new Size();
						// The box spans from the left status label across the scaled image to the
						// right call-name label, plus 10 px padding. Its height covers the image
						// and the label below it. Example: labels 60 and 80 wide and a 40 px image
						// at scale 1.5 give 60 + 80 + 60 + 10 = 210.
						szSize.Width = szText.Width + szsOboL.Width + (int)(theImage.Width * imgsize) + 10;
						szSize.Height = (int)(theImage.Height * imgsize) + szsOL.Height + 10;
                                                
                        pt = position;
                        // Shifted left by the status label width plus 5, so the box starts just
                        // outside that label.
                        pt.X -= szText.Width + 5;
                        pt.Y -= 5;

                        rect = new Rectangle(pt, szSize);
                        
                        g.FillRectangle(BkGnd, rect);
                        using (Pen pen = new Pen(theBrush))
                            g.DrawRectangle(pen, rect);
                        
                        szSize = szText;
                        // The status label ends 3 px left of the image and is vertically centred
                        // on the image, including the +5 offset.
                        pt.X = position.X - szSize.Width - 3;
                        pt.Y = (int)(position.Y + 5 + theImage.Height * imgsize / 2 - szSize.Height/2);
                        g.DrawString(info, font, theBrush, pt);
                        
                        szSize = szsOL;
						// The location and strength label is centred under the image, 3 px below
						// it.
						pt.X = (int)(position.X + theImage.Width * imgsize / 2 - szSize.Width/2);
						pt.Y = (int)(position.Y + theImage.Height * imgsize + 3);
                        g.DrawString(sOL, font, theBrush, pt);
                        
                        szSize = szsOboL;
						// The call-name label starts 3 px right of the image and is vertically
						// centred like the status label.
						pt.X = (int)(position.X + theImage.Width * imgsize + 3);
						pt.Y = (int)(position.Y + 5 + theImage.Height * imgsize / 2 - szSize.Height/2);
                        g.DrawString(sOboL, font, theBrush, pt);
                    }
                    else
                    {
                        // An unselected element shows call name and strength in one label below
                        // the image. The box is at least the image width plus 10 wide and starts 5
                        // px up and left of the position.
                        info = rufname + "\n" + staerke.ToString();
                        szSize = Size.Round(g.MeasureString(info, font));                                                
						szSize.Height += (int)(theImage.Height * imgsize) + 10;
						if(szSize.Width <= (int)(theImage.Width * imgsize))
                        {
                            szSize.Width = (int)(theImage.Width * imgsize) + 10;
                            pt = position;
                            pt.X -= 5;
                            pt.Y -= 5;
                        }
                        else
                        {
                            szSize.Width += 10;
                            pt = position;
                            pt.Y -= 5;
                            pt.X -= 5;
                        }
                        
                        rect = new Rectangle(pt, szSize);
                        
                        g.FillRectangle(BkGnd, rect);
                        using (Pen pen = new Pen(theBrush))
                            g.DrawRectangle(pen, rect);
                        
                        pt.X = position.X;
						pt.Y = position.Y + (int)(theImage.Height * imgsize) + 3;
                        g.DrawString(info, font, theBrush, pt);
                    }
                    // Releases the GDI+ objects created for the labels before the image itself is
                    // drawn.
                    font.Dispose();
                    BkGnd.Dispose();
                    theBrush.Dispose();
                }
                // The image is drawn scaled by imgsize whenever the element is on this map.
                // Selection adds a 2 px blue frame and a 5x5 blue marker at the top-left corner.
                g.DrawImage(theImage, position.X, position.Y, theImage.Width * imgsize, theImage.Height * imgsize);
                if(bChecked == true)
                {
                    using (Pen pen = new Pen(Color.Blue, 2f))
                        g.DrawRectangle(pen, position.X, position.Y, theImage.Width * imgsize, theImage.Height * imgsize);
                    using (Brush brush = new SolidBrush(Color.Blue))
                        g.FillRectangle(brush, position.X, position.Y, 5, 5);
                }
            }
        }
        
        public int getMapId()
        {
            // Both accessors go through Lagekarte, so setMapId also writes a history line.
            return Lagekarte;
        }//getMapId()
        
        public void setMapId(int id)
        {
            Lagekarte = id;
        }//setMapId()
        
        public void Print(Graphics g, int offsX, int offsY, bool printRufname)
        {
            // Uses the same placement as Draw, shifted by the page offsets. The optional call-name
            // label uses a fixed 8.25 pt font that imgsize does not scale. It is centred 5 px
            // below the image with 2 px padding inside its box.
            g.DrawImage(theImage, position.X + offsX, position.Y + offsY, theImage.Width * imgsize, theImage.Height * imgsize);
            if (printRufname == true)
            {
                Font font = new Font("MicrosoftSansSerif", 8.25f, FontStyle.Bold);
                Point pt = new Point();
                Rectangle rect = new Rectangle();
                Brush BkGnd = new SolidBrush(Color.FromArgb(200, Color.White));
                Brush theBrush = new SolidBrush(Color.Black);
                
                String info;
                Size szText;
                
                info = rufname;
                szText = Size.Round(g.MeasureString(info, font));
                szText.Height += 4;
                szText.Width += 4;
                pt = position;
                pt.Y += (int)(theImage.Height * imgsize) + 5 + offsY;
                pt.X += (int)(theImage.Width * imgsize / 2) - szText.Width / 2 + offsX;
                
                rect = new Rectangle(pt, szText);

                g.FillRectangle(BkGnd, rect);
                g.DrawRectangle(new Pen(theBrush), rect);
                pt.X += 2;
                pt.Y += 2;
                g.DrawString(info, font, theBrush, pt);
            }
        }

        public Image getImage()
        {
            return theImage;
        }

        public void SelectShape(bool slcd)
        {
            bChecked = slcd;
        }
        
        public bool ShapeSelected()
        {
            return bChecked;
        }

        public Rectangle getRect()
        {
            // The hit and edit rectangle is the current, already rotated image size times imgsize,
            // truncated, placed at the position. Example: a 30x40 image at scale 1.5 gives 45x60.
            Rectangle rect = new Rectangle();
            rect.Size = theImage.Size;
            rect.Height = (int)(rect.Height * imgsize);
            rect.Width = (int)(rect.Width * imgsize);
            rect.Location = position;
            return rect;
        }
        
        public void setPoint(Point pt)
        {
            // pt is a delta, not a target: the position moves by it and is then clamped to
            // non-negative coordinates. Example: (3,10) moved by (-5,2) gives (-2,12), which is
            // clamped to (0,12).
            position.Offset(pt);
            if(position.X < 0)
            {
                position.X = 0;
            }
            if(position.Y < 0)
            {
                position.Y = 0;
            }
        }
        
        public void resize(Point pt, bool startpt)
        {
            Bitmap newBmp;
            // pt is a size delta added to the current unscaled image size, which is in rotated
            // orientation. Example: a 40x30 source turned once is 30x40. Delta (5,0) gives 35x40,
            // swapped to 40x35; the source is scaled to 40x35 and turned once to 35x40.
            Size aktSize = theImage.Size;
            aktSize.Width += pt.X;
            aktSize.Height += pt.Y;
            // After an odd number of turns the size is swapped back to the orientation of the
            // unrotated source, which the rotations below turn again.
            if (flipCount % 2 == 1)
                aktSize = new Size(aktSize.Height, aktSize.Width);
            // Going back to exactly the source size copies the source unscaled. Otherwise each
            // side is clamped to at least 10 px and the source is rescaled. Either way the new
            // bitmap is built from the source image, not from the previous working bitmap.
            if (aktSize == zeichen.BildDatei.Size)
                newBmp = new Bitmap(zeichen.BildDatei);
            else
            {
                if (aktSize.Height < 10)
                    aktSize.Height = 10;
                if (aktSize.Width < 10)
                    aktSize.Width = 10;
                newBmp = new Bitmap(zeichen.BildDatei, aktSize);
            }
            // The old working bitmap is disposed before it is replaced, then the stored quarter
            // turns are applied again to the new one.
            theImage.Dispose();
            theImage = newBmp;
            for (int i = 0; i < flipCount; i++)
            {
                theImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
        }
        
        /// <summary>
        /// Hit-test that returns a text code. The handles are 10x10 squares centred on the top-left
        /// and bottom-right corners of getRect, and they exist only while the element is selected.
        /// They are tested before the body, so a corner click inside the shape counts as a handle.
        /// Selected results are "startrect", "endrect", "shapeSel" or "none"; unselected ones are
        /// "shape" or "none", and another map always gives "none".
        /// </summary>
        public string checkShape(Point pt, int mapNr)
        {
            if (visibleonmapnr == mapNr)
            {
                Rectangle startpt, endpt;
                Rectangle rect = getRect();
                startpt = rect;
                endpt = rect;
                startpt.Size = new Size(10, 10);
                startpt.X -= 5;
                startpt.Y -= 5;
                endpt.Size = new Size(10, 10);
                // startpt already includes the -5 shift, so adding width and height centres this
                // square on the bottom-right corner.
                endpt.X = startpt.X + rect.Width;
                endpt.Y = startpt.Y + rect.Height;
                if (bChecked == true)
                {
                    if(startpt.Contains(pt))
                    {
                        return "startrect";
                    }
                    if(endpt.Contains(pt))
                    {
                        return "endrect";
                    }
                    if(rect.Contains(pt))
                    {
                        return "shapeSel";
                    }
                    return "none";
                }
                else
                {
                    if(rect.Contains(pt))
                    {
                        return "shape";
                    }
                    return "none";
                }
            }
            return "none";
        }
		
		public void rotateShape()
		{
           // Rotate90FlipNone turns the image 90° clockwise. flipCount wraps from 4 back to 0
           // because four turns restore the original orientation.
           theImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
		   flipCount++;
		   if(flipCount == 4)
			 flipCount = 0;
		}
		
		public Size getOrigSize()
		{
			// Size of the unmodified source image, independent of rotation, resize and imgsize.
			return zeichen.BildDatei.Size;
		}
		
		public int getOrderNo()
		{
			// Reads the same field as the Reihenfolge property; setOrderNo writes it.
			return reihenfolge;
		}
		
		public void setOrderNo(int number)
		{
			reihenfolge = number;
		}
		
		public void setImgSize(float size)
		{
			// Writes the same field as the ImgSize property; theImage itself is not touched.
			imgsize = size;
		}
		
		public float getImgSize()
		{
			return imgsize;
		}


        public MiroZaTaktischesElement Clone()
        {
            // Deep copy through binary serialization. The clone gets its own bitmap, history,
            // selection flag and map number. The stream is rewound to 0 before it is read back.
            BinaryFormatter b = new BinaryFormatter();
            MemoryStream m = new MemoryStream();
            b.Serialize(m, this);
            m.Position = 0;
            MiroZaTaktischesElement clonedChildNode = (MiroZaTaktischesElement)b.Deserialize(m);
            m.Close();
            return clonedChildNode;
        }
	}
}
