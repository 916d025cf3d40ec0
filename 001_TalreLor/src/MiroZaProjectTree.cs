using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalreLor
{
    public class MiroZaProjectTree : UserControl { public event ObjectSelectedEventHandler ObjectSelected; public event ObjectDroppedEventHandler ObjectDropped; public SortedDictionary<string, MiroZaTaktischesElement> Dictionary { set { } } }
}
