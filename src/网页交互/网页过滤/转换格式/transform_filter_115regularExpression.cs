/*
 * Turns regex match results from 115 pages into the program's values and records. These include
 * single captures (user ID, space token, pick code, next-page flag, nid, username), folder entry
 * lists for the automatic and login flows, one file's detail record, a folder's file list, and the
 * real download links. Each method reads fixed group numbers, so it only fits the pattern that
 * produced the matches. With no matches, every method returns an empty string, an empty list, or a
 * new default object.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Text.RegularExpressions;

namespace wangpanjiexi5._0.网页交互.网页过滤.转换格式
{
    class transform_filter_115regularExpression
    {
        //userId变换
        public static string transform_filter_115_userId(MatchCollection mc)
        {
            // Takes group 1 of the first match only; later matches are ignored.
            string userId1 = string.Empty;
            if (mc.Count == 0)
            {
                return userId1;
            }
            userId1 = mc[0].Groups[1].Value;
            return userId1;
        }

        //fileMessages_sub_auto变换
        public static List<信息集合.用户信息.自动刷分.user_file_messages> transform_filter_115_fileMessages_sub_auto(MatchCollection mc)
        {
            // Expects seven groups per match, in this order: pid, cid, name, aid, share flag, file
            // count, pick code.
            List<信息集合.用户信息.自动刷分.user_file_messages> user_file_messages1 = new List<信息集合.用户信息.自动刷分.user_file_messages>();

            if (mc.Count == 0)
            {
                return user_file_messages1;
            }

            for (int i = 0; i < mc.Count; i++)
            {
                //无名文件夹删除
                if (mc[i].Groups[4].Value == "7")
                {
                    // A skipped entry is not recorded anywhere, so the list can be shorter than
                    // mc.Count.
                    continue;
                }
                //describe: 7个括号
                信息集合.用户信息.自动刷分.user_file_messages user_file_messages11 = new 信息集合.用户信息.自动刷分.user_file_messages();

                user_file_messages11.pid = mc[i].Groups[1].Value;
                user_file_messages11.cid = mc[i].Groups[2].Value;
                user_file_messages11.name = System.Text.RegularExpressions.Regex.Unescape(mc[i].Groups[3].Value);
                user_file_messages11.aid = mc[i].Groups[4].Value;
                // int.Parse throws on an empty or non-numeric capture, and nothing here catches
                // it, so one bad entry fails the whole call.
                user_file_messages11.is_share = int.Parse(mc[i].Groups[5].Value);
                user_file_messages11.category_file_count = int.Parse(mc[i].Groups[6].Value);
                user_file_messages11.pick_code = mc[i].Groups[7].Value;

                user_file_messages1.Add(user_file_messages11);
            }
            return user_file_messages1;
        }

                //fileMessages_sub_login变换
        public static List<信息集合.用户信息.最上登录.user_login_file_messages> transform_filter_115_fileMessages_sub_login(MatchCollection mc)
        {
            // Same group layout and aid "7" skip as the automatic variant above; only the record
            // type differs.
            List<信息集合.用户信息.最上登录.user_login_file_messages> user_login_file_messages1 = new List<信息集合.用户信息.最上登录.user_login_file_messages>();

            if (mc.Count == 0)
            {
                return user_login_file_messages1;
            }

            for (int i = 0; i < mc.Count; i++)
            {
                //无名文件夹删除
                if (mc[i].Groups[4].Value == "7")
                {
                    continue;
                }
                //describe: 7个括号
                信息集合.用户信息.最上登录.user_login_file_messages user_login_file_messages11 = new 信息集合.用户信息.最上登录.user_login_file_messages();

                user_login_file_messages11.pid = mc[i].Groups[1].Value;
                user_login_file_messages11.cid = mc[i].Groups[2].Value;
                user_login_file_messages11.name = System.Text.RegularExpressions.Regex.Unescape(mc[i].Groups[3].Value);
                user_login_file_messages11.aid = mc[i].Groups[4].Value;
                user_login_file_messages11.is_share = int.Parse(mc[i].Groups[5].Value);
                user_login_file_messages11.category_file_count = int.Parse(mc[i].Groups[6].Value);
                user_login_file_messages11.pick_code = mc[i].Groups[7].Value;

                user_login_file_messages1.Add(user_login_file_messages11);
            }
            return user_login_file_messages1;
        }
//---------------------------------------------------------------------------------------------

        //fileMessages_root_auto变换
        public static List<信息集合.用户信息.自动刷分.user_file_messages> transform_filter_115_fileMessages_root_auto(MatchCollection mc)
        {
            // Root matches are read with name in group 1, aid in group 2 and pid in group 4. Group
            // 3 is not read, and cid is fixed to "0" for every entry.
            List<信息集合.用户信息.自动刷分.user_file_messages> user_file_messages1 = new List<信息集合.用户信息.自动刷分.user_file_messages>();

            if (mc.Count == 0)
            {
                return user_file_messages1;
            }

            for (int i = 0; i < mc.Count; i++)
            {
                //describe: 4个括号 规定cid默认为0
                //修改 截断
                if(mc[i].Groups[1].Value.Length<1000){
                    // Reached only when the name capture is shorter than 1000 characters. Longer
                    // matches are dropped silently, so the list may be shorter than mc.Count.
                    信息集合.用户信息.自动刷分.user_file_messages user_file_messages11 = new 信息集合.用户信息.自动刷分.user_file_messages();

                    user_file_messages11.pid = mc[i].Groups[4].Value;
                    user_file_messages11.cid = "0";
                    user_file_messages11.name = System.Text.RegularExpressions.Regex.Unescape(mc[i].Groups[1].Value);
                    user_file_messages11.aid = mc[i].Groups[2].Value;

                    user_file_messages1.Add(user_file_messages11);
                
                }

            }
            return user_file_messages1;
        }

                //fileMessages_root_login变换
        public static List<信息集合.用户信息.最上登录.user_login_file_messages> transform_filter_115_fileMessages_root_login(MatchCollection mc)
        {
            // Same layout, length cut and fixed cid as the automatic root variant, but it returns
            // login-flow records.
            List<信息集合.用户信息.最上登录.user_login_file_messages> user_login_file_messages1 = new List<信息集合.用户信息.最上登录.user_login_file_messages>();

            if (mc.Count == 0)
            {
                return user_login_file_messages1;
            }

            for (int i = 0; i < mc.Count; i++)
            {
                //describe: 4个括号 规定cid默认为0
                //修改 截断
                if(mc[i].Groups[1].Value.Length<1000){
                    信息集合.用户信息.最上登录.user_login_file_messages user_login_file_messages11 = new 信息集合.用户信息.最上登录.user_login_file_messages();

                    user_login_file_messages11.pid = mc[i].Groups[4].Value;
                    user_login_file_messages11.cid = "0";
                    user_login_file_messages11.name = System.Text.RegularExpressions.Regex.Unescape(mc[i].Groups[1].Value);
                    user_login_file_messages11.aid = mc[i].Groups[2].Value;

                    user_login_file_messages1.Add(user_login_file_messages11);
                
                }

            }
            return user_login_file_messages1;
        }

        //detailMessages变换
        public static 信息集合.用户信息.自动刷分.file_sources_messages transform_filter_115_detailMessages(MatchCollection mc)
        {
            // Reads only the first match. It takes the user ID from group 1 when the match has at
            // least ten groups (group 0 included), then groups 2 to 10 in turn: pick code, file
            // id, temp flag, name, size, time, sha1, referer and description.
            信息集合.用户信息.自动刷分.file_sources_messages file_sources_messages1 = new 信息集合.用户信息.自动刷分.file_sources_messages();

            if (mc.Count == 0)
            {
                return file_sources_messages1;
            }

            if (mc.Count > 0)
            {

                if (mc[0].Groups.Count >= 10)
                {
                    file_sources_messages1.user_id = mc[0].Groups[1].Value;
                }

                file_sources_messages1.pick_code = mc[0].Groups[2].Value;
                file_sources_messages1.file_id = mc[0].Groups[3].Value;
                // Throws if the temp flag capture is empty or not a number, and nothing here
                // catches it.
                file_sources_messages1.is_temp = int.Parse(mc[0].Groups[4].Value);

                file_sources_messages1.file_name = mc[0].Groups[5].Value;
                file_sources_messages1.file_size = mc[0].Groups[6].Value;
                file_sources_messages1.time = mc[0].Groups[7].Value;
                file_sources_messages1.sha1 = mc[0].Groups[8].Value;
                file_sources_messages1.referer = mc[0].Groups[9].Value;
                file_sources_messages1.desc = mc[0].Groups[10].Value;

                // Set to true for every parsed record, whatever the page content.
                file_sources_messages1.is_share = true;
            }

            return file_sources_messages1;
       
        }

        //cidFileSourcesMessages变换
        public static List<信息集合.用户信息.自动刷分.file_sources_messages> transform_filter_115_cidFileSourcesMessages(MatchCollection mc, string aid, string user_id)
        {
            // aid "0" selects the permanent-space group layout, and any other aid selects the
            // temporary one. Since aid is fixed per call, every record in the result has the same
            // is_temp.
            List<信息集合.用户信息.自动刷分.file_sources_messages> file_sources_messages1 = new List<信息集合.用户信息.自动刷分.file_sources_messages>();
            if (mc.Count == 0)
            {
                return file_sources_messages1;
            }

            if (mc.Count > 0)
            {
                for (int i = 0; i < mc.Count; i++)
                {
                    if (aid == "0") //如果为永久
                    {
                        信息集合.用户信息.自动刷分.file_sources_messages file_sources_message1 = new 信息集合.用户信息.自动刷分.file_sources_messages();

                        file_sources_message1.user_id = user_id;
                        // Permanent layout: id in group 1, name 2, share flag 3, size 4, pick code
                        // 5, time 6, sha1 7.
                        file_sources_message1.pick_code = mc[i].Groups[5].Value;

                        file_sources_message1.file_id = mc[i].Groups[1].Value;
                        file_sources_message1.is_temp = 0;
                        file_sources_message1.file_name = System.Text.RegularExpressions.Regex.Unescape(mc[i].Groups[2].Value);
                        file_sources_message1.file_size = mc[i].Groups[4].Value;
                        file_sources_message1.time = mc[i].Groups[6].Value;
                        file_sources_message1.sha1 = mc[i].Groups[7].Value;
                        // Any share capture other than exactly "0", including an empty one, counts
                        // as shared.
                        file_sources_message1.is_share = !mc[i].Groups[3].Value.Equals("0");

                        file_sources_messages1.Add(file_sources_message1);

                    }
                    else
                    {
                        信息集合.用户信息.自动刷分.file_sources_messages file_sources_message1 = new 信息集合.用户信息.自动刷分.file_sources_messages();

                        file_sources_message1.user_id = user_id;
                        // Temporary layout: id in group 1, name 2, size 3, pick code 4, share flag
                        // 5, time 6, sha1 7.
                        file_sources_message1.pick_code = mc[i].Groups[4].Value;

                        file_sources_message1.file_id = mc[i].Groups[1].Value;
                        file_sources_message1.is_temp = 1;
                        file_sources_message1.file_name = System.Text.RegularExpressions.Regex.Unescape(mc[i].Groups[2].Value);
                        file_sources_message1.file_size = mc[i].Groups[3].Value;
                        file_sources_message1.time = mc[i].Groups[6].Value;
                        file_sources_message1.sha1 = mc[i].Groups[7].Value;
                        file_sources_message1.is_share = !mc[i].Groups[5].Value.Equals("0");

                        file_sources_messages1.Add(file_sources_message1);
                    }
                }
            }
            return file_sources_messages1;
        }

        /// <summary>
        /// Same rule as the user ID method: group 1 of the first match, or empty.
        /// </summary>
        public static string transform_filter_115_getSpacetoken(MatchCollection mc)
        {
            string space_token = string.Empty;
            if (mc.Count == 0)
            {
                return space_token;
            }
            space_token = mc[0].Groups[1].Value;
            return space_token;
        }

        /// <summary>
        /// Returns the raw captured flag text; nothing here interprets it.
        /// </summary>
        public static string transform_filter_115_cidFileSourcesNextPageMessages(MatchCollection mc)
        {
            String next_flag = string.Empty;
            if (mc.Count == 0)
            {
                return next_flag;
            }
            next_flag = mc[0].Groups[1].Value;
            return next_flag;
        }

        /// <summary>
        /// Behaves the same as transform_filter_115_pickcode below.
        /// </summary>
        public static string transform_filter_115_getpickcode(MatchCollection mc)
        {
            string pickcode = string.Empty;
            if (mc.Count == 0)
            {
                return pickcode;
            }
            pickcode = mc[0].Groups[1].Value;
            return pickcode;
        }

        public static 信息集合.解析信息.real_downloadAddress_Messages transform_filter_115_realdownloadurl(MatchCollection mc, string pick_code)
        {
            信息集合.解析信息.real_downloadAddress_Messages file_sources_messages1 = new 信息集合.解析信息.real_downloadAddress_Messages();
            if (mc.Count == 0)
            {
                return file_sources_messages1;
            }
            //文件名
            string file_name = System.Text.RegularExpressions.Regex.Replace(mc[0].Groups[1].Value, ".*?file=", "",RegexOptions.IgnoreCase);
            file_name = Regex.Replace(file_name, "&key2=.*", "", RegexOptions.IgnoreCase);
            file_name=  HttpUtility.UrlDecode(file_name);
            file_sources_messages1.file_source.file_name = file_name;
            file_sources_messages1.file_source.pick_code = pick_code;
            //电信
            //只有电信
            if (mc.Count == 1)
            {
                // One match fills only the first address slot. The other two get placeholder texts
                // saying the address is empty, not an empty string.
                file_sources_messages1.dianxinAddress_temporary = mc[0].Groups[1].Value;
                file_sources_messages1.wangtongAddress_temporary = "网通地址为空";
                file_sources_messages1.beifenAddress_temporary = "备份地址为空";
            }
            //还有网通
            else if (mc.Count == 2)
            {
                // Two matches fill the first two slots, and only the third gets its placeholder
                // text.
                file_sources_messages1.dianxinAddress_temporary = mc[0].Groups[1].Value;
                file_sources_messages1.wangtongAddress_temporary = mc[1].Groups[1].Value;
                file_sources_messages1.beifenAddress_temporary = "备份地址为空";
            }
            else
            {
                // Three or more matches fill all three slots in order, and any further links are
                // ignored.
                file_sources_messages1.dianxinAddress_temporary = mc[0].Groups[1].Value;
                file_sources_messages1.wangtongAddress_temporary = mc[1].Groups[1].Value;
                file_sources_messages1.beifenAddress_temporary = mc[2].Groups[1].Value;
            }

            return file_sources_messages1;
        }

        //pickcode变换
        public static string transform_filter_115_pickcode(MatchCollection mc)
        {
            string pickcode = string.Empty;
            if (mc.Count == 0)
            {
                return pickcode;
            }
            pickcode = mc[0].Groups[1].Value;
            return pickcode;
        }

        //nid变换
        public static string transform_filter_115_getNid(MatchCollection mc)
        {
            // Group 1 of the first match, or empty when nothing matched.
            string nid = string.Empty;
            if (mc.Count == 0)
            {
                return nid;
            }
            nid = mc[0].Groups[1].Value;
            return nid;
        }

        //username变换
        public static string transform_filter_115_getUserName(MatchCollection mc)
        {
            // Returns the capture as it is, without the Regex.Unescape step the file-list methods
            // apply to names.
            string username = string.Empty;
            if (mc.Count == 0)
            {
                return username;
            }
            username = mc[0].Groups[1].Value;
            return username;
        }

        


    }
}
