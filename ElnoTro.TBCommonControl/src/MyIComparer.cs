/*
 * Orders EntityEmItem objects by ascending GroupId for non-generic sorts that accept an IComparer.
 */
using System.Collections;
using System.Windows.Forms;
using ElnoTro.TBBase;

namespace ElnoTro.TBCommonControl {
      public class MyIComparer: IComparer {
        /// <summary>
        /// Explicit implementation, so callers reach Compare only through an IComparer reference;
        /// any argument that is not an EntityEmItem fails the cast.
        /// </summary>
        int IComparer.Compare(object x, object y) {
            int iX = ((EntityEmItem)x).GroupId;
            int iY = ((EntityEmItem)y).GroupId;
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
