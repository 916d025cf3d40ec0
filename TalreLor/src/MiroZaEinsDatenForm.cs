/*
 * Dialog that edits a MiroZaEinsatzdaten object in the embedded control. OK writes the edits back
 * through setData; Abbrechen closes with Cancel.
 */
using System;
using System.Windows.Forms;

namespace TalreLor
{
    public partial class MiroZaEinsDatenForm : Form
    {
        public MiroZaEinsDatenForm(MiroZaEinsatzdaten Einsatzdaten)
        {
            InitializeComponent();
            miroZaEinsDatenCtrl1.Daten = Einsatzdaten;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // setData runs before DialogResult is set, because setting it closes the modal form.
            miroZaEinsDatenCtrl1.setData();
            this.DialogResult = DialogResult.OK;
        }
    }
}
