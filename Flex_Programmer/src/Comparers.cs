/*
 * Orders Kontroller objects ascending by the integer parsed from each one's c.Tag, for use when
 * sorting.
 */
using System;
using System.Collections.Generic;

namespace Flex_Programmer
{
    public class Comparers : IComparer<Kontroller>
    {
       public int Compare(Kontroller x, Kontroller y)
        {
            // A Tag whose text is not an integer makes Convert.ToInt32 throw FormatException.
            int s = Convert.ToInt32(x.c.Tag.ToString());
            int t = Convert.ToInt32(y.c.Tag.ToString());
            if (s == t)
                return 0;
            if (s > t)
                return 1;
            return -1;
        }
    }
}
