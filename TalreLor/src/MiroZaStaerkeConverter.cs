using System;
using System.ComponentModel;
using System.Globalization;

namespace TalreLor
{
	public class MiroZaStaerkeConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			// Conversion to MiroZaStaerke is reported as possible. ConvertTo handles string and
			// MiroZaStaerke itself and passes other targets to the base class.
			if (destinationType == typeof(MiroZaStaerke))
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is MiroZaStaerke)
			{
				MiroZaStaerke stAusgabe = (MiroZaStaerke)value;
				// Uses the same text as MiroZaStaerke.ToString, for example "1/2/5=8".
				return stAusgabe.Fuehrer.ToString() + "/" + stAusgabe.Unterfuehrer.ToString() + "/" + stAusgabe.Helfer.ToString() + "=" + stAusgabe.Gesamt.ToString();
			}

			// The own type is handed back unchanged.
			if (destinationType == typeof(MiroZaStaerke) && value is MiroZaStaerke)
			{
				return value;
			}

			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
