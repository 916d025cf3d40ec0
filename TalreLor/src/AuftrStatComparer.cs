using System;
using System.Collections;
using System.Windows.Forms;

namespace TalreLor
{
	/// <summary>
	/// ListView IComparer für die Spalte "Status" der Aufträge: sortiert in der Reihenfolge von
	/// MiroZaEnumAuftrStatus, absteigend umgekehrt.
	/// </summary>
	public class AuftrStatComparer : IComparer
	{
		private const int col = 3;
		private SortOrder order;
		public AuftrStatComparer(SortOrder order)
		{
			this.order = order;
		}

		public int Compare(object x, object y)
		{
			int statA = (int)Enum.Parse(typeof(MiroZaEnumAuftrStatus), ((ListViewItem)x).SubItems[col].Text);
			int statB = (int)Enum.Parse(typeof(MiroZaEnumAuftrStatus), ((ListViewItem)y).SubItems[col].Text);
			if (order == SortOrder.Descending)
			{
				return statB.CompareTo(statA);
			}
			return statA.CompareTo(statB);
		}
	}
}
