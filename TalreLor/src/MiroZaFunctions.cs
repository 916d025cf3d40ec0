using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Hilfsfunktionen für Bilder
    /// </summary>
    public static class MiroZaFunctions
    {
        /// <summary>
        /// Bilddatei über einen Dateidialog öffnen
        /// </summary>
        /// <returns>Das Bild, null bei Abbruch</returns>
        public static Image ImageFromFile()
        {
            OpenFileDialog theOpenDialog = new OpenFileDialog();
            theOpenDialog.Filter = MiroZaConstants.ImageFileFilter;
            Image theImage = null;
            if (theOpenDialog.ShowDialog() == DialogResult.OK)
            {
                theImage = ImageFromFile(theOpenDialog.FileName);
            }
            theOpenDialog.Dispose();
            return theImage;
        }

        /// <summary>
        /// Bilddatei laden, ohne die Datei offen zu halten. Gelesen wird über einen Stream, da
        /// GDI+ die Pfadumsetzung von Mono nicht kennt.
        /// </summary>
        /// <param name="path">Pfad der Bilddatei</param>
        public static Image ImageFromFile(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (Image tmp = Image.FromStream(fs))
            {
                return new Bitmap(tmp);
            }
        }

        /// <summary>
        /// Teilt ein Bild in Kacheln der Seitengröße, zeilenweise von links oben
        /// </summary>
        /// <param name="image">Das ganze Bild</param>
        /// <param name="page">Seitenbereich, dessen Größe eine Kachel hat</param>
        /// <returns>Liste der Kacheln in Druckreihenfolge</returns>
        public static ArrayList Imgsplitter(Image image, Rectangle page)
        {
            ArrayList tiles = new ArrayList();
            for (int y = 0; y < image.Height; y += page.Height)
            {
                for (int x = 0; x < image.Width; x += page.Width)
                {
                    Rectangle part = new Rectangle(x, y, Math.Min(page.Width, image.Width - x), Math.Min(page.Height, image.Height - y));
                    Bitmap tile = new Bitmap(part.Width, part.Height);
                    using (Graphics g = Graphics.FromImage(tile))
                    {
                        g.DrawImage(image, new Rectangle(0, 0, part.Width, part.Height), part, GraphicsUnit.Pixel);
                    }
                    tiles.Add(tile);
                }
            }
            return tiles;
        }

        /// <summary>
        /// Bild aus der Zeichenkette der Einstellungen (Base64 eines PNG)
        /// </summary>
        public static Image GetImageFromString(string imageString)
        {
            using (MemoryStream ms = new MemoryStream(Convert.FromBase64String(imageString)))
            using (Image tmp = Image.FromStream(ms))
            {
                return new Bitmap(tmp);
            }
        }

        /// <summary>
        /// Bild als Zeichenkette für die Einstellungen (Base64 eines PNG)
        /// </summary>
        public static string GetStringFromImage(Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
