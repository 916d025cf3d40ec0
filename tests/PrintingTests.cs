/*
 * Tests that MiroZaPrinting.PrintPreview ends after a bounded number of pages when one section,
 * several sections or very tall texts are chosen. PreviewPages answers the print options dialog
 * and catches the preview dialog through Dialogs.OnDialog, and then prints the captured document
 * again through the counting Pages controller. Pages cancels at 20 pages, and every range the
 * tests assert stays below 20. A document that never ends therefore fails the test instead of
 * hanging it.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using TalreLor;
using Xunit;

namespace MiroZaTests
{
    /// <summary>
    /// Drucken über MiroZaPrinting.PrintPreview wie im MainForm: alle Teile, auch hohe Inhalte,
    /// enden nach wenigen Seiten.
    /// </summary>
    public class PrintingTests
    {
        /// <summary>
        /// Vorschau, die nach 20 Seiten abbricht
        /// </summary>
        private class Pages : PreviewPrintController
        {
            public int Count;

            public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
            {
                base.OnEndPage(document, e);
                // Count is incremented before the comparison, so the 20th page sets Cancel and
                // Count ends at exactly 20. That value lies outside every asserted range (the
                // highest upper bound is 19).
                e.Cancel = ++Count >= 20;
            }
        }

        private static MiroZaProjectHandling NewProject()
        {
            MiroZaProjectHandling p = new MiroZaProjectHandling();
            p.MainProjectChanged += (s, name) => { };
            p.MainProjectSaving += (s, saving) => { };
            return p;
        }

        private static string Lines(int n)
        {
            return string.Concat(Enumerable.Range(1, n).Select(i => "Zeile " + i + "\r\n"));
        }

        /// <summary>
        /// Wählt in den Druckoptionen nur die Teile aus chosen (mit Kopf- und Fusszeile), holt
        /// das Dokument aus der Vorschau und druckt es; gibt die Seitenzahl zurück.
        /// </summary>
        private static int PreviewPages(MiroZaProjectHandling p, Func<MiroZaPrintOptDialog, CheckBox[]> chosen)
        {
            // This stays null if the preview dialog never opens, and then the assignment of
            // PrintController below throws.
            PrintDocument doc = null;
            Dialogs.OnDialog("MiroZaPrintOptDialog", f =>
            {
                MiroZaPrintOptDialog opt = (MiroZaPrintOptDialog)f;
                // Each of the five section boxes ends up checked only if chosen returns it, so a
                // section that is not passed is switched off even if the dialog had it on.
                foreach (CheckBox c in new[] { opt.CBEinsatzdaten, opt.cBLagekarte, opt.cBPersonal, opt.cBEtb, opt.cBAuftraege })
                {
                    c.Checked = chosen(opt).Contains(c);
                }
                opt.cBKopf.Checked = opt.cBFuss.Checked = true;
                // Setting DialogResult on a modal form closes it, so PrintPreview continues as if
                // OK had been clicked.
                opt.DialogResult = DialogResult.OK;
            });
            Dialogs.OnDialog("PrintPreviewDialog", f =>
            {
                doc = ((PrintPreviewDialog)f).Document;
                // Closing the preview lets PrintPreview return; the document is then printed a
                // second time below with the counting controller.
                f.Close();
            });
            int agt;
            MiroZaPrinting.PrintPreview(p.ProjectName, p.ProjectObjects, p.getStaerke(out agt), agt);

            Pages pages = new Pages();
            doc.PrintController = pages;
            // Printing runs on a worker task with a 30-second limit, so a print loop that never
            // ends fails here instead of blocking the test run.
            Assert.True(Task.Run(() => doc.Print()).Wait(30000), "Druck endet nicht");
            return pages.Count;
        }

        [Fact]
        public void PrintPreview_RendersEverySectionAndEnds()
        {
            MiroZaProjectHandling p = NewProject();
            ProjectTests.Fill(p);

            // Five sections are chosen, so at least 5 pages are expected.
            Assert.InRange(PreviewPages(p, o => new[] { o.CBEinsatzdaten, o.cBLagekarte, o.cBPersonal, o.cBEtb, o.cBAuftraege }), 5, 19);
        }

        [Fact]
        public void PrintPreview_TallDiaryEntriesEnd()
        {
            MiroZaProjectHandling p = NewProject();
            MiroZaEtbEintrag inhalt = new MiroZaEtbEintrag();
            // Two entries with 150 lines each, one in Inhalt and one in Anhang, must fit in 2 to 4
            // pages.
            inhalt.Inhalt = Lines(150);
            p.AddEtbEntry(inhalt);
            MiroZaEtbEintrag anhang = new MiroZaEtbEintrag();
            anhang.Anhang = Lines(150);
            p.AddEtbEntry(anhang);

            Assert.InRange(PreviewPages(p, o => new[] { o.cBEtb }), 2, 4);
        }

        [Fact]
        public void PrintPreview_TallOrderEnds()
        {
            MiroZaProjectHandling p = NewProject();
            MiroZaAuftrag auftrag = new MiroZaAuftrag();
            auftrag.Inhalt = Lines(150);
            p.AddAuftrag(auftrag);

            Assert.InRange(PreviewPages(p, o => new[] { o.cBAuftraege }), 1, 3);
        }

        [Fact]
        public void PrintPreview_LongCoverPageTextEnds()
        {
            MiroZaProjectHandling p = NewProject();
            // Sixty lines of description must still fit on the single cover page.
            p.Einsatzdaten.Einsatzbeschreibung = Lines(60);
            p.Einsatzdaten.Fuehrer = "Meier";
            p.Einsatzdaten.Fuehrer = "Schulz";

            Assert.Equal(1, PreviewPages(p, o => new[] { o.CBEinsatzdaten }));
        }
    }
}
