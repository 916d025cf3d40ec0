using System;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Dialog für eine neue Einheit. Bei OK werden die Eingaben in das übergebene Element
    /// geschrieben; mehrere Rufnamen werden durch ';' getrennt.
    /// </summary>
    public partial class MiroZaNewTaktElemDialog : Form
    {
        private MiroZaTaktischesElement element;
        private string[] rufnamen;

        /// <param name="element">Die neue Einheit, wird bei OK geändert</param>
        /// <param name="rufnamen">Die Rufnamen, die es im Projekt schon gibt</param>
        public MiroZaNewTaktElemDialog(ref MiroZaTaktischesElement element, string[] rufnamen)
        {
            InitializeComponent();
            this.element = element;
            this.rufnamen = rufnamen;

            cBOrganisation.Items.AddRange(Enum.GetNames(typeof(MiroZaEnumOrg)));
            cBStatus.Items.AddRange(Enum.GetNames(typeof(MiroZaEnumStatus)));

            tBRufname.Text = element.Rufname;
            cBOrganisation.Text = element.Organisation;
            tBOrt.Text = element.Ort;
            tBErreichbarkeit.Text = element.Erreichbarkeit;
            nUDFue.Value = element.Staerke.Fuehrer;
            nUDUfue.Value = element.Staerke.Unterfuehrer;
            nUDHe.Value = element.Staerke.Helfer;
            cBStatus.SelectedItem = element.Status.ToString();
        }

        private void tBRufname_TextChanged(object sender, EventArgs e)
        {
            // Ein vorhandener Rufname bekommt beim Hinzufügen "_N" angehängt (auch, wenn ein
            // Schlüssel den Namen nur enthält).
            lVorhanden.Visible = false;
            foreach (string rufname in tBRufname.Text.Split(';'))
            {
                if (Array.IndexOf(rufnamen, rufname.Trim()) >= 0)
                {
                    lVorhanden.Visible = true;
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Der Rufname schreibt nur bei Änderung eine Verlaufszeile; die Stärke wird ohne
            // Verlaufszeile gesetzt. Ein anderer Status geht über die Eigenschaft, die nach der
            // Uhrzeit fragt und den Verlauf schreibt.
            if (tBRufname.Text != element.Rufname)
            {
                element.Rufname = tBRufname.Text;
            }
            element.Organisation = cBOrganisation.Text;
            element.Ort = tBOrt.Text;
            element.Erreichbarkeit = tBErreichbarkeit.Text;
            element.Staerke.Fuehrer = getWert(nUDFue);
            element.Staerke.Unterfuehrer = getWert(nUDUfue);
            element.Staerke.Helfer = getWert(nUDHe);
            MiroZaEnumStatus status = (MiroZaEnumStatus)Enum.Parse(typeof(MiroZaEnumStatus), (string)cBStatus.SelectedItem);
            if (status != element.Status)
            {
                element.Status = status;
            }
        }

        /// <summary>
        /// Wert eines Stärkefeldes. Mono übernimmt einen getippten Text nicht immer in Value,
        /// darum gilt der Text, begrenzt wie Value.
        /// </summary>
        private static int getWert(NumericUpDown nUD)
        {
            decimal typed;
            if (decimal.TryParse(nUD.Text, out typed))
            {
                nUD.Value = Math.Min(Math.Max(typed, nUD.Minimum), nUD.Maximum);
            }
            return (int)nUD.Value;
        }
    }
}
