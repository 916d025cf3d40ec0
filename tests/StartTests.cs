using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalreLor;
using Xunit;

// Mono's Windows Forms hangs with several UI threads: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiroZaTests
{
    public class StartTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Start mit einem Projektpfad, der an seinen Leerzeichen in Argumente zerfällt: das
        /// Hauptfenster hat alle Reiter und öffnet das Projekt; die Lizenzmeldung kommt trotzdem.
        /// </summary>
        [Fact]
        public void StartShowsAllTabsAndOpensTheProjectOfTheArguments()
        {
            string dir = Path.Combine(Path.GetTempPath(), "Start " + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "Einsatz Nord.fsp");
            MiroZaProjectHandling saved = new MiroZaProjectHandling();
            saved.MainProjectChanged += (s, n) => { };
            saved.MainProjectSaving += (s, b) => { };
            saved.MainProjectRO += (s, b) => { };
            saved.ProjectName = file;
            saved.AddEtbEntry(new MiroZaEtbEintrag("Lage erkundet"));
            Assert.True(saved.Save());

            string messages = "";
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    messages += box.GetType().GetField("msgbox_text", Private).GetValue(box);
                    box.Close();
                }
            };
            timer.Start();
            MiroZaPro.MainForm form = new MiroZaPro.MainForm(("-active " + file).Split(' '));
            timer.Stop();
            Dialogs.AwaitSplashClosed();

            Assert.Equal("Keine Lizenz vorhanden!", messages);
            MiroZaProjectHandling project = (MiroZaProjectHandling)typeof(MiroZaPro.MainForm).GetField("mainProject", Private).GetValue(form);
            Assert.Equal(file, project.ProjectName);
            Assert.Equal("Lage erkundet", project.EinsatzTageBuch.Values.Single().Inhalt);
            Assert.Equal(new[] { "Lagekarte", "Personal", "Einsatztagebuch", "Auftraege" }, Tabs(form, "tabControl1"));
            Assert.Equal(new[] { "Projekt", "Bibliothek", "Datei" }, Tabs(form, "tabControlMain"));
            form.Dispose();
            Directory.Delete(dir, true);
        }

        private static string[] Tabs(Form form, string name)
        {
            TabControl tabs = (TabControl)typeof(MiroZaPro.MainForm).GetField(name, Private).GetValue(form);
            return tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        /// <summary>
        /// Die Lizenzprüfung bleibt in Kraft: der Stand-in findet keinen Stick, auch mit -active.
        /// </summary>
        [Fact]
        public void LicenceStickIsNeverFound()
        {
            Assert.False(MiroZaPro.UsbStick.checkUsbStick("Vid_04e8&Pid_0111", true, false));
        }
    }
}
