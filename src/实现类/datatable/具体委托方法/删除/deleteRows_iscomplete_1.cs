using System.Collections.Generic;
using System.Data;
using wangpanjiexi5._0.信息集合.线程信息;
namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.删除
{
    class deleteRows_iscomplete_1
    {
        /// <summary>
        /// Rebuilds dt from unfinished threads only and drops finished ones from the list in place.
        /// numbers gets the list count before removal; the return value is the number of rows
        /// added.
        /// </summary>
        public static int deleteRows_hasComplete_1(ref DataTable dt, List<thread_forOne_messsages> thread_forMany_messsages, ref int numbers)
        {
            //*清空表
            dt.Clear();
            int result_IsOnlyOne = 0;
            numbers = thread_forMany_messsages.Count;
            for (int i = 0; i < thread_forMany_messsages.Count; i++)
            {
                if (thread_forMany_messsages[i].iscomplete == false)
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = thread_forMany_messsages[i].pickupcode;
                    dt.Rows.Add(dr);
                    result_IsOnlyOne += 1;
                }
                else
                {
                    //*完成不写入本地XML,只显示
                    thread_forMany_messsages.RemoveAt(i--);
                }
            }
            return result_IsOnlyOne;
        }
    }
}
