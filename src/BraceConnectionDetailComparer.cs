/*
 * Orders brace connection details by Code and then by Description, for use in sorting.
 */
using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    internal class BraceConnectionDetailComparer : IComparer<BraceConnectionDetail>
    {
	    public Int32 Compare(BraceConnectionDetail x, BraceConnectionDetail y)
        {
            Int32 retCode = 0;
            Int32 code = -1;
			// Two null codes count as equal. When only x's Code is null, code stays -1, so x sorts
			// before y.
			if (x.Code == null && y.Code == null)
				code = 0;
			if (x.Code != null)
            	code = x.Code.CompareTo(y.Code);

            Int32 description = -1;
			if (x.Description == null && y.Description == null)
				description = 0;
			if (x.Description != null)
                description = x.Description.CompareTo(y.Description);

            // Description decides the order only when the codes compare equal.
            if (code != 0)
                retCode = code;
            else if (description != 0)
                retCode = description;
            else
                retCode = 0;

            return retCode;
        }


    }
}
