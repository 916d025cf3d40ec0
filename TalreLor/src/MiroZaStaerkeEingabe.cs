/*
 * A fixed dialog that edits the three counts of a MiroZaStaerke, one digits-only text box each,
 * and writes them back only if OK is pressed and all three parse.
 */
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
            tBFue.Text = Staerke.Fuehrer.ToString();
            tBUfue.Text = Staerke.Unterfuehrer.ToString();
            tBHe.Text = Staerke.Helfer.ToString();
        }

        /// <summary>
        /// Swallows typed keys other than digits and control keys such as Backspace, so minus signs
        /// and letters cannot be typed.
        /// </summary>
        private void tBStaerke_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
                e.Handled = true;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            short fue, ufue, he;
            // If any field is empty or above 32767, no value is written, a warning is shown and
            // the dialog does not return OK.
            if (short.TryParse(tBFue.Text, out fue) && short.TryParse(tBUfue.Text, out ufue) && short.TryParse(tBHe.Text, out he))
            {
                // All three values are written only together; the button's DialogResult OK then
                // closes the dialog.
                Staerke.Fuehrer = fue;
                Staerke.Unterfuehrer = ufue;
                Staerke.Helfer = he;
            }
            else
            {
                MessageBox.Show("Ungültige Eingabe", "Stärke",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Overrides the button's DialogResult OK, so the dialog stays open for correction.
                DialogResult = DialogResult.None;
            }
        }
    }
}
