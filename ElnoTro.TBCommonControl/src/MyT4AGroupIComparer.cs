/*
 * Orders EntityEmGroup objects by ascending GroupId for non-generic sorts that accept an
 * IComparer.
 */
using System.Collections;
using System.Windows.Forms;
using ElnoTro.TBBase;

namespace ElnoTro.TBCommonControl {
      public class MyT4AGroupIComparer: IComparer {
        /// <summary>
        /// Public, so it can be called directly as well; for example, GroupId 3 against 5 returns
        /// -1, which places group 3 first.
        /// </summary>
        public int Compare(object x, object y) {
            int iX = ((EntityEmGroup)x).GroupId;
            int iY = ((EntityEmGroup)y).GroupId;
            if(iX>iY)
                return(1);
            if(iX==iY)
                return(0);
            if(iX<iY)
                return(-1);
            return(0);
        }
    }
}
