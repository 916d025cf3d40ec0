using System;

namespace TalreLor
{
    /// <summary>
    /// Ereignisdaten beim Bearbeiten eines Auftrags
    /// </summary>
    public class AuftragEventArgs : EventArgs
    {
        /// <summary>
        /// Der bearbeitete Auftrag
        /// </summary>
        public MiroZaAuftrag Auftrag;
        /// <summary>
        /// true bei "speichern", false bei "abbrechen"
        /// </summary>
        public bool Accept;
        /// <summary>
        /// Bemerkung für den ETB-Eintrag ("Empfänger: A,B")
        /// </summary>
        public string Bemerkungen;
        /// <summary>
        /// Nr. des Auftrags, 0 für einen neuen Auftrag
        /// </summary>
        public int Number;
        /// <summary>
        /// Nach dem Speichern drucken
        /// </summary>
        public bool Print;
    }
}
