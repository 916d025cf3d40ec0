/*
 * Holds the overview and notebook controls on two tabs; no code of its own.
 */
using System.Windows.Forms;
using MiroZa = TalreLor.MiroZaFunctions;

namespace TalreLor
{
    public partial class MiroZaToolWindow : UserControl
    {


        /// <summary>
        /// Konstruktor
        /// </summary>
        public MiroZaToolWindow()
        {
            InitializeComponent();
        }
    }
}
