/*
 * Fills the about dialog's caption and labels from the executing assembly's name and version when
 * it is constructed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace MiroZaPro
{
    /// <summary>
    /// Infodialog mit Programmname und Version aus der Assembly
    /// </summary>
    public partial class FSoftbetaAboutBox : Form
    {
        public FSoftbetaAboutBox()
        {
            InitializeComponent();
            // The executing assembly is the one containing this class.
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            this.Text = "Info über " + name.Name;
            this.labelProductName.Text = name.Name;
            this.labelVersion.Text = "Version " + name.Version.ToString();
        }
    }
}
