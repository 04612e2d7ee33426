/*
 * Orders plate types by name, then gauge, length, width and type, returning the first comparison
 * that is not zero.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    // internal comparer for the PlateType that is used for sorting

	internal class PlateTypeComparer : IComparer<PlateType>
    {
	    public Int32 Compare(PlateType x, PlateType y)
        {
            Int32 retCode = -1;
            Int32 name = -1;
			// Null names sort first. Both null gives 0, and only x null keeps -1, so x is placed
			// before y.
			if (x.Name == null && y.Name == null)
				name = 0;
			if (x.Name != null)
            	name = x.Name.CompareTo(y.Name);

            Int32 gauge = -1;
			// Gauge handles nulls the same way as Name.
			if (x.Gauge == null && y.Gauge == null)
				gauge = 0;
			if (x.Gauge != null)
				gauge = x.Gauge.CompareTo(y.Gauge);
			
            // Length, Width and Type are compared directly, with no null handling.
            Int32 length = x.Length.CompareTo(y.Length);
            
			Int32 width = x.Width.CompareTo(y.Width);
			
			Int32 type = 0;
			type = x.Type.CompareTo(y.Type);

            // Each later key matters only when every earlier key is equal.
            if (name != 0)
                retCode = name;
            else if (gauge != 0)
                retCode = gauge;
            else if (length != 0)
                retCode = length;
            else if (width != 0)
                retCode = width;
            else if (type != 0)
                retCode = type;
            else
                retCode = 0;
            

            return retCode;
        }


    }
}
