using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    internal class BraceConnectionComparer : IComparer<BraceConnection>
    {
	    /// <summary>
	    /// Orders by NumFixings, then by the connection detail's Code, then its Description. A null
	    /// detail sorts first. The strings are compared ordinally, so the result is 0 exactly when
	    /// BraceConnection.Equals holds (Equals compares the detail with string.Equals); the
	    /// culture-aware CompareTo of BraceConnectionDetailComparer can call two different strings
	    /// equal.
	    /// </summary>
	    public Int32 Compare(BraceConnection x, BraceConnection y)
        {
            Int32 retCode = 0;
            Int32 numFixings = x.NumFixings.CompareTo(y.NumFixings);

            BraceConnectionDetail xDetail = x.ConnectionDetail;
            BraceConnectionDetail yDetail = y.ConnectionDetail;

            Int32 detail = 0;
            if (xDetail == null || yDetail == null)
            {
                // Two null details tie; a null detail sorts below a non-null one.
                if (xDetail != null)
                    detail = 1;
                else if (yDetail != null)
                    detail = -1;
            }
            else
            {
                // CompareOrdinal ranks null below any string and two nulls as equal.
                detail = String.CompareOrdinal(xDetail.Code, yDetail.Code);
                if (detail == 0)
                    detail = String.CompareOrdinal(xDetail.Description, yDetail.Description);
            }

            if (numFixings != 0)
                retCode = numFixings;
            else if (detail != 0)
                retCode = detail;
            else
                retCode = 0;

            return retCode;
        }
    }
}
