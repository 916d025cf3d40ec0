using System;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Erzeugt ein Control zur Anzeige und Bearbeitung der Einsatzdaten
    /// </summary>
    public partial class MiroZaEinsDatenCtrl : UserControl
    {
        private MiroZaEinsatzdaten daten;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiroZaEinsDatenCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Die angezeigten Einsatzdaten. Die Felder werden beim Setzen gefüllt, erst setData
        /// schreibt sie zurück.
        /// </summary>
        public MiroZaEinsatzdaten Daten
        {
            get
            {
                return daten;
            }
            set
            {
                daten = value;
                // The designer sets it from the form's resources, where it may be missing.
                if (daten != null)
                {
                    tBTitel.Text = daten.Einsatztitel;
                    tBOrt.Text = daten.Einsatzort;
                    tBFuehrer.Text = daten.Fuehrer;
                    tBVerfasser.Text = daten.Verfasser;
                    dTPBeginn.Value = daten.Einsatzbeginn;
                    dTPEnde.Value = daten.Einsatzende;
                    tBBeschreibung.Text = daten.Einsatzbeschreibung;
                    pBBild.Image = daten.Bild;
                    tBUebergaben.Text = daten.Uebergaben;
                }
            }
        }

        /// <summary>
        /// Schreibt die Felder in die Einsatzdaten zurück
        /// </summary>
        public void setData()
        {
            daten.Einsatztitel = tBTitel.Text;
            daten.Einsatzort = tBOrt.Text;
            // The setter logs a new commander as a handover.
            daten.Fuehrer = tBFuehrer.Text;
            daten.Verfasser = tBVerfasser.Text;
            daten.Einsatzbeginn = dTPBeginn.Value;
            daten.Einsatzende = dTPEnde.Value;
            daten.Einsatzbeschreibung = tBBeschreibung.Text;
            daten.Bild = pBBild.Image;
        }

        private void bBild_Click(object sender, EventArgs e)
        {
            // Cancelling the file dialog keeps the current picture.
            System.Drawing.Image theImage = MiroZaFunctions.ImageFromFile();
            if (theImage != null)
            {
                pBBild.Image = theImage;
            }
        }
    }
}
