/*
 * Serializable diary entry holding an entry time, a capture time, three text fields, a type and a
 * parent number. Each of the three constructors fixes the type: the parameterless one makes a
 * manual entry, the string one an automatic entry with its text, and the int one a supplement to
 * the given entry number.
 */
using System;
using System.ComponentModel;

namespace TalreLor
{
    /// <summary>
    /// Erzeugt ein MiroZaEtbEintrag-Objekt
    /// </summary>
    [Serializable()]
    public class MiroZaEtbEintrag
    {
        /// <summary>
        /// Number of the entry that this one supplements; the constructors other than the
        /// supplement constructor set it to 0.
        /// </summary>
        private int parent;
        /// <summary>
        /// Time the entry refers to; it starts at creation time and is overwritten by the dialog's
        /// date picker.
        /// </summary>
        private DateTime zeitpunkt;
        /// <summary>
        /// Capture time, exposed as Zeitstempel and shown in the "Erfassungszeit" column. MiroZaEtb
        /// fills it from zeitpunkt when it still holds the default value.
        /// </summary>
        private DateTime timestamp;
        private string inhalt;
        private string bemerkungen;
        private string anhang;
        private MiroZaEnumEtbEntryType art;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiroZaEtbEintrag()
        {
            parent = 0;
            // Both times start equal, so the detail pane shows only one time until zeitpunkt is
            // edited.
            zeitpunkt = timestamp = DateTime.Now;
            art = MiroZaEnumEtbEntryType.manuell;
            inhalt = "";
            bemerkungen = "";
            anhang = "";
        }
        /// <summary>
        /// Konstruktor eines automatischen Eintrages
        /// </summary>
        /// <param name="content">Inhalt</param>
        public MiroZaEtbEintrag(string content)
        {
            parent = 0;
            zeitpunkt = timestamp = DateTime.Now;
            art = MiroZaEnumEtbEntryType.automatisch;
            inhalt = content;
            // Automatic entries get "keine" in both side fields instead of empty strings.
            bemerkungen = "keine";
            anhang = "keine";
        }
        /// <summary>
        /// Konstruktor einer "Übergeordneten" Ergänzung
        /// </summary>
        /// <param name="theParent">Nr. des Elternknotens</param>
        public MiroZaEtbEintrag(int theParent)
        {
            parent = theParent;
            zeitpunkt = timestamp = DateTime.Now;
            art = MiroZaEnumEtbEntryType.ergaenzung;
            inhalt = "";
            bemerkungen = "";
            anhang = "";
        }
        /// <summary>
        /// Nr. des Elternknotens
        /// </summary>
        [Browsable(false)]
        public int Parent
        {
            get
            { return parent; }
            set
            { parent = value; }
        }
        /// <summary>
        /// Zeitpunkt
        /// </summary>
        [Browsable(false)]
        public DateTime Zeitpunkt
        {
            get
            { return zeitpunkt; }
            set
            { zeitpunkt = value; }
        }
        [Browsable(false)]
        public DateTime Zeitstempel
        {
            get
            { return timestamp; }
            set
            { timestamp = value; }
        }
        /// <summary>
        /// Inhalt
        /// </summary>
        [Browsable(false)]
        public string Inhalt
        {
            get
            { return inhalt; }
            set
            { inhalt = value;}
        }
        /// <summary>
        /// Bemerkungen
        /// </summary>
        [Browsable(false)]
        public string Bemerkungen
        {
            get
            { return bemerkungen; }
            set
            { bemerkungen = value;}
        }
        /// <summary>
        /// Anhang
        /// </summary>
        [Browsable(false)]
        public string Anhang
        {
            get
            { return anhang; }
            set
            { anhang = value;}
        }
        /// <summary>
        /// Art des Eintrages
        /// </summary>
        [Browsable(false)]
        public MiroZaEnumEtbEntryType Art
        {
            get
            { return art; }
            set
            { art = value;}
        }
    }
}
