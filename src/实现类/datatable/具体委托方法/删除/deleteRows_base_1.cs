using System.Collections.Generic;
using System.Windows.Forms;
using wangpanjiexi5._0.接口.datatable委托接口;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.删除
{
    class deleteRows_base_1:deleteRows_delegate
    {
        public int deleteRows_delegate(DataGridView dtgUserMessage)
        {
            //判断是否有选中行
            if (dtgUserMessage.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in dtgUserMessage.SelectedRows)
                {
                    // A bound row is deleted from its table: Mono's grid, unlike .NET's, leaves the
                    // table alone when only the grid row is removed. The grid's uncommitted new
                    // row is no row to delete.
                    System.Data.DataRowView item = row.DataBoundItem as System.Data.DataRowView;
                    if (item != null)
                    {
                        item.Delete();
                    }
                    else if (!row.IsNewRow)
                    {
                        dtgUserMessage.Rows.Remove(row);
                    }
                }
                return 100;//删除成功;
            }
            else
            {
                return 0;//请选中一行删除
            }
        }
    }
}
