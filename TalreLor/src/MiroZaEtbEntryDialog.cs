using System.Windows.Forms;

namespace TalreLor
{
    /// <summary>
    /// Dialog zur Eingabe eines Tagebucheintrages oder einer Ergänzung
    /// </summary>
    public partial class MiroZaEtbEntryDialog : Form
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="entry">Eintrag, mit dessen Werten die Felder vorbelegt werden</param>
        public MiroZaEtbEntryDialog(MiroZaEtbEintrag entry)
        {
            InitializeComponent();
            // The caller reads the fields after OK and copies them into the entry.
            if (entry.Art == MiroZaEnumEtbEntryType.ergaenzung)
            {
                Text = "Ergänzung zu Eintrag " + entry.Parent.ToString();
            }
            dTPZeit.Value = entry.Zeitpunkt;
            tBInhalt.Text = entry.Inhalt;
            tBBemerkung.Text = entry.Bemerkungen;
            tBAnhang.Text = entry.Anhang;
        }
    }
}
