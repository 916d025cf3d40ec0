using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace TalreLor
{
    /// <summary>
    /// Editor für die Linienart: die Auswahl kommt aus der Aufzählung, das Eigenschaftenfenster
    /// zeigt daneben eine gezeichnete Musterlinie.
    /// </summary>
    public class DashStyleTypeEditor : UITypeEditor
    {
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Zeichnet eine waagerechte Linie in der gewählten Linienart
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Pen pen = new Pen(Color.Black, 1);
            pen.DashStyle = (DashStyle)e.Value;
            int y = e.Bounds.Top + e.Bounds.Height / 2;
            e.Graphics.DrawLine(pen, e.Bounds.Left + 1, y, e.Bounds.Right - 1, y);
            pen.Dispose();
        }
    }
}
