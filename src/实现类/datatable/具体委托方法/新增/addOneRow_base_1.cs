/*
 * Adds a row to a table from comma-separated text after checking the field count, the key column
 * and one length-limited column, and rejects a key already in the table. The checks run in a fixed
 * order and return the first failure's code: 0, 3, 1, 4, 5, 6, 7, then 2. A result of 100 means
 * the row was added.
 */
using System;
using System.Linq;
using System.Data;
using wangpanjiexi5._0.接口.datatable委托接口;

namespace wangpanjiexi5._0.实现类.datatable.具体委托方法.新增
{
    class addOneRow_base_1:addOneRow_delegate
    {
        /// <param name="rowMessages">,字符拼接的行id</param>
        /// <param name="columnIndex">主键索引列</param>
        /// <param name="LengthIndex">要求长度限制列</param>
        public int addOneRow_delegate(DataTable dt, string rowMessages, int columnIndex = 0, int LengthIndex = 0, int minLength = 0, int maxLength = 1000)
        {
            int maxColumnCount = dt.Columns.Count;
            // A value that contains a comma splits into extra fields and fails the count check:
            // for a 3-column table, "a,b,c" passes and "a,b" returns 0.
            string[] rowIds = rowMessages.Split(',');
            if (rowIds.Length != maxColumnCount)
            {
                return 0; //添加的数据格式错误
            }
            if (dt.Columns.Count <= columnIndex)
            {
                return 3;// "主键索引列出错"
            }
            if (rowIds[columnIndex] == "")
            {
                return 1;  //为空，请先添加数据
            }
            if (dt.Columns.Count <= LengthIndex)
            {
                return 4;// "长度限制列出错"
            }
            if (rowIds[LengthIndex].Length < minLength)
            {
                return 5;  // "长度过短";

            }
            if (rowIds[LengthIndex].Length > maxLength)
            {
                return 6;  //长度过长
            }
            // Reached only when minLength is zero or less, because an empty value otherwise fails
            // the too-short check first.
            if (rowIds[LengthIndex].Length == 0)
            {
                return 7;  //长度限制列为空
            }
            //final  数据不为空
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                // Keys compare as exact, case-sensitive text against each row's value turned into
                // a string with ToString.
                String check = row.ItemArray[columnIndex].ToString();
                if (rowIds[columnIndex] == check)
                {
                    rowIds[columnIndex] = "已存在";
                    return 2;    //已经存在
                }
            }
            // A key whose text is exactly 已存在 lands in the else branch and returns 99.
            if (rowIds[columnIndex] != "" && rowIds[columnIndex] != "已存在")
            { //不存在
                DataRow Row = dt.NewRow();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    Row[i] = rowIds[i];  
                }
                dt.Rows.Add(Row);
                return 100;  //插入成功
            }
            else
            {
                return 99;  //未知错误，重新添加
            }

        }
    }
}
