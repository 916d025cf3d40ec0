using System;
using System.Linq;
using System.Reflection;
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
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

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
        /// Startet das Hauptfenster wie Program.cs; die Lizenzmeldung wird geschlossen, ihr Text
        /// steht in messages.
        /// </summary>
        public static MiroZaPro.MainForm StartMainForm(string[] args, out string messages)
        {
            string text = "";
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    text += MessageText(box);
                    box.Close();
                }
            };
            timer.Start();
            MiroZaPro.MainForm form = new MiroZaPro.MainForm(args);
            timer.Stop();
            AwaitSplashClosed();
            messages = text;
            return form;
        }

        /// <summary>
        /// Text einer MessageBox von Mono
        /// </summary>
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", Private).GetValue(box);
        }

        /// <summary>
        /// Privates Feld des Hauptfensters, z. B. mainProject
        /// </summary>
        public static T Field<T>(MiroZaPro.MainForm form, string name)
        {
            return (T)typeof(MiroZaPro.MainForm).GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// Wartet, bis der Startbildschirm des MainForm auf seinem eigenen Thread geschlossen ist:
        /// ein zweiter UI-Thread lässt unter Mono spätere Tests hängen. CloseForm schließt auch
        /// einen Startbildschirm, der noch offen ist.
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
