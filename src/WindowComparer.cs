using System;
using System.Collections.Generic;

namespace RenviNix.MXF
{
    public class WindowComparer : IComparer<Window>
    {
        public int Compare(Window x, Window y)
        {
            // A null name on x against a non-null name on y stays -1, so null-named windows sort
            // first.
            int name = -1;
            if (x.Name == null && y.Name == null) name = 0;
            if (x.Name != null) name = x.Name.CompareTo(y.Name);

            int wType = -1;
            if (x.Type == null && y.Type == null) wType = 0;
            if (x.Type != null) wType = x.Type.CompareTo(y.Type);

            int width = x.Width.CompareTo(y.Width);
            int height = x.Height.CompareTo(y.Height);

            int profile = Opening.CompareProfiles(x, y);

            // Windows order by name, then height, then type, then width; only when all of these
            // tie does the profile check decide, and differing profiles then order by their
            // text.
            int ret = (name != 0) ? name :
                      (height != 0) ? height :
                      (wType != 0) ? wType :
                      (width != 0) ? width :
                      (profile != 0) ? profile : 0;
            return ret;
        }
    }
}
