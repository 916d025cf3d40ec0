/*
 * Shows a map picture beside a strength overview and a log, and hands data given through
 * write-only properties straight to those child controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using MiroZa = TalreLor.MiroZaFunctions;

namespace TalreLor
{
    public partial class MiroZaUebersicht : UserControl
    {
        public MiroZaUebersicht()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Browsable(false)]
        public Dictionary<int, MiroZaEtbEintrag> DictionaryETB
        {
            set { miroZaEtbLog1.Dictionary = value; }
        }

        [System.ComponentModel.Browsable(false)]
        public SortedDictionary<string, MiroZaTaktischesElement> DictionaryStaerke
        {
            set { miroZaStaerkeUebers1.Dictionary = value; }
        }

        public Bitmap MapImage
        {
            set 
            {
                // The picture box scales the bitmap to fit with Zoom size mode, keeping its aspect
                // ratio.
                pBUebers.Image = value;
                pBUebers.Invalidate();
            }
        }

        private void MiroZaUebersicht_Resize(object sender, EventArgs e)
        {

        }
    }
}
