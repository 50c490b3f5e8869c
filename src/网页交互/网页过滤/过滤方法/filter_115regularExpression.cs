/*
 * Static helpers that pull fields out of fetched page text with regular expressions and hand back
 * the raw MatchCollection, so callers read the captured groups by index. Most methods first strip
 * commas, double quotes, spaces or line breaks so the patterns can match flattened key:value text
 * with no separators. Captured values therefore never contain the removed characters. No state is
 * shared, and each call builds its own Regex.
 */
using System;
using System.Text.RegularExpressions;

namespace wangpanjiexi5._0.网页交互.网页过滤.过滤方法
{
    class filter_115regularExpression
    {
        public static MatchCollection filter_115_userId(string Htmlstring)
        {
            Regex reg = new Regex("USER_ID = '(.*?)'",RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_fileMessages_sub(string Htmlstring)
        {
            // Dropping commas and quotes turns text like "pid":"0","cid":"12" into pid:0cid:12,
            // the run-together form the pattern below expects; a name containing a comma loses it
            // in group 3.
            Htmlstring = Regex.Replace(Htmlstring, @",", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, "\"", "", RegexOptions.IgnoreCase);
            // aid and is_share each capture exactly one digit, so a record whose value has two
            // digits is skipped rather than partly matched.
            Regex reg = new Regex(@"pid:([_0-9]*?)cid:([0-9]*)name:(.*?)aid:([0-9])is_share:([0-9])category_file_count:([0-9]*)pick_code:(.*?)}", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_fileMessages_root(string Htmlstring)
        {
           Htmlstring = Regex.Replace(Htmlstring, @",", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, "\"", "", RegexOptions.IgnoreCase);
            // Group order differs from the method above: 1 name, 2 aid, 3 cid, 4 pid, with pid
            // limited to one digit.
            Regex reg = new Regex(@"name:(.*?)aid:([0-9])cid:([_0-9]*)pid:([0-9])", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_detailMessages(string Htmlstring)
        {
            Htmlstring = Regex.Replace(Htmlstring, @",", "", RegexOptions.IgnoreCase);
            // Each gap such as [^p]*? cannot cross the first letter of the next key, so the ten
            // fields must appear in exactly this order; time and sha1 are read from double-quoted
            // values, the rest from single-quoted ones.
            Regex reg = new Regex("user_id[^']*?'(.*?)'[^p]*?pick_code[^']*?'(.*?)'[^f]*?file_id[^']*?'(.*?)'[^i]*?is_temp[^']*?'(.*?)'[^f]*?file_name[^']*?'(.*?)'[^f]*?file_size[^']*?'(.*?)'[^t]*?time[^\"]*?\"(.*?)\"[^s]*?sha1[^\"]*?\"(.*?)\"[^r]*?referer[^']*?'(.*?)'[^d]*?desc[^']*?'(.*?)'", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_cidFileSourcesMessages(string Htmlstring,string aid)
        {
            // Script blocks go first so their text cannot yield false matches; the later removals
            // make markup like input type="checkbox" value= read inputtype=checkboxvalue=.
            Htmlstring = Regex.Replace(Htmlstring, @"<script[^>]*?>(.|\s)*?</script>", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @"([\r\n])[\s]+", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @",", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @" ", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @"\""", "", RegexOptions.IgnoreCase);
            MatchCollection mc;
            // The two layouts order fields differently, so group numbers shift: with aid "0",
            // group 3 is pick_time and 4 is filesize; otherwise 3 is filesize, 4 pickcode and 5
            // pick_time.
            if (aid == "0")
            {
                Regex reg = new Regex(@"inputtype=checkboxvalue=([0-9]*?)filename=(.*?)filetype.*?pick_time=([0-9]*?)filesize=([0-9]*?)pickcode=(.*?)time=(.*?)sha1=([0-9a-zA-Z]*)", RegexOptions.IgnoreCase);
                mc = reg.Matches(Htmlstring);
            }
            else
            {
                Regex reg = new Regex(@"inputtype=checkboxvalue=([0-9]*?)filename=(.*?)filetype.*?filesize=([0-9]*?)pickcode=(.*?)pick_time=([0-9]*?)time=(.*?)sha1=([0-9a-zA-Z]*)", RegexOptions.IgnoreCase);
                mc = reg.Matches(Htmlstring);
            }
            return mc;
        }
        public static MatchCollection filter_115_getSpacetoken(string Htmlstring)
        {
            // The lazy group stops at the first double quote followed by a semicolon.
            Regex reg = new Regex(@"ct=ajax_user&ac=pick_space&token=(.*?)"+"\"" +";", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_cidFileSourcesNextPageMessages(string Htmlstring)
        {
            // An empty collection means the page has no next-page link.
            Regex reg = new Regex(@"<a href='([^']*?)' class='nextprev'>下一页", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_getpickcode(string Htmlstring)
        {
            Regex reg = new Regex(@"<pick_code>(.*?)</pick_code>", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_realdownloadurl(string Htmlstring)
        {
           Htmlstring = Regex.Replace(Htmlstring,"\"", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, ",UrlKey.*?gif", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, "\\\\/", "/", RegexOptions.IgnoreCase);
            Regex reg = new Regex(@"{Url:(.*?)}", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_pickcode(string Htmlstring)
        {
            // IgnoreCase lets the code group also accept uppercase letters.
            Regex reg = new Regex(@"http://u.115.com/file/([0-9a-z]*)", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
        public static MatchCollection filter_115_getNid(string Htmlstring,string username,string userRealName)
        {
            Htmlstring = Regex.Replace(Htmlstring, @"([\r\n])[\s]+", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @",", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @" ", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @"\""", "", RegexOptions.IgnoreCase);
            // The name is escaped so its characters match literally; null is treated as empty.
            string filterString1 = "<p>.*?nid=([0-9]*).*?>[^<]*?"+Regex.Escape(username ?? "");
            Regex reg = new Regex(filterString1, RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(Htmlstring);
            // The real name is tried only when the username produced no match.
            if (mc.Count == 0)
            {
              filterString1 = "<p>.*?nid=([0-9]*).*?>[^<]*?" + Regex.Escape(userRealName ?? "");
                reg = new Regex(filterString1, RegexOptions.IgnoreCase);
                mc = reg.Matches(Htmlstring);
            }
            return mc;
        }
        public static MatchCollection filter_115_getUserName(string Htmlstring)
        {
            // Spaces are removed before matching, so the captured bold text never contains spaces.
            Htmlstring = Regex.Replace(Htmlstring, @" ", "", RegexOptions.IgnoreCase);
            Htmlstring = Regex.Replace(Htmlstring, @"\""", "", RegexOptions.IgnoreCase);
            Regex reg = new Regex(@"<b>(.*?)</b>", RegexOptions.IgnoreCase);
            return reg.Matches(Htmlstring);
        }
    }
}
