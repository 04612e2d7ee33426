/*
 * Orders doors by name, then height, type, width and finally profile, and returns the first of
 * these comparisons that is not zero.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class DoorComparer : IComparer<Door>
    {

        #region IComparer<Door> Members

        public int Compare(Door x, Door y)
        {
            int result1, result2, result3, result4, result5, finalResult;

            // A null name on x gives -1 unless y's name is also null, which gives 0; otherwise x's
            // name decides through its own CompareTo.
            result1 = -1;
            if (x.Name == null && y.Name == null)
                result1 = 0;

            if (x.Name != null)
                result1 = x.Name.CompareTo(y.Name);

            // Type follows the same null rule as name.
            result2 = -1;
            if (x.Type == null && y.Type == null)
                result2 = 0;

            if (x.Type != null)
                result2 = x.Type.CompareTo(y.Type);

            result3 = x.Width.CompareTo(y.Width);
            result4 = x.Height.CompareTo(y.Height);

            // Doors with different profiles never compare as equal; their text gives them a
            // fixed order.
            result5 = Opening.CompareProfiles(x, y);

            // Height is checked before type and width, so a taller door sorts after a shorter one
            // regardless of type.
            if (result1 != 0)
                finalResult = result1;
            else if (result4 != 0)
                finalResult = result4;
            else if (result2 != 0)
                finalResult = result2;
            else if (result3 != 0)
                finalResult = result3;
            else if (result5 != 0)
                finalResult = result5;
            else
                finalResult = 0;

            return finalResult;
        }

        #endregion
    }
}
