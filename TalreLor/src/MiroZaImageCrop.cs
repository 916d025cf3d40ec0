using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Dialog für ein eingefügtes Bild: wahlweise einen Ausschnitt mit der Maus wählen und
    /// festlegen, ob es Karte (Hintergrund) oder Bild wird.
    /// </summary>
    public partial class MiroZaImageCrop : Form
    {
        private Image originalImage;
        private Point startPoint;           // Anfangspunkt der Auswahl
        private Rectangle cropRect;         // gewählter Ausschnitt in Bildpunkten

        public MiroZaImageCrop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Das eingefügte Bild
        /// </summary>
        public Image OriginalImage
        {
            set
            {
                originalImage = value;
                pictureBoxImage.Image = value;
                cropRect = Rectangle.Empty;
            }
        }

        /// <summary>
        /// Der gewählte Ausschnitt, ohne Auswahl das ganze Bild
        /// </summary>
        public Image CropImage
        {
            get
            {
                if (cropRect.Width == 0 || cropRect.Height == 0)
                {
                    return originalImage;
                }
                Bitmap bmp = new Bitmap(cropRect.Width, cropRect.Height);
                Graphics g = Graphics.FromImage(bmp);
                g.DrawImage(originalImage, new Rectangle(0, 0, cropRect.Width, cropRect.Height), cropRect, GraphicsUnit.Pixel);
                g.Dispose();
                return bmp;
            }
        }

        private void pictureBoxImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                startPoint = e.Location;
                cropRect = Rectangle.Empty;
                pictureBoxImage.Invalidate();
            }
        }

        private void pictureBoxImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Die Bildbox zeigt das Bild in Originalgröße, Mauspunkte sind daher Bildpunkte.
                // Die Auswahl wird auf das Bild begrenzt.
                Rectangle aRect = new Rectangle(Math.Min(startPoint.X, e.X), Math.Min(startPoint.Y, e.Y),
                    Math.Abs(e.X - startPoint.X), Math.Abs(e.Y - startPoint.Y));
                cropRect = Rectangle.Intersect(aRect, new Rectangle(Point.Empty, originalImage.Size));
                pictureBoxImage.Invalidate();
            }
        }

        private void pictureBoxImage_Paint(object sender, PaintEventArgs e)
        {
            if (cropRect.Width > 0 && cropRect.Height > 0)
            {
                Pen p = new Pen(Color.Red, 1);
                p.DashStyle = DashStyle.Dash;
                e.Graphics.DrawRectangle(p, cropRect);
                p.Dispose();
            }
        }
    }
}
