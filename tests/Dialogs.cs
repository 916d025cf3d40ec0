using System;
using System.Linq;
using System.Windows.Forms;

namespace MiroZaTests
{
    /// <summary>
    /// Bedient modale Dialoge, die ein Test öffnet
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// Führt act mit dem nächsten sichtbaren Dialog des Typs typeName aus.
        /// </summary>
        public static void OnDialog(string typeName, Action<Form> act)
        {
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName && x.Visible);
                if (f != null)
                {
                    t.Stop();
                    act(f);
                }
            };
            t.Start();
        }
    }
}
