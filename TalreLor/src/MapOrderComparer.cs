/*
 * Orders graphics for drawing: a MiroZaBackImage sorts before any other kind, then objects sort by
 * getOrderNo ascending, and equal numbers return 0. A cast throws if either object is not
 * IFSoftGraphics.
 */
using System;
using System.Collections;

namespace TalreLor
{
	/// <summary>
	/// IComparer für IFSoftGraphic Instanzen
	/// </summary>
	public class MapOrderComparer : IComparer 
	{
		public int Compare(Object objA, Object objB)
		{
			IFSoftGraphics objFA = (IFSoftGraphics) objA;
			IFSoftGraphics objFB = (IFSoftGraphics) objB;

			//MiroZaBackImage wird immer kleiner einsortiert
			if (objFA.GetType() == typeof(MiroZaBackImage) && objFB.GetType() != typeof(MiroZaBackImage)) 
			{
				return -1;
			}

			if (objFB.GetType() == typeof(MiroZaBackImage) && objFA.GetType() != typeof(MiroZaBackImage)) 
			{
				return 1;
			}

			//Sortierung nach Darstellungsreihenfolge
			if (objFA.getOrderNo() < objFB.getOrderNo()) 
			{
				return -1;
			}
			if (objFA.getOrderNo() > objFB.getOrderNo()) 
			{
				return 1;
			}

			return 0;
		}
	}
}
