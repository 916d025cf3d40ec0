using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Auswahl der Projektteile, die beim Projekt- Import übernommen werden.
    /// </summary>
    public partial class MirozaImportOptDialog : Form
    {
        public MirozaImportOptDialog()
        {
            InitializeComponent();
        }
    }
}
