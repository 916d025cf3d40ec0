using System;

namespace TalreLor
{
    /// <summary>
    /// Eintrag im Notizbuch
    /// </summary>
    [Serializable()]
    public class MiroZaNotiz
    {
        private MiroZaEnumNotizTitel titel;
        private string text;
        private DateTime zeitpunkt;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiroZaNotiz(MiroZaEnumNotizTitel theTitel, string theText, DateTime theZeitpunkt)
        {
            titel = theTitel;
            text = theText;
            zeitpunkt = theZeitpunkt;
        }

        /// <summary>
        /// Art der Notiz
        /// </summary>
        public MiroZaEnumNotizTitel Titel
        {
            get { return titel; }
        }

        /// <summary>
        /// Text der Notiz
        /// </summary>
        public string Text
        {
            get { return text; }
        }

        /// <summary>
        /// Zeitpunkt der Notiz
        /// </summary>
        public DateTime Zeitpunkt
        {
            get { return zeitpunkt; }
        }
    }
}
