using System;
using System.IO;
using System.Linq;
using TalreLor;
using Xunit;

// Mono's Windows Forms hangs with several UI threads: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiroZaTests
{
    public class StartTests
    {
        /// <summary>
        /// Start mit einem Projektpfad, der an seinen Leerzeichen in Argumente zerfällt: das
        /// Hauptfenster öffnet das Projekt; die Lizenzmeldung kommt trotzdem.
        /// </summary>
        [Fact]
        public void StartOpensTheProjectOfTheArguments()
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

            string messages;
            MiroZaPro.MainForm form = Dialogs.StartMainForm(("-active " + file).Split(' '), out messages);

            Assert.Equal("Keine Lizenz vorhanden!", messages);
            MiroZaProjectHandling project = Dialogs.Field<MiroZaProjectHandling>(form, "mainProject");
            Assert.Equal(file, project.ProjectName);
            Assert.Equal("Lage erkundet", project.EinsatzTageBuch.Values.Single().Inhalt);
            form.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
