using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalreLor
{
    public class MiroZaStaerkeEingabeUITypeEditor : System.Drawing.Design.UITypeEditor { }
}
