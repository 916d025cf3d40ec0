/*
 * Holds the fill settings that MiroZaRect and MiroZaCirc inherit: a colour, an opacity in percent
 * and an optional hatch pattern. FillBrush turns them into a new brush on each call, so callers
 * dispose it, as the shapes' using blocks do.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;

namespace TalreLor
{
  [Serializable]
  public abstract class BackGroundShape
  {
    // ****************************************************
    // " Background "
    // ****************************************************
    private Color backcolor;
    private HatchStyle style;
    /// <summary>
    /// Opacity in percent, kept within 0 to 100 by the Farbdeckung setter.
    /// </summary>
    private int transparency;
    private bool usestyle;

    [Category("Hintergrund")]
    [Description("Fuellfarbe")]
    public Color Farbe
    {
      get { return backcolor; }
      set { backcolor = value; }
    }

    [Category("Hintergrund")]
    [Description("Fuellmuster")]
    public System.Drawing.Drawing2D.HatchStyle Fuellmuster
    {
      get { return style; }
      set { style = value; }
    }

    [Category("Hintergrund")]
    [Description("Fuellmuster anwenden")]
    public bool Muster
    {
      get { return usestyle; }
      set { usestyle = value; }
    }

    [Category("Hintergrund")]
    [Description("Transparenz")]
    public int Farbdeckung
    {
      get { return transparency; }
      set
      {
        if (value > 100)
          transparency = 100;
        else if (value < 0)
          transparency = 0;
        else
          transparency = value;
      }
    }

    /// <summary>
    /// siehe MSDN: Hatch Brush, HatchStyle
    /// </summary>
    public Brush FillBrush()
    {
      // Percent becomes alpha with integer maths: 50 gives 50*255/100 = 127, 100 gives 255, and 0
      // gives a fully transparent fill.
      Color ctrans = Color.FromArgb(transparency * 255 / 100, backcolor);
      // With a hatch, only the pattern lines carry the colour and the gaps between them stay
      // transparent.
      if (usestyle)
        return new HatchBrush(style, ctrans, Color.Transparent);
      else
        return new SolidBrush(ctrans);
          
    }
  }
}
