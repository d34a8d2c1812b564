/*
 * Orders EntityProjManDayNo objects ascending by Rep3Idx, for sorts that take a non-generic
 * IComparer.
 */
namespace ElnoTro.TBTables
{
    using System.Collections;

    public class MyTab3ICompare : IComparer
    {
        int IComparer.Compare(object x, object y)
        {
            // Both arguments are cast directly, so null or another type throws rather than
            // comparing.
            int num = ((ElnoTro.TBBase.EntityProjManDayNo) x).Rep3Idx;
            int num2 = ((ElnoTro.TBBase.EntityProjManDayNo) y).Rep3Idx;
            // Rep3Idx 5 against 2 returns 1, so x sorts after y.
            if (num > num2)
            {
                return 1;
            }
            if (num == num2)
            {
                return 0;
            }
            if (num < num2)
            {
                return -1;
            }
            return 0;
        }
    }
}
