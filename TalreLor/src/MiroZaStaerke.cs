/*
 * Holds a strength as the three counts Fuehrer, Unterfuehrer and Helfer, with their sum cached in
 * gesamt. Each setter recomputes the sum, so Gesamt is current after any write. The attributes
 * link the class to a converter and an editor for property-grid editing. ToString gives
 * "f/u/h=sum", and + adds the counts field by field.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace TalreLor
{
	[Serializable]
	[TypeConverter(typeof(MiroZaStaerkeConverter))]
	[Editor(typeof(MiroZaStaerkeEingabeUITypeEditor), typeof(UITypeEditor))]
	[Description("Erweitern, um die Staerke der Einheit festzulegen.")]
	public class MiroZaStaerke
	{
		int fuehrer, unterfuehrer, helfer, gesamt;

		[Description("Anzahl der Fuehrer")]
		public int Fuehrer
		{
			get { return fuehrer; }
			set { fuehrer = value; UpdStaerke(); }
		}

		[Description("Anzahl der Unterfuehrer")]
		public int Unterfuehrer
		{
			get { return unterfuehrer; }
			set { unterfuehrer = value; UpdStaerke(); }
		}

		[Description("Anzahl der Helfer")]
		public int Helfer
		{
			get { return helfer; }
			set { helfer = value; UpdStaerke(); }
		}

		[Browsable(false)]
		public int Gesamt
		{
			get	{ return gesamt; }
		}

		public MiroZaStaerke()
		{
			fuehrer = unterfuehrer = helfer = gesamt = 0;
		}

		/// <summary>
		/// Called by every setter and by operator +, so gesamt stays equal to the sum; with 1, 2
		/// and 5 it becomes 8.
		/// </summary>
		void UpdStaerke()
		{
			gesamt = fuehrer + unterfuehrer + helfer;
		}

		public override string ToString()
		{
			return fuehrer.ToString() + "/" + unterfuehrer.ToString() + "/" + helfer.ToString() + "=" + gesamt.ToString();
		}

		/// <summary>
		/// Returns a new object and leaves both operands unchanged; fields are set directly, so
		/// UpdStaerke runs once at the end.
		/// </summary>
		public static MiroZaStaerke operator +(MiroZaStaerke s1, MiroZaStaerke s2)
		{
			MiroZaStaerke stResult = new MiroZaStaerke();
			stResult.fuehrer = s1.fuehrer + s2.fuehrer;
			stResult.unterfuehrer = s1.unterfuehrer + s2.unterfuehrer;
			stResult.helfer = s1.helfer + s2.helfer;
			stResult.UpdStaerke();
			return stResult;
		}
	}
}
