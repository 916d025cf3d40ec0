using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace TalreLor
{
    /// <summary>
    /// Öffnet in der Eigenschaftenanzeige die Stärke-Eingabe. Bearbeitet wird eine Kopie, damit
    /// der Setter der Einheit und UpdateProject alten und neuen Wert sehen.
    /// </summary>
    public class MiroZaStaerkeEingabeUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Gibt bei OK die bearbeitete Kopie zurück, sonst den unveränderten Wert.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            MiroZaStaerke original = (MiroZaStaerke)value;
            MiroZaStaerke staerke = new MiroZaStaerke();
            staerke.Fuehrer = original.Fuehrer;
            staerke.Unterfuehrer = original.Unterfuehrer;
            staerke.Helfer = original.Helfer;
            if (service.ShowDialog(new MiroZaStaerkeEingabe(ref staerke)) == DialogResult.OK)
            {
                return staerke;
            }
            return value;
        }
    }
}
