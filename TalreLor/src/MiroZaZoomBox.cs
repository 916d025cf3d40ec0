/*
 * A combo box for zoom: choosing a preset or pressing Return after typing parses the text, clamps
 * it, stores it as a factor where 1 means 100% and 0 means Auto, rewrites the text in canonical
 * form and raises ZoomChanged with the factor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalreLor
{
    public class MiroZaZoomBox : ComboBox
    {
        // Fields

        private float zoom;
        private System.ComponentModel.IContainer components;

        // Events

        public event EventHandler<ZoomEventArgs> ZoomChanged;

        // methods

        public MiroZaZoomBox()
        {
            InitializeComponent();

            Items.AddRange(new object[] { "500%", "200%", "150%", "125%", "110%", "100%", "90%", "75%", "50%", "25%", "Auto" });
            Size = new Size(50, 22);

            // Starts at factor 1, which matches "100%".
            zoom = 1f;
            SelectedText = "100%";
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            zoomChanged();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.Return)
            {
                zoomChanged();
            }
        }

        protected virtual void OnZoomChanged(float zoom)
        {
            EventHandler<ZoomEventArgs> handler = ZoomChanged;
            if (handler != null)
            {
                handler(this, new ZoomEventArgs(Zoom));
            }
        }

        private void zoomChanged()
        {
            float newZoomPercent;
            string text = Text;

            text = text.Replace("%", "");

            // "Auto" becomes percent 0, so zoom 0 stands for automatic fitting.
            if (text == "Auto")
            {
                text = "0";
            }

            // Text that does not parse changes nothing and raises no event.
            if (float.TryParse(text, out newZoomPercent))
            {
                // E.g. "800" is cut to 500 (factor 5), and "-20" becomes 1, factor 0.01, shown as
                // "1%".
                if (newZoomPercent > 500)
                {
                    newZoomPercent = 500;
                }
                else if (newZoomPercent < 0)
                {
                    newZoomPercent = 1;
                }

                zoom = newZoomPercent / 100;
                formatZoomBoxText();

                if (ZoomChanged != null)
                {
                    ZoomChanged(this, new ZoomEventArgs(zoom));
                }
            }
        }

        private void formatZoomBoxText()
        {
            if (zoom != 0)
            {
                // The cast truncates toward zero when the factor times 100 is not whole.
                int zoomPercent = (int)(zoom * 100);
                Text = zoomPercent.ToString() + "%";
            }
            else
            {
                Text = "Auto";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        // Properties

        public float Zoom
        {
            get
            {
                return zoom;
            }
        }
    }
}
