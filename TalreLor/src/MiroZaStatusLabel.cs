using System;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Offered by the designer only on a ToolStrip. Hosts a MiroZaStateLabelControl as a strip
    /// item.
    /// </summary>
    [System.Windows.Forms.Design.ToolStripItemDesignerAvailability(System.Windows.Forms.Design.ToolStripItemDesignerAvailability.ToolStrip)]
    public class MiroZaStatusLabel : ToolStripControlHost
    {
        // Call the base constructor passing in a MiroZaStateLabelControl instance.
        public MiroZaStatusLabel() : base(new MiroZaStateLabelControl()) { }

        public MiroZaStateLabelControl MiroZaStateLabel
        {
            get
            {
                // Control is the instance passed to the base constructor.
                return Control as MiroZaStateLabelControl;
            }
        }
        /// <summary>
        /// Each overload forwards to the hosted control and follows that control's rules for AGT
        /// and time.
        /// </summary>
        public void setState(string Staerke)
        {
            MiroZaStateLabel.setState(Staerke);
        }

        public void setState(string Staerke, string AGT)
        {
            MiroZaStateLabel.setState(Staerke, AGT);
        }

        public void setState(string Staerke, DateTime Zeit)
        {
            MiroZaStateLabel.setState(Staerke, Zeit);
        }

        public void setState(string Staerke, string AGT, DateTime Zeit)
        {
            MiroZaStateLabel.setState(Staerke, AGT, Zeit);
        }        
    }
}
