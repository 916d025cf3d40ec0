/*
 * Sorts ListView items by the text of one subitem column. Each pair is compared as integers if
 * both texts parse as Int32, otherwise as dates if both parse as DateTime, otherwise as
 * culture-sensitive strings. Descending order swaps the operands at each of these stages.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace TalreLor
{
	/// <summary>
	/// ListView IComparer
	/// </summary>
	public class ListViewComparer : IComparer 
	{
		/// <summary>
		/// Index into SubItems for both items; it must be below every item's subitem count, or the
		/// indexer throws.
		/// </summary>
		private int col;
		private SortOrder order;
		public ListViewComparer(int col, SortOrder order) 
		{
			this.col = col;
			this.order = order;
		}

		public int Compare(object x, object y) 
		{

			int returnVal;
			
			ListViewItem lvItemA = (ListViewItem) x;
			ListViewItem lvItemB = (ListViewItem) y;

			// Only Ascending compares A to B; any other SortOrder, None included, takes the
			// descending branch, which swaps the operands.
			if (this.order == SortOrder.Ascending) { 
				int intA, intB;
				// Numbers are used only if both texts parse: "10" against "9" gives a positive
				// result here, while a string comparison would put "10" first.
				if (Int32.TryParse(lvItemA.SubItems[this.col].Text, out intA) &&
				Int32.TryParse(lvItemB.SubItems[this.col].Text, out intB)) {

					returnVal = intA.CompareTo(intB);
				}
				else {
					DateTime dtA, dtB;
					if(DateTime.TryParse(lvItemA.SubItems[this.col].Text, out dtA) &&
					DateTime.TryParse(lvItemB.SubItems[this.col].Text, out dtB)) {
						returnVal = DateTime.Compare(dtA, dtB);
					}
					else {
						returnVal = String.Compare(lvItemA.SubItems[this.col].Text, 
						lvItemB.SubItems[this.col].Text);
					}
				}
			}
			else {
				int intA, intB;
				if (Int32.TryParse(lvItemA.SubItems[this.col].Text, out intA) &&
				Int32.TryParse(lvItemB.SubItems[this.col].Text, out intB)) {

					returnVal = intB.CompareTo(intA);
				}
				else {
					DateTime dtA, dtB;
					if(DateTime.TryParse(lvItemA.SubItems[this.col].Text, out dtA) &&
					DateTime.TryParse(lvItemB.SubItems[this.col].Text, out dtB)) {
						returnVal = DateTime.Compare(dtB, dtA);
					}
					else {
						returnVal=String.Compare(lvItemB.SubItems[this.col].Text, 
						lvItemA.SubItems[this.col].Text);
					}
				}
			}

			return returnVal;
		}
	}
}
