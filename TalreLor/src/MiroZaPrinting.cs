/*
 * Prints or previews an operation's documentation through a WinForms PrintDocument. The optional
 * sections are a cover page of operation data, the situation map, a personnel list, the operation
 * log and the orders, each chosen in an options dialog. The static entry points build one
 * instance, sort the project objects into typed collections, read the options and hand the
 * document to the print or preview dialog. For each page, QueryPageSettings sets orientation and
 * the layout area, then PrintManager calls the first unfinished section, which draws downwards
 * from pStart and returns true while it needs more pages. Position, row texts and already printed
 * keys live in shared fields, so a section printer and its entry helper must run in that order on
 * one page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalreLor
{
	/// <summary>
	/// One instance serves one print job; its fields carry the drawing state from one PrintDocument
	/// page event to the next.
	/// </summary>
	public class MiroZaPrinting
	{
		private System.Drawing.Printing.PrintDocument printDocumentProject;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialogMain;
		private System.Windows.Forms.PrintDialog printDialogMain;
        /// <summary>
        /// Graphics of the page being printed, replaced at the start of every PrintManager call.
        /// </summary>
        private Graphics g;
        /// <summary>
        /// w1 is the left column width, w2 the content width and wg their sum; h1 to h3 are the row
        /// heights and hg their sum. Each entry helper sets them before it draws.
        /// </summary>
        private int wg;
        private int w1;
        private int w2;
        private int hg;
        private int h1;
        private int h2;
        private int h3;
        /// <summary>
        /// Tree depth of a personnel row, taken from the number of backslash-separated key parts
        /// less 2; each level moves the name 10 units right.
        /// </summary>
        private int indent;
        private const int margin = 2;
        private RectangleF tmpRectF;
        private Rectangle tmpRect;
        /// <summary>
        /// Width and remaining height of the page area, reset for every page in QueryPageSettings.
        /// Drawing code subtracts each used height from Height, so Height is the space left below
        /// p1.
        /// </summary>
        private Rectangle layoutRect;
        /// <summary>
        /// Layout height of an empty page before header and footer take their share; the entry
        /// helpers shorten an oversized entry against it.
        /// </summary>
        private int maxHeightPage;
        private Font theFont = new Font("Microsoft Sans Serif", 8);
        private Font theLabelFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);
        private Font theHeadlineFont = new Font("Microsoft Sans Serif", 16, FontStyle.Underline);
        private Font theSubHeadlineFont = new Font("Microsoft Sans Serif", 12);
        private Font bottomFont = new Font("Microsoft Sans Serif", 8);
        private Brush theBrush = new SolidBrush(Color.Black);
        private Pen thePenBorderThick = new Pen(Color.Black, 2.0f);
        private Pen thePenBorderMedium = new Pen(Color.Black, 1.0f);
        private Pen thePenBorderThin = new Pen(Color.LightGray, 0.5f);
        /// <summary>
        /// Shared format for wrapped text in boxes; BeginPrint sets word trimming on it.
        /// </summary>
        private StringFormat strFormat = new StringFormat();
        /// <summary>
        /// Top-left start of drawing on every page, also subtracted from the page size in
        /// QueryPageSettings.
        /// </summary>
        private Point pStart = new Point(30, 30);
        /// <summary>
        /// Current drawing position; each section printer resets it to pStart, and each drawn block
        /// or row moves it down.
        /// </summary>
        private Point p1;
        private Point p2;
        private Point p3;
        private Point p4;
        private Point p5;
        private Point p6;
        private Point p7;
        private Point p8;
        private Point p9;
        private Point p10;
        private Point tmpP1;
        private Point tmpP2;
        private Point tmpP3;
        private Point tmpP4;
        private Point bottomPoint;
        /// <summary>
        /// text1 to text9 carry the fields of one row from a section printer to its entry helper;
        /// what each holds depends on the section.
        /// </summary>
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        private string text5;
        private string text6;
        private string text7;
        private string text8;
        private string text9;
        private Image detImg;
        private Image mapImg;
        /// <summary>
        /// Map tiles still to print when the map spans several pages; null means the map has not
        /// been split yet.
        /// </summary>
        private ArrayList splitImages;
        private string filename;
        private string bottomString;
        /// <summary>
        /// Page number shown in the footer, set to 1 in BeginPrint and raised after every page.
        /// </summary>
        private int actPage;
        /// <summary>
        /// Sections chosen in the options dialog; they stay fixed for the whole job.
        /// </summary>
        private bool bPrintData;
        private bool bPrintMap;
        private bool bMapSinglePage;
        private bool bPrintPers;
        private bool bPrintEtb;
        private bool bPrintAutoEntr;
        private bool bPrintAuftr;
        private bool bPrintRufname;
        /// <summary>
        /// Working copies of the section flags. A section's flag is cleared once it is finished,
        /// and all of them are restored from the chosen flags after the last page, so a further run
        /// of the same document starts again with every chosen section.
        /// </summary>
        private bool bPD;
        private bool bPM;
        private bool bPP;
        private bool bPE;
        private bool bPA;
        /// <summary>
        /// Keys already printed in the current list section, and for log and orders also the title
        /// marker; shared by all sections and cleared when one ends.
        /// </summary>
        private ArrayList printedObjects = new ArrayList();
        /// <summary>
        /// Header and footer settings are static, so they carry over to the next print job and
        /// serve as the defaults of the options dialog.
        /// </summary>
        public static bool headLine;
        public static bool bottomLine;
        public static bool showDate;
        public static bool showFilename;
        public static string organisation;
        public static string einheit;
        public static Image headImg;
        private ArrayList projectmap;
        private SortedDictionary<string, MiroZaTaktischesElement> projectpersonal;
        private Dictionary<int,MiroZaEtbEintrag> projectetb;
        private Dictionary<int,MiroZaAuftrag> projectAuftr;
        private MiroZaEinsatzdaten eData;
        private MiroZaStaerke gStaerke;
        /// <summary>
        /// Total figure printed in brackets after the total strength in the personnel list.
        /// </summary>
        private int gAgt;
        /// <summary>
        /// Set in QueryPageSettings when the page has no printable area and the output is not a
        /// preview; PrintManager then switches the graphics to points scaled to 1/100 inch.
        /// </summary>
        private bool textInPoints;

        public MiroZaPrinting ()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the options dialog and then the printer dialog, and prints only when at least one
		/// section is chosen and both dialogs end with OK.
		/// </summary>
		public static void Print (string Filename,ArrayList Project, MiroZaStaerke staerke, int agt)
		{
			MiroZaPrinting myPrintingObject = new MiroZaPrinting();
			myPrintingObject.distributeObjects(Project);
			myPrintingObject.filename = Filename;
			myPrintingObject.gStaerke = staerke;
			myPrintingObject.gAgt = agt;
			if(myPrintingObject.GetPrintOptions() == true)
			{
				myPrintingObject.printDialogMain.Document = myPrintingObject.printDocumentProject; 
				if (myPrintingObject.printDialogMain.ShowDialog() == DialogResult.OK)
				{
					myPrintingObject.printDocumentProject.Print();
				}
			}
		}

		/// <summary>
		/// Same setup as Print, but shows the preview dialog; an exception during the preview is
		/// reported in a message box instead of propagating.
		/// </summary>
		public static void PrintPreview(string Filename,ArrayList Project, MiroZaStaerke staerke, int agt)
		{      
			MiroZaPrinting myPrintingObject = new MiroZaPrinting();
			myPrintingObject.distributeObjects(Project);
			myPrintingObject.filename = Filename;
			myPrintingObject.gStaerke = staerke;
			myPrintingObject.gAgt = agt;
			if(myPrintingObject.GetPrintOptions() == true)
			{
				try
				{
					myPrintingObject.printPreviewDialogMain.Document = myPrintingObject.printDocumentProject;
					myPrintingObject.printPreviewDialogMain.FormBorderStyle = FormBorderStyle.Fixed3D;
					myPrintingObject.printPreviewDialogMain.ShowDialog();
				}
				catch(Exception e)
				{
					MessageBox.Show("Fehler bei der Druckvorschau: " + e.Message, MiroZaConstants.ApplicationName,
						MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				} 
			}
		}

		/// <summary>
		/// Druckt einen einzelnen Auftrag im Layout der Auftragsübersicht über den Druckdialog,
		/// ohne den Dialog der Druckoptionen. Kopf- und Fusszeile folgen den Layout-Einstellungen.
		/// </summary>
		/// <param name="nummer">Nr. des Auftrags</param>
		/// <param name="auftrag">Der Auftrag</param>
		public static void PrintAuftrag(int nummer, MiroZaAuftrag auftrag)
		{
			MiroZaPrinting myPrintingObject = new MiroZaPrinting();
			// A one-entry dictionary holds just this order, and only the orders flag is set, so
			// PrintManager goes straight to printAuftr.
			myPrintingObject.projectAuftr = new Dictionary<int, MiroZaAuftrag>();
			myPrintingObject.projectAuftr.Add(nummer, auftrag);
			myPrintingObject.bPrintAuftr = true;
			myPrintingObject.printDialogMain.Document = myPrintingObject.printDocumentProject;
			if (myPrintingObject.printDialogMain.ShowDialog() == DialogResult.OK)
			{
				myPrintingObject.printDocumentProject.Print();
			}
		}

		/// <summary>
		/// Called once per page. Sections are tried in fixed order: data, map, personnel, log,
		/// orders. A section runs only while its working flag is set and no earlier section in this
		/// call has asked for another page. If it returns true, the page ends with more to come and
		/// the flag stays set, so the next call continues the same section. Example: with data and
		/// log chosen, page 1 prints the cover, clears bPD and asks for a page; on page 2 only bPE
		/// is set, so printEtb runs.
		/// </summary>
		private void PrintManager(object sender,System.Drawing.Printing.PrintPageEventArgs e)
		{
			g = e.Graphics;
			// On a printer Mono places text in points whatever the page unit, and keeps the
			// graphics from page to page. Points scaled by 0.72 put lines and text on the same
			// 1/100 inch.
			if (textInPoints)
			{
				g.PageUnit = GraphicsUnit.Point;
				g.Transform = new System.Drawing.Drawing2D.Matrix(0.72f, 0, 0, 0.72f, 0, 0);
			}
			if ((bPD == true) && (e.HasMorePages == false))
			{
				if (printEinsDaten() == true)
				{
					bPD = e.HasMorePages = true;
				}
				else
				{
					// A later chosen section exists, so this one is closed and the page ends,
					// letting that section begin on a fresh page.
					if ((bPrintMap == true) || (bPrintPers == true) || (bPrintEtb == true) || (bPrintAuftr == true))
					{
						bPD = false;
						e.HasMorePages = true;
					}
					else
					{
						// Last section done: the job ends and every working flag is restored to
						// the chosen value.
						bPD = false;
						e.HasMorePages = false;
						bPD = bPrintData;
						bPM = bPrintMap;
						bPP = bPrintPers;
						bPE = bPrintEtb;
						bPA = bPrintAuftr;
					}
				}
			}
			if ((bPM == true) && (e.HasMorePages == false))
			{
				if (printLagekarte() == true)
				{
					bPM = e.HasMorePages = true;
				}
				else
				{
					if ((bPrintPers == true) || (bPrintEtb == true) || (bPrintAuftr == true))
					{
						bPM = false;
						e.HasMorePages = true;
					}
					else
					{
						bPM = false;
						e.HasMorePages = false;
						bPD = bPrintData;
						bPM = bPrintMap;
						bPP = bPrintPers;
						bPE = bPrintEtb;
						bPA = bPrintAuftr;
					}
				}
			}
			if ((bPP == true) && (e.HasMorePages == false))
			{
				if (printPersonal() == true)
				{
					bPP = e.HasMorePages = true;
				}
				else
				{
					if ((bPrintEtb == true) || (bPrintAuftr == true))
					{
						bPP = false;
						e.HasMorePages = true;
					}
					else
					{
						bPP = false;
						e.HasMorePages = false;
						bPD = bPrintData;
						bPM = bPrintMap;
						bPP = bPrintPers;
						bPE = bPrintEtb;
						bPA = bPrintAuftr;
					}
				}
			}
			if ((bPE == true) && (e.HasMorePages == false))
			{
				if (printEtb() == true)
				{
					bPE = e.HasMorePages = true;
				}
				else
				{
					if (bPrintAuftr == true)
					{
						bPE = false;
						e.HasMorePages = true;
					}
					else
					{
						bPE = false;
						e.HasMorePages = false;
						bPD = bPrintData;
						bPM = bPrintMap;
						bPP = bPrintPers;
						bPE = bPrintEtb;
						bPA = bPrintAuftr;
					}
				}
			}
			if ((bPA == true) && (e.HasMorePages == false))
			{
				if (printAuftr() == true)
				{
					bPA = e.HasMorePages = true;
				}
				else
				{
					bPA = false;
					e.HasMorePages = false;
					bPD = bPrintData;
					bPM = bPrintMap;
					bPP = bPrintPers;
					bPE = bPrintEtb;
					bPA = bPrintAuftr;
				}
			}
			// The footer reads actPage before this increment, so the first page shows 1.
			actPage++;
		}

		/// <summary>
		/// Draws the whole cover on one page and always returns false: heading, title, place and
		/// leader, period, author, an optional image, then description and handovers. Each block
		/// moves p1 down and takes its height from layoutRect.Height.
		/// </summary>
		private bool printEinsDaten()
		{
			p1 = pStart;
			DrawBottomString();
			Font theTitleFont = new Font("Microsoft Sans Serif", 20);
			Font theSubTitleFont = new Font("Microsoft Sans Serif", 16);
			Font theTextFont = new Font("Microsoft Sans Serif", 12);
			Font theSmallFont = new Font("Microsoft Sans Serif", 10);
			text1 = eData.Einsatztitel;
			text2 = "Einsatzstelle: " + eData.Einsatzort + " , Leiter: " + eData.Fuehrer;
			text3 = eData.Einsatzbeginn.ToString();
			// Equal start and end are taken to mean the operation is still running, so the current
			// time is shown as the end.
			if (eData.Einsatzende == eData.Einsatzbeginn)
			{
				text4 = DateTime.Now.ToString() + " (noch andauernd)"; 
			}
			else
			{
				text4 = eData.Einsatzende.ToString();
			}
			text5 = eData.Einsatzbeschreibung;
            text6 = eData.Uebergaben;
            text7 = eData.Verfasser;
			p1 = pStart;
			g.DrawString("Einsatzdokumentation",theSubTitleFont,theBrush,p1);
			p1.Y = p1.Y + theSubTitleFont.Height + 60;
			layoutRect.Height = layoutRect.Height - theSubTitleFont.Height - 60;
			// Centres a line: half the layout width less half the measured text width.
			p1.X = layoutRect.Width / 2;
			p1.X = p1.X - (int)(g.MeasureString(text1,theTitleFont).Width / 2);
			g.DrawString(text1,theTitleFont,theBrush,p1);
			p1.Y = p1.Y + theTitleFont.Height + 30;
			layoutRect.Height = layoutRect.Height - theTitleFont.Height - 30;
			p1.X = layoutRect.Width / 2;
			p1.X = p1.X - (int)(g.MeasureString(text2,theTextFont).Width / 2);
			g.DrawString(text2,theTextFont,theBrush,p1);
			p1.Y = p1.Y + theTextFont.Height + 10;
			layoutRect.Height = layoutRect.Height - theTextFont.Height - 10;
			p1.X = layoutRect.Width / 2;
			p1.X = p1.X - (int)(g.MeasureString(text3 + " bis " + text4,theTextFont).Width / 2);
			g.DrawString(text3 + " bis " + text4,theTextFont,theBrush,p1);
			p1.X = layoutRect.Width / 2;
			p1.Y = p1.Y + theTextFont.Height + 10;
			layoutRect.Height = layoutRect.Height - theTextFont.Height - 10;
			p1.X = layoutRect.Width / 2;
			p1.X = p1.X - (int)(g.MeasureString("Verfasser: " + text7,theTextFont).Width / 2);
			g.DrawString("Verfasser: " + text7,theTextFont,theBrush,p1);
			p1.X = layoutRect.Width / 2;
			p1.Y = p1.Y + theTextFont.Height + 40;
			layoutRect.Height = layoutRect.Height - theTextFont.Height - 40;
			if(eData.Bild != null)
			{
				// Scales the image down, never up, to fit three quarters of the width and 400
				// units of height, using the smaller factor. Example: width 800 and an image 1200
				// by 300 give f2 = 600/1200 = 0.5 and f3 = 400/300 = 1.33, so f1 = 0.5.
				float f1 = 1.0f;
				float f2 = layoutRect.Width * 6 / 8.0f / eData.Bild.Width;
				float f3 = 400.0f / eData.Bild.Height;
				if ((f2 < 1.0f) || (f3 < 1.0f))
				{
					if (f2 < f3)
					{
						f1 = f2;
					}
					else
					{
						f1 = f3;
					}
				}
				p1.X = (int)((layoutRect.Width - eData.Bild.Width * f1) / 2 );
				g.DrawImage(eData.Bild,p1.X,p1.Y,eData.Bild.Width * f1,eData.Bild.Height * f1);
			}
			// The space below is reserved as half the layout width plus 40, whether or not an
			// image was drawn.
			p1.Y = p1.Y + layoutRect.Width / 2 + 40;
			layoutRect.Height = layoutRect.Height - layoutRect.Width / 2 - 40;
			p1.X = pStart.X + 20;
			if (text5 != "")
			{
				g.DrawString("Beschreibung", theTextFont, theBrush, p1);
				p1.Y = p1.Y + theTextFont.Height + 5;
				layoutRect.Height = layoutRect.Height - theTextFont.Height - 5;
				tmpRectF.Location = p1;
				// The description box gets half the remaining height less the heading; text beyond
				// it is trimmed at a word.
				tmpRectF.Size = new SizeF(layoutRect.Width - p1.X, (layoutRect.Height / 2)
					- (20 + theTextFont.Height + 5));
				g.DrawString(text5, theSmallFont,theBrush, tmpRectF,strFormat);
				// Advances by the height measured within the same box size, so p1 lands below what
				// was drawn.
				p1.Y = p1.Y + (int)(g.MeasureString(text5, theSmallFont, tmpRectF.Size, strFormat).Height) + 20;
				layoutRect.Height = layoutRect.Height 
					- (int)(g.MeasureString(text5, theSmallFont, tmpRectF.Size, strFormat).Height) - 20;
			}
			if (text6 != "")
			{
				g.DrawString("Übergaben", theTextFont, theBrush, p1);
				p1.Y = p1.Y + theTextFont.Height + 5;
				layoutRect.Height = layoutRect.Height - theTextFont.Height - 5;
				tmpRectF.Location = p1;
				tmpRectF.Size = new SizeF(layoutRect.Width, (layoutRect.Height) - 50);
				int pos = 0;
				bool strCut = false;
				// While the handovers are taller than the remaining height less one line and 50,
				// the text up to and including the first line break is dropped, keeping the latest
				// lines at the end. Example: "a\r\nb" gives pos 4 and Remove(0, 3), leaving "b".
				// Without a line break one character is removed per pass.
				while ((int)(g.MeasureString(text6, theSmallFont, layoutRect.Width, strFormat).Height) > 
					(layoutRect.Height - theSmallFont.Height - 50))
				{
					pos = text6.IndexOf("\r\n") + 3;
					text6 = text6.Remove(0,pos - 1);
					strCut = true;
				}
				if (strCut == true) text6 = text6.Insert(0,"... die letzten Übergaben: \r\n");
				g.DrawString(text6,theSmallFont,theBrush,tmpRectF,strFormat);
			}
			theTitleFont.Dispose();
			theSubTitleFont.Dispose();
			theTextFont.Dispose();
			theSmallFont.Dispose();
			// Leaves the shared list empty, so the next section starts with its title.
			printedObjects.Clear();
			return false;
		}

		/// <summary>
		/// Prints the map either scaled onto one page, returning false, or as tiles, one per page,
		/// returning true while tiles remain. The bitmap is built in QueryPageSettings before the
		/// first map page.
		/// </summary>
		private bool printLagekarte()
		{
			p1 = pStart;
			float tmpscale=1;
			DrawHeadline();
			DrawBottomString();
			g.DrawString("Lagekarte", theHeadlineFont,theBrush,p1);
			p1.Y += theHeadlineFont.Height + 10;
			layoutRect.Height -= theHeadlineFont.Height + 10;
			if (bMapSinglePage == true)
			{
				// Factors to fit the image into the remaining area less the start offset; it is
				// only shrunk. Example: area 1000 by 700 and an image 1940 by 500 give f1 =
				// 970/1940 = 0.5 and f2 = 670/500 = 1.34, so the scale is 0.5.
				float f1 = (float)(layoutRect.Width - pStart.X) / (float)mapImg.Width;
				float f2 = (float)(layoutRect.Height - pStart.Y) / (float)mapImg.Height;
				if ((f1 < 1.0f) || (f2 < 1.0f))
				{
					if (f1 < f2)
					{
						tmpscale = f1;
					}
					else
					{
						tmpscale = f2;
					}
				}	
				g.ScaleTransform(tmpscale, tmpscale);		
				// Under the scale transform the position is divided by the scale, so the image
				// still starts at p1 on the page.
				g.DrawImage(mapImg, new Point((int)(p1.X / tmpscale), (int)(p1.Y / tmpscale)));
				g.ScaleTransform(1.0f,1.0f);
				return false;
			}
			else
			{
				// Splits once, on the first map page, passing 96% of the remaining area to the
				// splitter; later pages take the next tile.
				if (splitImages == null)
				{
					Rectangle tmprect = layoutRect;
					tmprect.Width = (int)(tmprect.Width * 0.96f);
					tmprect.Height = (int)(tmprect.Height * 0.96f);
					splitImages = MiroZaFunctions.Imgsplitter(mapImg, tmprect);
				}
				if (splitImages.Count != 0)
				{	
					// Draws the first remaining tile and removes it. After the last tile the list
					// goes back to null, so a later run splits the map again.
					g.DrawImage((Image)splitImages[0],p1);
					splitImages.RemoveAt(0);
					if (splitImages.Count > 0)
					{ 
						return true;
					}
					else
					{
						splitImages = null;
						return false;
					}
				}
				else
				{
					// No tiles: the section ends without drawing a map.
					return false;
				}
			}
		}

		/// <summary>
		/// Prints the operation log across pages. Each call walks all entries in dictionary order,
		/// skipping keys already printed and automatic entries unless they were chosen. When an
		/// entry does not fit, the page ends with true, and the next call resumes at that entry.
		/// </summary>
		private bool printEtb()
		{
			p1 = pStart;
			DrawHeadline();
			DrawBottomString();
			// printedObjects holds the title, once drawn, and the keys already printed in this
			// section. An empty list means this is the first page of the section, so the title
			// is drawn only there, even when no entry fits below it.
			if (printedObjects.Count == 0) 
			{
				g.DrawString("Einsatztagebuch", theHeadlineFont,theBrush,p1);
				p1.Y = p1.Y + theHeadlineFont.Height + 10;
				layoutRect.Height = layoutRect.Height - p1.Y;
				printedObjects.Add("Einsatztagebuch");
			}
			
			foreach (KeyValuePair<int, MiroZaEtbEintrag>kvp in projectetb)
			{
				if (printedObjects.Contains(kvp.Key) == false)
				{
					if ((kvp.Value.Art != MiroZaEnumEtbEntryType.automatisch) || (bPrintAutoEntr == true))
					{
						text1 = kvp.Key.ToString();
						text2 = kvp.Value.Zeitpunkt.ToString();
						// Supplements show the Parent value after "Ergänzung zu:" in place of the
						// type name.
						if (kvp.Value.Art == MiroZaEnumEtbEntryType.ergaenzung)
						{
							text3 = "Ergänzung zu: " + kvp.Value.Parent;
						}
						else
						{
							text3 = kvp.Value.Art.ToString();
						}
						text4 = "Inhalt:\n\r" + kvp.Value.Inhalt;
						text5 = "Bemerkungen:\n\r" + kvp.Value.Bemerkungen;
						text6 = "Anhang:\n\r" + kvp.Value.Anhang;
						// The capture time is shown only when it differs from the entry time.
						if (kvp.Value.Zeitpunkt != kvp.Value.Zeitstempel)
						{
							text7 = "Erfasst:\n\r" + kvp.Value.Zeitstempel.ToString();
						}
						else
						{
							text7 = String.Empty;
						}

						if (printEtbEntry() == false)
						{
							DrawBottomString();
							return true;
						}
						else
						{
							// A key is recorded only after its entry is drawn, so an entry that
							// did not fit comes first on the next page.
							printedObjects.Add (kvp.Key);
						}
					}
				}
			}
			printedObjects.Clear();
			return false;
		}

		/// <summary>
		/// Prints the personnel table: a header row, a line under it, one row per element whose key
		/// starts with mainNode1 and whose status is not nicht_verfuegbar, and finally a total row.
		/// A row that does not fit ends the page with true; the next call repeats the header row
		/// and continues after the keys already printed.
		/// </summary>
		private bool printPersonal()
		{
			p1 = pStart;
			
			DrawHeadline();
			DrawBottomString();
			if (printedObjects.Count == 0) 
			{
				g.DrawString("Personalübersicht", theHeadlineFont,theBrush,p1);
				p1.Y = p1.Y + theHeadlineFont.Height + 10;
				layoutRect.Height = layoutRect.Height - theHeadlineFont.Height - 10;
			}
			// Header row texts; printPersEntry recognises "Rufname" and draws no symbol for it.
			text1 = "Rufname";
			text2 = "Staerke";
			text3 = "Status";
			text4 = "Zeitpunkt";
			text5 = "Erreichbarkeit";
			text6 = "Ort";
			indent = 0;
			printPersEntry();
			tmpP1 = p1;
			tmpP2 = p1;
			tmpP1.Y = tmpP2.Y = p1.Y;
			tmpP2.X = tmpP2.X + layoutRect.Width;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			p1.Y = p1.Y + 2;
			layoutRect.Height = layoutRect.Height - (int)thePenBorderMedium.Width - 2;
			foreach (KeyValuePair<string, MiroZaTaktischesElement>kvp in projectpersonal)
			{
				if (((kvp.Key).StartsWith(MiroZaConstants.mainNode1)) && ((kvp.Value.Status != MiroZaEnumStatus.nicht_verfuegbar))
				    && (printedObjects.Contains(kvp.Key) == false))
				{
					text1 = kvp.Value.Rufname;
					text2 = kvp.Value.Staerke.ToString();
					text2 = text2 + " (" + kvp.Value.AGT + ")";
					text3 = kvp.Value.Status.ToString();
					text4 = "";
					// Builds a day, hour and minute stamp of two digits each; day 5 at 9:07 gives
					// "050907".
					if (kvp.Value.Zeitpunkt.Day < 10) 
					{
						text4 = text4 + "0" + kvp.Value.Zeitpunkt.Day;
					}
					else
					{
						text4 = text4 + kvp.Value.Zeitpunkt.Day;
					}
					if (kvp.Value.Zeitpunkt.Hour < 10) 
					{
						text4 = text4 + "0" + kvp.Value.Zeitpunkt.Hour;
					}
					else
					{
						text4 = text4 + kvp.Value.Zeitpunkt.Hour;
					}
					if (kvp.Value.Zeitpunkt.Minute < 10) 
					{
						text4 = text4 + "0" + kvp.Value.Zeitpunkt.Minute;
					}
					else
					{
						text4 = text4 + kvp.Value.Zeitpunkt.Minute;
					}								
					text5 = kvp.Value.Erreichbarkeit;
					text6 = kvp.Value.Ort;
					String[] tmpKeys = kvp.Key.Split('\\');
					// A key of two parts, such as "A\B", gives indent 0; each further part adds
					// one level.
					indent = tmpKeys.Length - 2;
					detImg = kvp.Value.Zeichen.BildDatei;
					if (printPersEntry() == false)
					{
						DrawBottomString();
						return true;
					}
					else
					{
						printedObjects.Add (kvp.Key);
					}
				}
			}
			// The total row is printed after the last member, on the page where the list ends, or
			// on the next page when no line is left there.
			// Empty fields and indent 0 keep the texts of the previous row from showing in it.
			text1 = text2 = text3 = text4 = text5 = text6 = text7 = text8 = text9 = String.Empty;
			detImg = null;
			indent = 0;
			text1 = "Gesamtstärke";
			text2 = gStaerke.ToString();
			text2 = text2 + " (" + gAgt.ToString() + ")";
			// If the total row does not fit, printedObjects is kept, so the next page skips every
			// member and prints only the header row and the total.
			if (printPersEntry() == false)
			{
				return true;
			}
			printedObjects.Clear();
			return false;
		}

		/// <summary>
		/// Prints the orders the way printEtb prints the log: title once, then each order not yet
		/// in printedObjects, resuming on the next page at the first one that did not fit.
		/// </summary>
		private bool printAuftr()
		{
			p1 = pStart;
			
			DrawHeadline();
			DrawBottomString();


			if (printedObjects.Count == 0) 
			{
				g.DrawString("Auftragsübersicht", theHeadlineFont,theBrush,p1);
				p1.Y = p1.Y + theHeadlineFont.Height + 10;
				layoutRect.Height = layoutRect.Height - p1.Y;
				printedObjects.Add("Auftragsübersicht");
			}
			foreach (KeyValuePair<int, MiroZaAuftrag>kvp in projectAuftr)
			{
				if (printedObjects.Contains(kvp.Key) == false)
				{
					text1 = kvp.Key.ToString();
					text2 = "Verfasser: " + kvp.Value.Verfasser;
					text3 = "Absender: " + kvp.Value.Absender;
					text4 = "Eingang:   " + kvp.Value.Eingang.ToString();
					text5 = "Status: " + kvp.Value.Status.ToString();
					text6 = "Übemittlung: " + kvp.Value.Ueberm.ToString();
					// An outgoing time equal to the received time is shown as "-".
					if (kvp.Value.Ausgang == kvp.Value.Eingang)
					{
						text7 = "Ausgang: -";
					}
					else
					{
						text7 = "Ausgang: " + kvp.Value.Ausgang.ToString();
					}
					text8 = "Empfänger:\n\r";
					text9 = "Inhalt:\n\r" + kvp.Value.Inhalt;
					// Recipients are listed by call sign, one per line, after the heading.
					foreach (MiroZaTaktischesElement fte in kvp.Value.Empfaenger)
					{
						text8 = text8 + fte.Rufname + "\n\r";
					}
					if (printAuftrEntry() == false)
					{
						DrawBottomString();
						return true;
					}
					else
					{
						printedObjects.Add (kvp.Key);
					}
				}
			}
			printedObjects.Clear();
			return false;
		}

		/// <summary>
		/// Draws one log entry as a box. A left column 120 wide holds number, time, type and
		/// capture time; the right column stacks content, remarks and attachment, each as tall as
		/// its wrapped text plus 4. Returns false without drawing when the box is taller than the
		/// remaining height; otherwise it moves p1 and takes the box height from the remaining
		/// height.
		/// </summary>
		private bool printEtbEntry()
		{
			int cutLength;
			w1 = 120;
			w2 = layoutRect.Width - w1 - 10;
			h1 = (int)(g.MeasureString(text4,theFont,w2,strFormat)).Height + 4;
			h2 = (int)(g.MeasureString(text5,theFont,w2,strFormat)).Height + 4;
			h3 = (int)(g.MeasureString(text6,theFont,w2,strFormat)).Height + 4;
			hg = h1 + h2 + h3;
			// Shortens content by a tenth, remarks and attachment by a fifth per pass until the
			// entry fits on an empty page, less 75. Without this, an entry taller than a page would
			// never fit, and every page would end without printing it.
			while (hg > maxHeightPage - 75)
			{
				// Example: a content of 1000 characters drops to 900, then 810, while a remarks
				// text of 500 drops to 400.
				cutLength = text4.Length / 10;
				text4 = text4.Substring(0,text4.Length - cutLength);
				cutLength = text5.Length / 5;
				text5 = text5.Substring(0,text5.Length - cutLength);
				cutLength = text6.Length / 5;
				text6 = text6.Substring(0,text6.Length - cutLength);
				h1 = (int)(g.MeasureString(text4,theFont,w2,strFormat)).Height + 4;
				h2 = (int)(g.MeasureString(text5,theFont,w2,strFormat)).Height + 4;
				h3 = (int)(g.MeasureString(text6,theFont,w2,strFormat)).Height + 4;
				hg = h1 + h2 + h3;
			}			
			// Remarks and attachment cut down to no more than their heading keep just the
			// heading, without a dangling line break.
			if (text5.Length < 13)
			{
				text5 = "Bemerkungen:";
			}
			if (text6.Length < 8)
			{
				text6 = "Anhang:";
			}
			// All helper points start at the entry's top-left and are then moved to their cells.
			p2 = p3 = p4 = p5 = p6 = p7 = p1;
			w1 = 120;
			w2 = layoutRect.Width - w1 - 10;
			h1 = (int)(g.MeasureString(text4,theFont,w2,strFormat)).Height + 4;
			h2 = (int)(g.MeasureString(text5,theFont,w2,strFormat)).Height + 4;
			h3 = (int)(g.MeasureString(text6,theFont,w2,strFormat)).Height + 4;
			wg = w1 + w2;
			hg = h1 + h2 + h3;
			tmpRect = new Rectangle(p1, new Size(wg, hg));
			if (tmpRect.Height > layoutRect.Height)
			{
				return false;
			}
			g.DrawRectangle(thePenBorderThick, Rectangle.Round(tmpRect));
			tmpP1 = p1;
			tmpP2 = p1;
			// Vertical line between the columns; its top end becomes the content cell origin p5.
			tmpP1.X = tmpP2.X = tmpP1.X + w1;
			tmpP2.Y = tmpP2.Y + hg;
			p5 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			tmpP1 = p1;
			tmpP2 = p1;
			tmpP1.X = tmpP1.X + w1;
			tmpP2.X = tmpP2.X + wg;
			// Row lines after h1 and after h1 plus h2 give the origins of the remarks and
			// attachment cells.
			tmpP1.Y = tmpP2.Y = tmpP2.Y + h1;
			p6 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			tmpP1.Y = tmpP2.Y = tmpP2.Y + h2;
			p7 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			// Every cell origin is inset 2 units from its lines.
			p5.X = p5.X + 2;
			p5.Y = p5.Y + 2;
			p6.X = p6.X + 2;
			p6.Y = p6.Y + 2;
			p7.X = p7.X + 2;
			p7.Y = p7.Y + 2;
			p2.Y = p1.Y + 2;
			// In the left column the number sits at the top in the larger font, time and type
			// below it, and the capture time is aligned to the bottom of the box.
			p3.Y = p1.Y + theSubHeadlineFont.Height + 2;
			p4.Y = p3.Y + theFont.Height;
			p8.Y = p1.Y + hg - (int)(g.MeasureString(text7,theFont)).Height - 2;
			// Each left-column text is centred: half of w1 less half the measured width.
			p2.X = p1.X + (int)((w1/2) - (g.MeasureString(text1,theSubHeadlineFont).Width / 2));
			p3.X = p1.X + (int)((w1/2) - (g.MeasureString(text2,theFont).Width / 2));
			p4.X = p1.X + (int)((w1/2) - (g.MeasureString(text3,theFont).Width / 2));
			p8.X = p1.X + (int)((w1/2) - (g.MeasureString(text7,theFont).Width / 2));
			g.DrawString(text1,theSubHeadlineFont,theBrush,p2);
			g.DrawString(text2,theFont,theBrush,p3);
			g.DrawString(text3,theFont,theBrush,p4);
			g.DrawString(text7,theFont,theBrush,p8);
			tmpRectF.Location = p5;
			tmpRectF.Size = new SizeF(w2 - 4, h1 - 4);
			g.DrawString(text4,theFont,theBrush,tmpRectF,strFormat);		
			tmpRectF.Location = p6;
			tmpRectF.Size = new SizeF(w2 - 4, h2 - 4);
			g.DrawString(text5,theFont,theBrush,tmpRectF,strFormat);
			tmpRectF.Location = p7;
			tmpRectF.Size = new SizeF(w2 - 4, h3 - 4);
			g.DrawString(text6,theFont,theBrush,tmpRectF,strFormat);
			layoutRect.Height = layoutRect.Height - hg;
			p1.Y = p1.Y + hg;
			return true;
		}

		/// <summary>
		/// Same box layout as printEtbEntry, but instead of shortening an entry to fit a page it
		/// caps content at 5000 and remarks at 2000 characters.
		/// </summary>
		private bool printExtEtbEntry()
		{
			if (text4.Length > 5000)
			{
				text4 = text4.Substring(0,5000);
			}
			if (text5.Length > 2000)
			{
				text5 = text5.Substring(0,2000);
			}
			p2 = p3 = p4 = p5 = p6 = p7 = p1;
			w1 = 120;
			w2 = layoutRect.Width - w1 - 10;
			h1 = (int)(g.MeasureString(text4,theFont,w2,strFormat)).Height + 4;
			h2 = (int)(g.MeasureString(text5,theFont,w2,strFormat)).Height + 4;
			h3 = (int)(g.MeasureString(text6,theFont,w2,strFormat)).Height + 4;
			wg = w1 + w2;
			hg = h1 + h2 + h3;
			tmpRect = new Rectangle(p1, new Size(wg, hg));
			if (tmpRect.Height > layoutRect.Height)
			{
				return false;
			}
			g.DrawRectangle(thePenBorderThick, Rectangle.Round(tmpRect));
			tmpP1 = p1;
			tmpP2 = p1;
			tmpP1.X = tmpP2.X = tmpP1.X + w1;
			tmpP2.Y = tmpP2.Y + hg;
			p5 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			tmpP1 = p1;
			tmpP2 = p1;
			tmpP1.X = tmpP1.X + w1;
			tmpP2.X = tmpP2.X + wg;
			tmpP1.Y = tmpP2.Y = tmpP2.Y + h1;
			p6 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			tmpP1.Y = tmpP2.Y = tmpP2.Y + h2;
			p7 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			p5.X = p5.X + 2;
			p5.Y = p5.Y + 2;
			p6.X = p6.X + 2;
			p6.Y = p6.Y + 2;
			p7.X = p7.X + 2;
			p7.Y = p7.Y + 2;
			p2.Y = p1.Y + 2;
			p3.Y = p1.Y + theSubHeadlineFont.Height + 2;
			p4.Y = p3.Y + theFont.Height;
			p8.Y = p1.Y + hg - (int)(g.MeasureString(text7,theFont)).Height - 2;
			p2.X = p1.X + (int)((w1/2) - (g.MeasureString(text1,theSubHeadlineFont).Width / 2));
			p3.X = p1.X + (int)((w1/2) - (g.MeasureString(text2,theFont).Width / 2));
			p4.X = p1.X + (int)((w1/2) - (g.MeasureString(text3,theFont).Width / 2));
			p8.X = p1.X + (int)((w1/2) - (g.MeasureString(text7,theFont).Width / 2));
			g.DrawString(text1,theSubHeadlineFont,theBrush,p2);
			g.DrawString(text2,theFont,theBrush,p3);
			g.DrawString(text3,theFont,theBrush,p4);
			g.DrawString(text7,theFont,theBrush,p8);
			tmpRectF.Location = p5;
			tmpRectF.Size = new SizeF(w2 - 4, h1 - 4);
			g.DrawString(text4,theFont,theBrush,tmpRectF,strFormat);		
			tmpRectF.Location = p6;
			tmpRectF.Size = new SizeF(w2 - 4, h2 - 4);
			g.DrawString(text5,theFont,theBrush,tmpRectF,strFormat);
			tmpRectF.Location = p7;
			tmpRectF.Size = new SizeF(w2 - 4, h3 - 4);
			g.DrawString(text6,theFont,theBrush,tmpRectF,strFormat);
			layoutRect.Height = layoutRect.Height - hg;
			p1.Y = p1.Y + hg;
			return true;
		}

		/// <summary>
		/// Draws one order as a box with a 60-wide number column. The right side has three rows:
		/// author and sender above the received time, then status, transmission and outgoing time
		/// on one line, then a bottom row split at 250 into recipients and content. Returns false
		/// without drawing when the box does not fit the remaining height.
		/// </summary>
		private bool printAuftrEntry()
		{
			int hEmpf;
			p2 = p3 = p4 = p5 = p6 = p7 = p1;
			w1 = 60;
			w2 = layoutRect.Width - w1 - 10;
			h1 = (int)(g.MeasureString(text2,theFont,w2,strFormat)).Height;
			// The first row holds two lines, author and received time with the sender beside them,
			// plus 6.
			h1 = h1 + (int)(g.MeasureString(text4,theFont,w2,strFormat)).Height + 6;
			h2 = (int)(g.MeasureString(text5,theFont,w2,strFormat)).Height + 4;
			hEmpf = (int)(g.MeasureString(text8,theFont,w2,strFormat)).Height + 4;
			// Content is measured 254 narrower, as the recipient column takes 250 plus the insets.
			h3 = (int)(g.MeasureString(text9,theFont,w2 - 250 - 4,strFormat)).Height + 4;
			// Shortens the taller of content and recipients by a tenth per pass until the order
			// fits on an empty page, less 75, as printEtbEntry does. Else it would never fit.
			while (h1 + h2 + Math.Max(hEmpf, h3) > maxHeightPage - 75)
			{
				if (hEmpf > h3)
				{
					text8 = text8.Substring(0,text8.Length - text8.Length / 10);
					hEmpf = (int)(g.MeasureString(text8,theFont,w2,strFormat)).Height + 4;
				}
				else
				{
					text9 = text9.Substring(0,text9.Length - text9.Length / 10);
					h3 = (int)(g.MeasureString(text9,theFont,w2 - 250 - 4,strFormat)).Height + 4;
				}
			}
			// The bottom row is as tall as the taller of recipients and content.
			if (hEmpf > h3)
			{
				h3 = hEmpf;
			}
			wg = w1 + w2;
			hg = h1 + h2 + h3;
			tmpRect = new Rectangle(p1, new Size(wg, hg));
			if (tmpRect.Height > layoutRect.Height)
			{
				return false;
			}
			g.DrawRectangle(thePenBorderThick, Rectangle.Round(tmpRect));
			tmpP1 = p1;
			tmpP2 = p1;
			tmpP1.X = tmpP2.X = tmpP1.X + w1;
			tmpP2.Y = tmpP2.Y + hg;
			p3 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			tmpP1 = p1;
			tmpP2 = p1;
			tmpP1.X = tmpP1.X + w1;
			tmpP2.X = tmpP2.X + wg;
			tmpP1.Y = tmpP2.Y = tmpP2.Y + h1;
			p6 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			tmpP1.Y = tmpP2.Y = tmpP2.Y + h2;
			p9 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			tmpP2.Y = tmpP2.Y + h3;
			// Vertical line at w1 plus 250 splits the bottom row; its top becomes the content cell
			// origin p10, and the transmission text also starts at that x.
			tmpP1.X = tmpP2.X = p1.X + w1 + 250;
			p10 = tmpP1;
			g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			p2.Y = p1.Y + 2;
			p2.X = p1.X + (int)((w1/2) - (g.MeasureString(text1,theSubHeadlineFont).Width / 2));
			g.DrawString(text1,theSubHeadlineFont,theBrush,p2);
			p3.Y = p3.Y + 2;
			p3.X = p3.X + 2;
			g.DrawString(text2,theFont,theBrush,p3);
			p4.X = p3.X;
			p4.Y = p3.Y + theFont.Height + 2;
			g.DrawString(text3,theFont,theBrush,p4);
			p5.Y = p4.Y;
			// These x positions are counted from the page origin, not from p1: wg less 200.
			p5.X = wg - 200;
			g.DrawString(text4,theFont,theBrush,p5);
			p6.Y = p6.Y + 2;
			p6.X = p6.X + 2;
			g.DrawString(text5,theFont,theBrush,p6);
			p7.Y = p6.Y;
			p7.X = p10.X;
			g.DrawString(text6,theFont,theBrush,p7);
			p8.Y = p6.Y;			
			p8.X = wg - 200;
			g.DrawString(text7,theFont,theBrush,p8);
			p9.Y = p9.Y + 2;
			p9.X = p9.X + 2;
			tmpRectF.Location = p9;
			// The recipient cell is 246 wide, the 250 column less the 2-unit insets on both sides.
			tmpRectF.Size = new SizeF(246, h3 - 4);
			g.DrawString(text8,theFont,theBrush,tmpRectF,strFormat);
			p10.Y = p10.Y + 2;
			p10.X = p10.X + 2;
			tmpRectF.Location = p10;
			tmpRectF.Size = new SizeF(w2 - 4 - 250, h3 - 4);
			g.DrawString(text9,theFont,theBrush,tmpRectF,strFormat);
			layoutRect.Height = layoutRect.Height - hg;
			p1.Y = p1.Y + hg;
			return true;
		}

		/// <summary>
		/// Draws one table row from text1 to text6 at fixed twelfths of the width: the name from
		/// the left with its indent, strength at 5/12, status 6/12, time 7/12, reachability 8/12,
		/// place 10/12. Returns false without drawing when less than one text height remains.
		/// </summary>
		private bool printPersEntry()
		{
			int nameWidth;
			int staerkeX;
			int nameEnd;
			p2 = p3 = p4 = p5 = p6 = p7 = p1;
				
			if (theFont.Height > layoutRect.Height)
			{
				return false;
			}
			p2.Y = p3.Y = p4.Y = p5.Y = p6.Y = p7.Y = p1.Y + 2;
			nameWidth = (int)(g.MeasureString(text1,theFont).Width);
			// The name ends at its width plus 10 per indent level plus one text height for the
			// symbol. If that reaches the strength column, the name is prefixed with "../" and
			// right-aligned against it. Example: width 1200 puts strength at 30 + 500 = 530; a
			// name 480 wide at indent 3 with text height 13 ends at 553, so it starts at 530 - 480
			// - 10 - 13 = 27.
			nameEnd = nameWidth + p1.X + 10 * indent + theFont.Height;
			staerkeX = p1.X + (layoutRect.Width / 12) * 5;
			if (nameEnd > staerkeX)
			{
				text1 = text1.Insert(0,"../");
				p2.X = p1.X + (layoutRect.Width / 12) * 5 - nameWidth - 10 - theFont.Height;
			}
			else
			{
				p2.X = p1.X + 10 * indent + theFont.Height;
			}
			p3.X = p1.X + (layoutRect.Width / 12) * 5;
			p4.X = p1.X + (layoutRect.Width / 12) * 6;
			p5.X = p1.X + (layoutRect.Width / 12) * 7;
			p6.X = p1.X + (layoutRect.Width / 12) * 8;
			p7.X = p1.X + (layoutRect.Width / 12) * 10;
			tmpP1 = new Point(p1.X + 3,p2.Y - 2);
			tmpP2 = new Point(p1.X + 3,p2.Y + 2 + theFont.Height);
			tmpP3 = new Point(p1.X + 3,p2.Y + theFont.Height / 2);
			tmpP4 = new Point(p2.X - 1,p2.Y + theFont.Height / 2);
			if (text1 != "Rufname")
			{
				// Member rows get the symbol one text height left of the name, 4 units smaller
				// than a line.
				tmpP4.Y = p2.Y + 2;
				tmpP4.X = p2.X - theFont.Height + 2;
				if (detImg != null )
				{
					g.DrawImage(detImg,tmpP4.X,tmpP4.Y,(theFont.Height - 4),(theFont.Height - 4));
				}
			}
			else
			{
				// The header row has no symbol, so its label moves left by that height to line up
				// with the symbols.
				p2.X = p2.X - theFont.Height;
			}
			g.DrawString(text1,theFont,theBrush,p2);
			g.DrawString(text2,theFont,theBrush,p3);
			g.DrawString(text3,theFont,theBrush,p4);
			g.DrawString(text4,theFont,theBrush,p5);
			g.DrawString(text5,theFont,theBrush,p6);
			g.DrawString(text6,theFont,theBrush,p7);
			// Every row except the total gets a separator line below it.
			if (text1 != "Gesamtstärke")
			{
				tmpP1 = p1;
				tmpP2 = p1;
				tmpP1.Y = tmpP1.Y + theFont.Height + 4;
				tmpP2.Y = tmpP1.Y;
				tmpP2.X += layoutRect.Width;	
				g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
			}
			// The height budget also takes the pen width, while p1 moves by one text height plus
			// 2.
			layoutRect.Height = layoutRect.Height - theFont.Height - (int)(thePenBorderMedium.Width) - 2;
			p1.Y = p1.Y + theFont.Height + 2;
			return true;
		}

		/// <summary>
		/// Runs once per job before the first page: copies the chosen sections into the working
		/// flags and starts the page count.
		/// </summary>
		private void printDocumentProject_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			bPD = bPrintData;
			bPM = bPrintMap;
			bPP = bPrintPers;
			bPE = bPrintEtb;
			bPA = bPrintAuftr;
			actPage = 1;
			strFormat.Trimming = StringTrimming.Word;
		}

		/// <summary>
		/// Runs before each page and chooses orientation by the section about to print: the cover
		/// in portrait, a single-page map in landscape when wider than tall, personnel in
		/// landscape, the rest as the printer default. It then resets the layout area and footer
		/// position for the page.
		/// </summary>
		private void printDocumentProject_QueryPageSettings(object sender, System.Drawing.Printing.QueryPageSettingsEventArgs e)
		{
			if (bPD == true)
			{
				e.PageSettings.Landscape = false;
			}
			else if (bPM == true)
			{
				// The map bitmap is drawn once, at the first map page, and reused for the later
				// tiles.
				if (mapImg == null)
				{
					drawMapImg();
				}
				if (bMapSinglePage == true)
				{
					if (mapImg.Width > mapImg.Height)
					{
						e.PageSettings.Landscape = true;
					}
					else
					{
						e.PageSettings.Landscape = false;
					}
				}
			}
			else if (bPP == true)
			{
				e.PageSettings.Landscape = true;
			}
			else
			{
				e.PageSettings.Landscape = e.PageSettings.PrinterSettings.DefaultPageSettings.Landscape;
			}
			layoutRect = Rectangle.Round(e.PageSettings.PrintableArea);
			// Mono leaves PrintableArea empty; the paper's own size, also portrait, serves then.
			if (layoutRect.IsEmpty)
			{
				layoutRect = new Rectangle(0, 0, e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height);
				textInPoints = !printDocumentProject.PrintController.IsPreview;
			}
			// The area is taken in portrait terms, so a landscape page swaps width and height
			// below.
			layoutRect.Width = layoutRect.Width - pStart.X;
			layoutRect.Height = layoutRect.Height - pStart.Y;
			if(e.PageSettings.Landscape == true)
			{
				pStart = new Point (30,30);
				int width = layoutRect.Width;
				layoutRect.Width = layoutRect.Height;
				layoutRect.Height = width;
			}
			else
			{
				pStart = new Point (30,30);
			}
			bottomPoint.X = pStart.X;
			// The footer sits 10 below the layout height; maxHeightPage keeps the full height
			// before the header and footer take their share.
			bottomPoint.Y = layoutRect.Height + 10;				
			maxHeightPage = layoutRect.Height;	
		}
	
		/// <summary>
		/// Sorts the project list by exact runtime type into the personnel dictionary, a plain
		/// ArrayList of map objects, the log, the orders and the operation data; a later object of
		/// the same type replaces an earlier one. The map list then gets those map objects,
		/// followed by every personnel element whose map id is 1.
		/// </summary>
		private void distributeObjects (ArrayList projectobjects)
		{
			ArrayList TES = new ArrayList();
			projectmap = new ArrayList();
			foreach (object projectobject in projectobjects)
			{
				if (projectobject.GetType() == typeof(System.Collections.Generic.SortedDictionary <string, MiroZaTaktischesElement>))
				{
					projectpersonal = (System.Collections.Generic.SortedDictionary <string, MiroZaTaktischesElement>)projectobject;
				}
				if (projectobject.GetType() == typeof(ArrayList))
				{
					TES = (ArrayList)projectobject;
				}
				if (projectobject.GetType() == typeof(Dictionary<int,MiroZaEtbEintrag>))
				{
					projectetb = (Dictionary<int,MiroZaEtbEintrag>)projectobject;
				}
				if (projectobject.GetType() == typeof(Dictionary<int,MiroZaAuftrag>))
				{
					projectAuftr = (Dictionary<int,MiroZaAuftrag>)projectobject;
				}
				if (projectobject.GetType() == typeof(MiroZaEinsatzdaten))
				{
					eData = (MiroZaEinsatzdaten)projectobject;
				}
			}
			foreach (object map in TES)
			{
				projectmap.Add (map);
			}
			foreach (KeyValuePair<string, MiroZaTaktischesElement>kvp in projectpersonal)
			{
				MiroZaTaktischesElement fte = kvp.Value;
				if (fte.getMapId() == 1)
				{
					projectmap.Add (fte);
				}
			}
		}

		/// <summary>
		/// Creates the dialogs and the document and wires the three document events. Page ranges,
		/// current page and selection are turned off in the printer dialog, so every page of the
		/// job prints.
		/// </summary>
		private void InitializeComponent()
		{
			printPreviewDialogMain = new System.Windows.Forms. PrintPreviewDialog();
			printDialogMain = new System.Windows.Forms. PrintDialog();
			printDocumentProject = new System.Drawing.Printing.PrintDocument();
			printPreviewDialogMain.AutoScrollMargin = new System.Drawing.Size(0, 0);
			printPreviewDialogMain.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			printPreviewDialogMain.ClientSize = new System.Drawing.Size(400, 300);
			printPreviewDialogMain.Enabled = true;
			printPreviewDialogMain.Name = "printPreviewDialog1";
			printPreviewDialogMain.Visible = false;
			printDialogMain.UseEXDialog = true;
			printDialogMain.AllowSomePages = false;
			printDialogMain.AllowCurrentPage = false;
			printDialogMain.AllowSelection = false;
			printDocumentProject.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintManager);
			printDocumentProject.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocumentProject_BeginPrint);
			printDocumentProject.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocumentProject_QueryPageSettings);
		}

		/// <summary>
		/// Draws the optional header: the organisation at left, the unit centred in a larger bold
		/// font, the head image 40 by 40 near the right edge, then a thick line across. p1 ends 10
		/// below the line.
		/// </summary>
		private void DrawHeadline()
		{
			if (headLine)
			{
				Font fNameFont = new Font("Microsoft Sans Serif", 12);
				Font bNameFont = new Font("Microsoft Sans Serif", 14, FontStyle.Bold);
				p1 = pStart;
				p1.Y = p1.Y + 10;
				g.DrawString(organisation,fNameFont,theBrush,p1);
				p1.X = layoutRect.Width / 2;
				// Moves up by the difference in font heights, so the larger unit text ends on the
				// same bottom line as the organisation.
				p1.Y = p1.Y + fNameFont.Height - bNameFont.Height;
				p1.X = p1.X - (int)(g.MeasureString(einheit, bNameFont).Width / 2);
				g.DrawString(einheit,bNameFont,theBrush,p1);
				p1.X = layoutRect.Width - 10;
				p1.Y = p1.Y - 15;
				Image hImage = headImg;
				if (hImage != null)
				{
					g.DrawImage(hImage,p1.X,p1.Y,40,40);
				}
				p1.Y = p1.Y + 20 + theSubHeadlineFont.Height + 2;
				p1.X = pStart.X;
				p2 = p1;
				p2.X = p2.X + layoutRect.Width;
				g.DrawLine(thePenBorderThick,p1,p2);
				p1.Y = p1.Y + 10;
				// Takes from the remaining height what the header used, from pStart down to p1.
				layoutRect.Height = layoutRect.Height - p1.Y + pStart.Y;
				fNameFont.Dispose();
				bNameFont.Dispose();
			}
		}
		
		/// <summary>
		/// Draws the optional footer at bottomPoint: a line across, then at left the application
		/// name and, if chosen, the file name, shown as "Unbenannt" when there is none. At right
		/// comes the page number, with date and time before it if chosen.
		/// </summary>
		private void DrawBottomString()
		{
			if (bottomLine == true)
			{
				string pageText = "Seite  " + actPage.ToString();
				string dateText = DateTime.Now.ToShortDateString() + " , " + DateTime.Now.ToShortTimeString() + " - ";
				string appText = MiroZaConstants.ApplicationName;
				string fileText;
				if (filename != null)
				{
					fileText = " - " + filename;
				}
				else
				{
					fileText = " - Unbenannt";
				}
				tmpP1 = bottomPoint;
				tmpP1.Y = tmpP1.Y - 2;
				tmpP2 = tmpP1;
				tmpP2.X = tmpP2.X + layoutRect.Width;
				g.DrawLine(thePenBorderMedium,tmpP1,tmpP2);
				bottomString = appText;
				if (showFilename == true)
				{
					bottomString = bottomString + fileText;
				}
				g.DrawString(bottomString,bottomFont,theBrush,bottomPoint);
				bottomString = pageText;
				if (showDate == true)
				{
					bottomString = bottomString.Insert(0,dateText);
				}
				tmpP1 = bottomPoint;
				// Right-aligned by moving the start left by the measured width.
				tmpP1.X = tmpP1.X + (int)(layoutRect.Width - g.MeasureString(bottomString,bottomFont).Width);
				g.DrawString(bottomString,bottomFont,theBrush,tmpP1);
				// Footer share: 2 above the line, the pen width, one footer line of text and 10.
				layoutRect.Height = layoutRect.Height - 2 - (int)(thePenBorderMedium.Width) - bottomFont.Height - 10;
			}
		}

		/// <summary>
		/// Fills the options dialog from the static header and footer settings and, on OK, stores
		/// all choices, the statics included. Returns true only when OK was pressed and at least
		/// one section is chosen.
		/// </summary>
		private bool GetPrintOptions()
		{
			MiroZaPrintOptDialog myOptdialog = new MiroZaPrintOptDialog();
			myOptdialog.cBKopf.Checked = headLine;
			myOptdialog.cBFuss.Checked = bottomLine;
			myOptdialog.tBOrg.Text = organisation;
			myOptdialog.tBEinheit.Text = einheit;
			myOptdialog.pBBild.Image = headImg;
			myOptdialog.cBDAtum.Checked = showDate;
			myOptdialog.cBDatei.Checked = showFilename;
			if(myOptdialog.ShowDialog() == DialogResult.OK)
			{
				bPrintData = myOptdialog.CBEinsatzdaten.Checked;
				bPrintMap = myOptdialog.cBLagekarte.Checked;
				bMapSinglePage = myOptdialog.rBSinglePage.Checked;
				bPrintRufname = myOptdialog.cBRufname.Checked;
				bPrintPers = myOptdialog.cBPersonal.Checked;
				bPrintEtb = myOptdialog.cBEtb.Checked;
				bPrintAutoEntr = myOptdialog.cBAutoEntry.Checked;
				bPrintAuftr = myOptdialog.cBAuftraege.Checked;
				headLine = myOptdialog.cBKopf.Checked;
				bottomLine = myOptdialog.cBFuss.Checked;
				organisation = myOptdialog.tBOrg.Text;
				einheit = myOptdialog.tBEinheit.Text;
				headImg = myOptdialog.pBBild.Image;
				showDate = myOptdialog.cBDAtum.Checked;
				showFilename = myOptdialog.cBDatei.Checked;
				if ((bPrintData == false) && (bPrintMap == false) && (bPrintPers == false) 
					&& (bPrintEtb == false) && (bPrintAuftr == false))
				{
					myOptdialog.Dispose();
					return false;
				}
                else
                {
                    myOptdialog.Dispose();
                    return true;
                }
            }
			else
			{
				myOptdialog.Dispose();
				return false;
			}
		}

		/// <summary>
		/// Renders all map objects into one bitmap sized to the furthest right and bottom edges of
		/// their rectangles, starting from 1 by 1. Example: rectangles ending at right 800 and
		/// bottom 600 give an 800 by 600 bitmap. Each object prints itself at offset 0,0, with call
		/// signs when that option is chosen.
		/// </summary>
		private void drawMapImg()
		{
			IEnumerator itr = projectmap.GetEnumerator();
			Rectangle maxrect = new Rectangle(1,1,1,1);
			while (itr.MoveNext())
			{
				Rectangle myRect = ((IFSoftGraphics)itr.Current).getRect();
				if (myRect.Right > maxrect.Right)
				{
					maxrect.Width = myRect.Right;
				}
				if (myRect.Bottom > maxrect.Bottom)
				{
					maxrect.Height = myRect.Bottom;
				}
			}
			mapImg = new Bitmap(maxrect.Width, maxrect.Height);
			Graphics tmpgraph = Graphics.FromImage(mapImg);
			itr = projectmap.GetEnumerator();
			while (itr.MoveNext())
			{
				IFSoftGraphics tmpgraphobject = (IFSoftGraphics)itr.Current;
				tmpgraphobject.getRect();
				tmpgraphobject.Print(tmpgraph,0,0,bPrintRufname);
			}
			tmpgraph.Save();
			tmpgraph.Dispose();
		}
	}
}
