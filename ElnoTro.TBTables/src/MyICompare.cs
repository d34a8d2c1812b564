/*
 * Orders EntityEmNo objects ascending by Rep4NoIdx, for non-generic sorts that take an IComparer.
 */
using System;
using System.Collections;

using ElnoTro.TBBase;
using ElnoTro.TBCommonControl;


namespace ElnoTro.TBTables
{
    public class MyICompare : IComparer
    {
        int IComparer.Compare(Object x, Object y)
        {
            // Arguments that are not EntityEmNo make these casts throw.
            int a = ((ElnoTro.TBBase.EntityEmNo)x).Rep4NoIdx;
            int b = ((ElnoTro.TBBase.EntityEmNo)y).Rep4NoIdx;

            // Example: indexes 3 and 7 give -1, so 3 sorts first.
            if (a > b) return 1;
            else
                if (a == b) return 0;
                else
                    if (a < b) return -1;
            return 0;
        }
    }
}
