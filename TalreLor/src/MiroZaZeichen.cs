using System;
using System.Drawing;

namespace TalreLor
{
    /// <summary>
    /// Taktisches Zeichen aus der Bibliothek oder aus einer Bilddatei
    /// </summary>
    [Serializable()]
    public class MiroZaZeichen
    {
        private Image bilddatei;
        private string bildname;
        private MiroZaEnumOrg organisation;
        private string bezorganisation;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="name">Name des Zeichens, Vorgabe für den Rufnamen</param>
        /// <param name="image">Bild des Zeichens</param>
        public MiroZaZeichen(string name, Image image)
        {
            bildname = name;
            bilddatei = image;
            organisation = MiroZaEnumOrg.Sonstige;
            bezorganisation = "";
        }

        /// <summary>
        /// Bild des Zeichens
        /// </summary>
        public Image BildDatei
        {
            get { return bilddatei; }
        }

        /// <summary>
        /// Name des Zeichens
        /// </summary>
        public string BildName
        {
            get { return bildname; }
        }

        /// <summary>
        /// Organisation des Zeichens, Sonstige wenn die Bibliothek keine nennt
        /// </summary>
        public MiroZaEnumOrg Organisation
        {
            get { return organisation; }
        }

        /// <summary>
        /// Bezeichnung der Organisation, wird in eine neue Einheit übernommen (außer bei Sonstige)
        /// </summary>
        public string BezOrganisation
        {
            get { return bezorganisation; }
        }
    }
}
