/*
 * Compares two styles by their component styles, returning 0 when they match and 1 otherwise. The
 * result tests for a match rather than giving an ordering.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    /// <summary>
    /// This class represents a compare style
    /// </summary>
	public class StyleComparer<T> : IComparer<T> where T : Style
	{
		private static ComponentStyleComparer CompStyleComparer = new ComponentStyleComparer();

		public Int32 Compare(T x, T y)
		{
			Int32 RetVal = 0;

			if ((x.ComponentStyles != null) && (y.ComponentStyles != null))
			{
				if (x.ComponentStyles.GetItemCount() == y.ComponentStyles.GetItemCount())
				{
					// Counts x's component styles that have an equal style in y. For example, x
					// {A, A} and y {A, B} both have two styles; each A finds y's A, the count
					// reaches 2, and the result is 0.
					foreach (ComponentStyle xStyle in x.ComponentStyles)
					{
						foreach (ComponentStyle yStyle in y.ComponentStyles)
						{
							if (0 == CompStyleComparer.Compare(xStyle, yStyle))
							{
								RetVal++;
								break;
							}
						}
					}

					if (RetVal == x.ComponentStyles.GetItemCount())
						return 0;
				}
			}

			return 1;
		}
	}
}
