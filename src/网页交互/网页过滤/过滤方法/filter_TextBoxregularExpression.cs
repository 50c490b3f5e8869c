/*
 * Finds share links, letter-and-digit codes, digit runs and #-separated records in text, using
 * regular expressions that ignore case, and returns every match.
 */
using System;
using System.Text.RegularExpressions;

namespace wangpanjiexi5._0.网页交互.网页过滤.过滤方法
{
   class filter_TextBoxregularExpression
    {
       public static MatchCollection filter_TextBox_addressformany(string Htmlstring)
        {
            Regex reg = new Regex(@"http://u.115.com/file/([0-9a-z]*)", RegexOptions.IgnoreCase);

            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_TextBox_txtsha1(string Htmlstring)
        {
            Htmlstring = Htmlstring.Trim();
            Regex reg = new Regex("([A-Z0-9]*)", RegexOptions.IgnoreCase);

            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_TextBox_txtfileSize(string Htmlstring)
        {
             Htmlstring = Htmlstring.Trim();
            // The * also matches empty text, so the collection holds empty matches between and
            // after runs: "12 34" gives "12", "", "34", "".
            Regex reg = new Regex("([0-9]*)", RegexOptions.IgnoreCase);

            return reg.Matches(Htmlstring);
        }
        /// <summary>
        /// 通用
        /// </summary>
       public static MatchCollection filter_TextBox_txt_enforce_many(string Htmlstring)
        {
            // "ABC#name#123" gives the groups ABC, name and 123.
            Regex reg = new Regex("([A-Z0-9]*?)#(.*?)#([0-9]*)", RegexOptions.IgnoreCase);

            return reg.Matches(Htmlstring);
        }
       
    }
}
