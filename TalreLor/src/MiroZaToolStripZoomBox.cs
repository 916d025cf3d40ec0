using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace TalreLor
{
    /// <summary>
    /// Stellt einen speziellen Wrapper um die MiroZaZoomBox dar.
    /// Der Wrapper ist notwendig um die MiroZaZoomBox in der ToolStrip verwenden zu können.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class MiroZaToolStripZoomBox : ToolStripControlHost
    {

        public event EventHandler<ZoomEventArgs> ZoomChanged;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiroZaToolStripZoomBox()
            : base(new MiroZaZoomBox())
        {
            // Hooked in the constructor so every change in the hosted combo box is forwarded from
            // the first selection on.
            MiroZaZoom.ZoomChanged += new EventHandler<ZoomEventArgs>(MiroZaZoom_ZoomChanged);
           
        }

        /// <summary>
        /// handles the ZoomChanged event from the combobox
        /// </summary>
        void MiroZaZoom_ZoomChanged(object sender, ZoomEventArgs e)
        {
            // raise my own ZoomChanged event
            if (ZoomChanged != null)
            {
                // The sender is the inner MiroZaZoomBox, not this ToolStrip item.
                ZoomChanged(sender, e);
            }
        }

        // Properties

        private MiroZaZoomBox MiroZaZoom
        {
            get
            {
                // Control is the MiroZaZoomBox handed to the base constructor, so this cast
                // matches.
                return Control as MiroZaZoomBox;
            }
        }

        /// <summary>
        /// Gibt den aktuellen Zoomwert der MiroZaZoomBox wieder
        /// </summary>
        public float Zoomfactor
        {
            // 1 means 100% and 0 means "Auto".
            get
            {
                return MiroZaZoom.Zoom;
            }
        }
    }
}
