using System;
using System.Windows.Forms;

namespace TalreLor
{
    public partial class MiroZaStaerkeEingabe : Form
    {
        private MiroZaStaerke Staerke;

        public MiroZaStaerkeEingabe(ref MiroZaStaerke inpStaerke)
        {
            InitializeComponent();
            Staerke = inpStaerke;
            // Fields are prefilled with the current strength.
            tBFue.Text = Staerke.Fuehrer.ToString();
            tBUfue.Text = Staerke.Unterfuehrer.ToString();
            tBHe.Text = Staerke.Helfer.ToString();
        }

        private void tBStaerke_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the text boxes. Signs and
            // separators are rejected.
            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // If any field is empty, no value is written and a warning is shown.
            if (tBFue.Text != "" && tBUfue.Text != "" && tBHe.Text != "")
            {
                // Convert.ToInt16 throws OverflowException above 32767.
                Staerke.Fuehrer = Convert.ToInt16(tBFue.Text);
                Staerke.Unterfuehrer = Convert.ToInt16(tBUfue.Text);
                Staerke.Helfer = Convert.ToInt16(tBHe.Text);
            }
            else
            {
                MessageBox.Show("Ungültige Eingabe", "Stärke",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
