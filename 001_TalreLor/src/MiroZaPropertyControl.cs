using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalreLor
{
    public class MiroZaPropertyControl : UserControl { public event ProjectChangedEventHandler ProjectChanged; public void setSelectedObject(object o, ArrayList p) { } public void UpdateProperties() { } }
}
