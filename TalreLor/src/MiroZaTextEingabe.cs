using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Dialog zur Eingabe eines Textes für die Lagekarte
    /// </summary>
    public partial class MiroZaTextEingabe : Form
    {
        public MiroZaTextEingabe()
        {
            InitializeComponent();
        }
    }
}
