using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Editor im Eigenschaftenfenster: öffnet die Text-Eingabe mit dem aktuellen Text
    /// </summary>
    public class MiroZaTextEingabeUITypeEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Liefert den neuen Text bei OK, sonst den alten
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            MiroZaTextEingabe textEingabe = new MiroZaTextEingabe();
            textEingabe.textBoxUserText.Text = (string)value;
            if (textEingabe.ShowDialog() == DialogResult.OK)
            {
                value = textEingabe.textBoxUserText.Text;
            }
            textEingabe.Dispose();
            return value;
        }
    }
}
