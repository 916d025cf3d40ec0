/*
 * Shows a strength text with a count in parentheses, plus a timestamp, in two labels; the full
 * date and time appear as a balloon tooltip on the time label. Every setState overload stores its
 * fields and then calls updateControl, which rebuilds all texts from them. The one-argument
 * overload acts only when the strength text changes, and then resets agt to "0" and takes the
 * current time. The DateTime overloads use the caller's time.
 */
using System;
using System.Windows.Forms;

namespace TalreLor
{
    public partial class MiroZaStateLabelControl : UserControl
    {
        private string gesamtstaerke;
        private string agt;
        private DateTime zeitpunkt;
        private ToolTip labelsToolTip;

        /// <summary>
        /// MiroZaStateLabelControl constructor
        /// </summary>
        public MiroZaStateLabelControl()
        {
            InitializeComponent();

            // Matches the MiroZaStaerke text for all zeros.
            this.gesamtstaerke = "0/0/0=0";
            this.agt = "0";

            this.zeitpunkt = System.DateTime.Now;

            // Held in components, so Dispose also frees the tooltip.
            this.components = new System.ComponentModel.Container();
            labelsToolTip = new ToolTip(this.components);

            labelsToolTip.IsBalloon = true;
            labelsToolTip.AutoPopDelay = 10000;
            labelsToolTip.ToolTipTitle = "Datum und Zeit:";

            updateControl();
        }

        private void updateControl()
        {
            this.lState.Text = "        " + gesamtstaerke + " (" + agt + ")";
            // Shows the day of month followed by the culture's short time; the leading spaces
            // leave room for the image drawn at the label's left.
            this.lTime.Text = "        " + zeitpunkt.Day.ToString() + " " + zeitpunkt.ToShortTimeString();
            labelsToolTip.SetToolTip(lTime, zeitpunkt.ToString());
        }

        public void setState(string Staerke)
        {
            // Passing the same text again changes nothing, so the time and agt keep their values.
            if (Staerke != this.gesamtstaerke)
            {
                this.gesamtstaerke = Staerke;
                this.agt = "0";
                this.zeitpunkt = System.DateTime.Now;
                updateControl();
            }
        }

        public void setState(string Staerke, string AGT)
        {
            this.gesamtstaerke = Staerke;
            this.agt = AGT;
            this.zeitpunkt = System.DateTime.Now;
            updateControl();
        }

        /// <summary>
        /// Leaves agt as it was, unlike the one-argument overload.
        /// </summary>
        public void setState(string Staerke, DateTime Zeit)//overload
        {
            this.gesamtstaerke = Staerke;
            this.zeitpunkt = Zeit;
            updateControl();
        }

        public void setState(string Staerke, string AGT, DateTime Zeit)
        {
            this.gesamtstaerke = Staerke;
            this.agt = AGT;
            this.zeitpunkt = Zeit;
            updateControl();
        }
    }
}
