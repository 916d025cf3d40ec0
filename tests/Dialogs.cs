using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TalreLor;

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

        /// <summary>
        /// Wartet, bis der Startbildschirm des MainForm auf seinem eigenen Thread geschlossen ist:
        /// ein zweiter UI-Thread lässt unter Mono spätere Tests hängen. CloseForm wird wiederholt,
        /// weil der erste Aufruf vor dem Anlegen des Fensters kommen kann.
        /// </summary>
        public static void AwaitSplashClosed()
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (Application.OpenForms.OfType<MiroZaSplashScreen>().Any() && DateTime.Now < end)
            {
                MiroZaSplashScreen.CloseForm();
                Thread.Sleep(50);
            }
        }
    }
}
