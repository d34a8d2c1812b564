/*
 * Passes search requests straight to SearchDBOP: GetSearchResult queries with a filter string and
 * GetAllNetBudget returns every net budget, each reporting success through its bool result.
 */
using System.Data;
using ElnoTro.TBDBOP;

namespace ElnoTro.TBCommonIO
{
   public class SearchOP
    {
        /// <summary>
       /// 通过Filter查询出搜素结果
        /// </summary>
       public bool GetSearchResult(string p_strFiter, ref DataTable p_dtData)
       {
           p_dtData = null;
           return SearchDBOP.GetSearchResult(p_strFiter, out p_dtData);
       }

       public static bool GetAllNetBudget(out DataTable p_dtData)
       {
           return SearchDBOP.GetAllNetBudget(out p_dtData);
       }
    }
}
