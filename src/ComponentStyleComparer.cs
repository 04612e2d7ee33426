/*
 * Orders component styles by name, then thickness, then component type, and each later key decides
 * only when all earlier ones tie.
 */
using System;
using System.Collections.Generic;


namespace RenviNix.MXF
{
    class ComponentStyleComparer : IComparer<ComponentStyle>
    {
        public int Compare(ComponentStyle x, ComponentStyle y)
        {
            // A null name on x sorts before any name on y, and two null names tie.
            int n = -1;
            if (x.Name == null && y.Name == null) n = 0;
            if (x.Name != null) n = x.Name.CompareTo(y.Name);

            int t = x.Thickness.CompareTo(y.Thickness);

            int ct = 0;
            ct = x.ComponentType.CompareTo(y.ComponentType);

            int ret = (n != 0) ? n :
                      (t != 0) ? t :
                      (ct != 0) ? ct : 0;
            return ret;
        }
    }
}
