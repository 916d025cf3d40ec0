using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Zeigt die Zeichen der Bibliothek (Bild und Name). Ein gezogenes Zeichen wird als
    /// ListViewItem übergeben, der ObjectDropped-Empfänger im Hauptfenster holt es über getZeichen.
    /// </summary>
    public partial class MiroZaLibraryInterface : UserControl
    {
        private ArrayList zeichen = new ArrayList();

        public MiroZaLibraryInterface()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Liest die Bibliotheksdatei (BinaryFormatter, ArrayList von MiroZaZeichen) und listet ihre
        /// Zeichen. Fehlt die Datei oder ist sie unlesbar, bleibt die Liste leer.
        /// </summary>
        /// <param name="path">Pfad der Bibliotheksdatei (*.fsl)</param>
        public void OpenLibrary(string path)
        {
            lVLibrary.Items.Clear();
            imageListLibrary.Images.Clear();
            try
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    IFormatter formatter = new BinaryFormatter();
                    zeichen = (ArrayList)formatter.Deserialize(fs);
                }
            }
            catch
            {
                zeichen = new ArrayList();
                return;
            }
            foreach (MiroZaZeichen z in zeichen)
            {
                imageListLibrary.Images.Add(z.BildName, z.BildDatei);
                lVLibrary.Items.Add(z.BildName, z.BildName);
            }
        }

        /// <summary>
        /// Zeichen der Bibliothek mit diesem Namen, null wenn es keines gibt
        /// </summary>
        public MiroZaZeichen getZeichen(string name)
        {
            foreach (MiroZaZeichen z in zeichen)
            {
                if (z.BildName == name)
                {
                    return z;
                }
            }
            return null;
        }

        private void lVLibrary_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Wie in der Dateisicht ist das ListViewItem selbst die Drag-Daten.
            DoDragDrop(e.Item, DragDropEffects.Copy);
        }
    }
}
