using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace TalreLor
{
	public partial class MiroZaStaerkeUebers : UserControl
	{
		/// <summary>
		/// Source elements, kept sorted by key. Keys are paths separated by backslashes.
		/// </summary>
		SortedDictionary<string, MiroZaTaktischesElement> dictionary = new SortedDictionary<string, MiroZaTaktischesElement>();
		/// <summary>
		/// Summed strength per status, as drawn. UpdateView rebuilds it completely.
		/// </summary>
		Dictionary<string, MiroZaStaerke> drawdict = new Dictionary<string, MiroZaStaerke>();

		public MiroZaStaerkeUebers()
		{
			InitializeComponent();
			lTitel.Text = MiroZaConstants.StaerkUerbsTitel;
			UpdateView();
		}

		[Browsable(false)]
		public SortedDictionary<string, MiroZaTaktischesElement> Dictionary
		{
			set
			{
				// Assigning a new dictionary rebuilds the view immediately. A null value makes
				// UpdateView throw.
				dictionary = value;
				UpdateView();
			}
		}

        void UpdateView()
        {
            // Füge den Status und die Stärken dem Zeichendictionary hinzu
            MiroZaStaerke std;
            MiroZaStaerke ergSt; //4ame schon vergeben
            string status;
            int childCounter = 0;

            drawdict.Clear();      

            foreach (KeyValuePair<string, MiroZaTaktischesElement> element in dictionary)
            {
                status = element.Value.Status.ToString(); //Status als "Prime" key für die Dictionary

                std = element.Value.Staerke; //Stärke
                
                // Only entries under "1 - Personal" count toward the overview.
                if (element.Key.StartsWith(MiroZaConstants.mainNode1)) 
                {						 
                    // Counts this element itself (nothing left after removing its key) plus every
                    // key below it after a backslash. A count of 1 means it has no sub-entries.
                    foreach (string sortKey in dictionary.Keys)
                    {
                        string dif = sortKey.Replace(element.Key, "");

                        if (sortKey.StartsWith(element.Key))
                        {
                            if (dif.StartsWith(@"\") || dif == "")
                            {
                                childCounter++;
                            }
                        }
                    }

					// Only entries without sub-entries are summed per status.
					if (childCounter == 1)				//identische Einträge von Status-Gruppen summieren, möglich, wenn es keine Unterelemente gibt
					{
						if (drawdict.TryGetValue(status, out ergSt))
						{							
							// The + operator builds a new object, so the element's own strength is
							// not changed. The entry is then replaced under the same status.
							MiroZaStaerke ges = ergSt + std;
							drawdict.Remove(status);	//doppelten Key aus dem Zeichen-Dictionary entfernen
							drawdict.Add(status, ges);  //und neu mit zusammgerechneter Stärke einfügen
						}
						else drawdict.Add(status, std);							
					}

					// Reset for the next "1 - Personal" element.
					childCounter = 0;	//bereit für den nächsten Durchlauf
                }
            }

            pStUbers.Refresh(); //akutalisiere das Panel
        }		

		private void pStUbers_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;	//Higfunktion
			Point drawPoint = new Point(5, 5);
			Font fox = new Font ("MicrosoftSansSerif",8.25f);			//Schrift normal
			Font bHeadFox = new Font("MicrosoftSansSerif", 8.25f, FontStyle.Bold);	//Schrift prime
			Brush pinsel = Brushes.Black;
			Size meassure = new Size(0, 0);

			int spaltencounter = 1;

			foreach (KeyValuePair<string, MiroZaStaerke> element in drawdict)
			{
				//Gesuct Platz damits besser passt
				meassure.Width = (int)g.MeasureString(element.Key, bHeadFox).Width + (int)g.MeasureString(element.Value.ToString(), fox).Width + 5;	//Breite des kompletten Eintrags
				meassure.Height = (int)g.MeasureString(element.Key, fox).Height;												//Höhe des Strings

				// When an entry does not fit in the remaining width, it moves down one line height
				// plus 5 pixels and starts again at X = 5.
				if (drawPoint.X + meassure.Width > pStUbers.Width)	//Wenn zu breit für die Zeile
				{
					drawPoint.Y += meassure.Height + 5;				//Zeilenvorschub ist die Zeilenhöhe
					drawPoint.X = 5;								//und links
					spaltencounter = 1;
				}

				//Ausgabe prime der Status
				g.DrawString(element.Key, bHeadFox, pinsel, drawPoint);	
				drawPoint.X = drawPoint.X + (int)g.MeasureString(element.Key, bHeadFox).Width + 5;

				//Ausgabe der Stärkezahl
				g.DrawString(element.Value.ToString(), fox, pinsel, drawPoint);
				// Entries start on a 180-pixel column grid: after the first entry X becomes 180,
				// then 360.
				drawPoint.X = spaltencounter * 180;
				spaltencounter++;
			}
			fox.Dispose();
			bHeadFox.Dispose();
		}
	}
}
