using System.Configuration;
using System.Windows.Forms;
using Xunit;

namespace MiroZaTests
{
    public class OptionsTests
    {
        /// <summary>
        /// Ein getippter Text, der keine Einheit ist, lässt beim OK die gespeicherte Einheit
        /// stehen.
        /// </summary>
        [Fact]
        public void OptionsOkKeepsStoredUnitForTypedText()
        {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(MiroZaPro.MainForm).Assembly
                .GetType("MiroZaPro.Properties.Settings").GetProperty("Default").GetValue(null);
            // Die gespeicherte Fassung, so schreibt OK nichts Neues.
            settings.Reload();
            object unit = settings["ALUnitU"];
            using (MiroZaPro.MiroZaOptionsDialog dlg = new MiroZaPro.MiroZaOptionsDialog())
            {
                dlg.Show();
                ComboBox unitBox = (ComboBox)dlg.Controls.Find("cBALU", true)[0];
                // Wie getippt: kein Eintrag gewählt, nur Text.
                unitBox.SelectedIndex = -1;
                unitBox.Text = "Tage";
                ((Button)dlg.Controls.Find("OptionsOK", true)[0]).PerformClick();
            }
            Assert.Equal(unit, settings["ALUnitU"]);
        }
    }
}
