/*
 * Two string-array helpers: one joins the items with a given separator, the other returns a copy
 * of an array without its null entries.
 */
namespace wangpanjiexi5._0.其他.数学帮助.string帮助
{
    class helpForString
    {


        /// <summary>
        /// string数组转化为用逗号隔开的字符串----已经验证可用
        /// </summary>
        /// <param name="stringArray">需要拼接的数组</param>
        /// <returns>用逗号拼接好的字符串</returns>
        public static string stringArrayToStringByComma(string[] stringArray, string compart)
        {
            // temp records whether the first item has been taken; the first item is stored with no
            // separator, each later one is appended after compart. Example: {"a","b","c"} with ","
            // gives "a,b,c"; an empty array returns null, not an empty string.
            int temp = 0;
            string temp1 = null;
            for (int i = 0; i < stringArray.Length; i++)
            {
                if (temp == 0)
                {
                    temp1 = stringArray[i];
                    temp++;
                    continue;
                }
                temp1 = temp1 + compart + stringArray[i];
            }
            return temp1;
        }


        /// <summary>
        /// 此方法用于删掉null在数组中的位置
        /// </summary>
        /// <param name="fileMessage"></param>
        private string[] deleteNull(string[] fileMessage)
        {
            int temp = 0;//该变量用于记录数组中有多少个null
            if (fileMessage == null)
            {
                return null;
            }
            for (int i = 0; i < fileMessage.Length; i++)
            {
                if (fileMessage[i] == null)
                {
                    temp++;
                }
            }
            // Counting first gives the exact length, so the second pass fills every slot; an array
            // holding only nulls yields an empty array.
            string[] temp1 = new string[fileMessage.Length - temp];//定义临时数组，长度为：原始数组长度-null的个数
            int j = 0;
            for (int i = 0; i < fileMessage.Length; i++)//将文字数组的数据放进去
            {
                if (fileMessage[i] != null)
                {
                    temp1[j++] = fileMessage[i];
                }
            }
            return temp1;
        }

    }
}
