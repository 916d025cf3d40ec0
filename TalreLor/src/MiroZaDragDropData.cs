using System.Drawing;

namespace TalreLor
{
    /// <summary>
    /// Daten, die ein Drop-Ziel an den ObjectDropped-Empfänger weitergibt
    /// </summary>
    public class MiroZaDragDropData
    {
        /// <summary>
        /// Nr. der Karte, 0 wenn nicht auf der Lagekarte
        /// </summary>
        public int MapId;
        /// <summary>
        /// Position auf der Karte
        /// </summary>
        public Point Point;
        /// <summary>
        /// Ordner der Bilddatei beim Drop aus der Dateisicht
        /// </summary>
        public string Path;
        /// <summary>
        /// Quelle: "lib" oder "file"
        /// </summary>
        public string ImgSource;
        /// <summary>
        /// Rufname der übergeordneten Einheit, oder Knoten mit ":node"
        /// </summary>
        public string RufnameParent;
        /// <summary>
        /// Zeichengröße der Lagekarte, von MainForm gesetzt
        /// </summary>
        public float imgSize;
        /// <summary>
        /// Pfad des gezogenen Knotens im Projektbaum
        /// </summary>
        public string DragNode;
        /// <summary>
        /// Pfad des Zielknotens im Projektbaum
        /// </summary>
        public string TargetNode;
    }
}
