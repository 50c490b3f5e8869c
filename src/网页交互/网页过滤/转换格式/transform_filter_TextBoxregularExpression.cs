using System.Text.RegularExpressions;
namespace wangpanjiexi5._0.网页交互.网页过滤.转换格式
{
    class transform_filter_TextBoxregularExpression
    {
        /// <summary>
        /// 转换多文件地址为字符串(格式根据过滤代码也可能会修改)
        /// </summary>
        /// <param name="mc">过滤后的线程数据</param>
        /// <returns> Result of the one kind of filter and transform</returns>
        public static string transform_filter_TextBox_addressformany(MatchCollection mc)
        {
            string result = string.Empty;
            if (mc.Count == 0)
            {
                return result;
            }
            for (int i = 0; i < mc.Count; i++)
            {
                if (i == 0)
                {
                    result = mc[i].Groups[1].Value;
                }
                else
                {
                    result = result + "," + mc[i].Groups[1].Value;
                }
            }
            return result;
        }
        
        /// <summary>
		/// 转换115文件sha1为字符串
		/// </summary>
        public static string transform_filter_TextBox_txtsha1(MatchCollection mc)
        {
            string result = string.Empty;
            if (mc.Count == 0)
            {
                return result;
            }

            // Only the first match is used; later ones are ignored.
            result = mc[0].Groups[1].Value;


            return result;
        }
        /// <summary>
		/// 转换115文件大小为字符串
		/// </summary>
        public static string transform_filter_TextBox_txtfileSize(MatchCollection mc)
        {
            string result = string.Empty;
            if (mc.Count == 0)
            {
                return result;
            }

            result = mc[0].Groups[1].Value;


            return result;
        }
        /// <summary>
		/// 转换115上传连接返回值为字符串
		/// </summary>
        public static string transform_filter_TextBox_txt_enforce_many(MatchCollection mc)
        {
            string result = string.Empty;
            if (mc.Count == 0)
            {
                return result;
            }
            for (int i = 0; i < mc.Count; i++)
            {
                if (i == 0)
                {
                    result = mc[i].Groups[1].Value + "," + mc[i].Groups[2].Value + "," + mc[i].Groups[3].Value;
                }
                else
                {
                    result = result + "," + mc[i].Groups[1].Value + "," + mc[i].Groups[2].Value + "," + mc[i].Groups[3].Value;
                }
            }
            return result;
        }
    }
}
