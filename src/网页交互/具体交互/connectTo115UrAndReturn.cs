using System;
using System.Text;
using System.Net;
using System.Web;

namespace wangpanjiexi5._0.网页交互.具体交互
{
    class connectTo115UrAndReturn
    {
        //**********0

        public static string Login_connectTo115UrAndReturn_1(string username, string password, CookieContainer cookie)
        {
            // Only the account and password are URL-encoded. The reply's cookies land in cookie,
            // so later calls that need the login must pass the same container.
            string data = "login[account]=" + HttpUtility.UrlEncode(username) + "&login[passwd]=" + HttpUtility.UrlEncode(password);
            //*返回文件源码
            return 底层.HttpHelper.GetHtml("http://passport.115.com/?action=login&goto=http%3A%2F%2Fu.115.com%2F%3Fac%3Dmy", data, true, cookie);


        }
        /// <summary>
		/// 获得个人最核心信息
		/// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public static string getUidCid_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            // Returns the raw page text, or an empty string when the request fails, as every
            // method here does.
            return 底层.HttpHelper.GetHtml("http://u.115.com/?ac=my", cookie);
        }     
		/// <summary>
		/// 获得空间编辑权限token(**不是82长度的52长度的)
		/// </summary>
		/// <param name="cookie"></param>
		/// <returns></returns>
        public static string getGetSpaceToken_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            return 底层.HttpHelper.GetHtml("http://u.115.com/?ct=frame", cookie);
        }
		/// <summary>
		/// 获得空间大小等
		/// </summary>
		/// <param name="token"></param>
		/// <param name="cookie"></param>
		/// <returns></returns>
        public static string getSpace_connectTo115UrAndReturn_1(string token, CookieContainer cookie)
        {
            // token goes into the query unencoded, so it must hold only characters that are valid
            // in a query.
            string url_geturl = "http://u.115.com/?ct=ajax_user&ac=pick_space&token=" + token + "&_=" + 其他.时间.FarmKey.GetFarmTime();
            string result_html = 底层.HttpHelper.GetHtml(url_geturl, cookie);
            // Braces are dropped and single quotes become spaces, leaving the reply for plain text
            // parsing. Example: {'a':'1'} gives " a : 1 ". An empty reply stays empty.
            result_html = result_html.Replace("{", "");
            result_html = result_html.Replace('\'', ' ');
            result_html = result_html.Replace("}", "");
            return result_html;
        }

        //*************1

        /// <summary>
        /// 网址采集,返回其源码数据,方便以后分析
        /// </summary>
        /// <param name="url"></param>
        /// <returns>html of the address</returns>
        public static string collectDetailMessages_connectTo115UrAndReturn_1(string url, CookieContainer cookie)
        {

            return 底层.HttpHelper.GetHtml(url, cookie);
        }

        //*************2
        #region 上传
        /// <summary>
        /// 提交秒传请求
        /// </summary>
        /// <param name="user_id">Cookie[isp]</param>
        /// <param name="sha1_utf8"></param>
        /// <param name="file_size"></param>
        /// <param name="file_name"></param>
        /// <param name="aid"></param>
        /// <param name="cid">The id of the folder/categoryio_UploadFolderId</param>
        /// <returns>html of the address</returns>
        public static string upload_connectTo115UrAndReturn_1(string user_id, string sha1_utf8, string file_size, string file_urlname, string aid_single, string cid_single,string rsa)
        {

            // None of these values is encoded here, so the file name and any value that may hold
            // &, = or spaces must already be URL-encoded. pick_code is sent empty and isp is fixed
            // at 1.
            string data = "user_id=" + user_id + "&file_sha1=" + sha1_utf8 + "&file_size=" + file_size + "&file_name=" + file_urlname + "&aid=" + aid_single + "&cid=" + cid_single + "&pick_code=&isp=1&rsa="+rsa+"&isweb=1";
            // A new, empty container is used, so this request sends no session cookies and the
            // reply's cookies are not kept.
            return 底层.HttpHelper.GetHtml("http://lb.u.115.com/index.php", data, true, new CookieContainer());
        }
        #endregion
        #region 上传过的文件标记访问




        /// <summary>
        /// 转存网盘资源(普通资源)
        /// </summary>
        /// <param name="user_id">退出即会丢失</param>
        /// <param name="file_id">退出即会丢失</param>
        /// <param name="is_temp">file_id 是否为暂时文件,退出即会丢失</param>
        /// <param name="aid">个人保存位置的categroyaid==1</param>
        /// <param name="cid">个人保存位置的categroyid==0</param>
        /// <returns>result of collect</returns>
        public static string collectPutong_connectTo115UrAndReturn_1(string user_id, string file_id, string is_temp, string aid, string cid, CookieContainer cookie)
        {
            // Here data is a full address, sent as a GET with the session cookies; the address2
            // helper does the same as GetHtml.
            string data = "http://u.115.com/?ct=ajax_file&ac=collect&user_id=" + user_id + "&tid=" + file_id + "&is_temp=" + is_temp + "&aid=" + aid + "&cid=" + cid;
            return 底层.HttpHelper.GetHtml_analyze_115address2(data, cookie);
        }
        #endregion
        #region 115直通车
        /// <summary>
        /// 转存115资源
        /// </summary>
        /// <param name="pickcode">资源的提取码</param>
        /// <returns>result of analyze</returns>
        public static string analyze_connectTo115UrAndReturn_1(string pickcode, CookieContainer cookie)
        {
            string data = "http://uapi.115.com/?ct=upload_api&ac=get_pick_code_info&pickcode=" + pickcode + "&version=1176";
            return 底层.HttpHelper.GetHtml_analyze_115address3(data, cookie);
        }
        /// <summary>
        /// 连接115,并传入数据
        /// </summary>
        /// <param name="aid">基本等于1或7</param>
        /// <param name="cid">根目录为0</param>
        /// <param name="express_id">这个需要再次分析,(上传返回xml文件中会记录)</param>
        /// <param name="file_id">网盘文件id</param>
        /// <param name="pick_code">提取码为此sha1的语言</param>
        /// <returns>result of collect</returns>
        public static string collect_connectTo115UrAndReturn_1(string aid, string cid, string express_id, string file_id, string pick_code, CookieContainer cookie)
        {
            string url = "http://u.115.com/?ct=express&ac=save";
            // One entry, index 0, is sent per call, and the bracketed field names go into the form
            // body as written.
            string data = "aid=" + aid + "&cid=" + cid + "&express[0][express_id]=" + express_id + "&express[0][file_id]=" + file_id + "&express[0][pick_code]=" + pick_code;
            return 底层.HttpHelper.GetHtml(url, data, true, cookie);
        }

        #endregion
        #region 删除资源
        /// <summary>
        /// 删除网盘文件
        /// </summary>
        /// <param name="file_id"></param>
        /// <param name="cookie"></param>
        /// <returns>result of delete</returns>
        public static string deleteOneSource_connectTo115UrAndReturn_1(string file_id, CookieContainer cookie)
        {
            // The folder is fixed at aid 1 and cid 0, whatever folder holds file_id.
            string url_all = "http://u.115.com/?ct=ajax_file&ac=delete_file&tid=" + file_id + "&aid=1&cid=0&_=" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url_all, cookie);
        }
        #endregion
        #region 获得资源页面
        /// <summary>
		/// 获取资源页面源码
		/// </summary>
		/// <param name="aid_single"></param>
		/// <param name="cid_single"></param>
		/// <param name="cookie"></param>
		/// <returns>source page of one categroy</returns>
        public static string getCidFiles_connectTo115UrAndReturn_1(string aid_single, string cid_single, CookieContainer cookie)
        {
            string url_all = "http://u.115.com/?ct=file&ac=userfile&aid=" + aid_single + "&cid=" + cid_single + "&_t=" + 其他.时间.FarmKey.GetFarmTime();

            return 底层.HttpHelper.GetHtml(url_all, cookie);
        }

        /// <summary>
        /// 获取资源一定页数页面源码
        /// </summary>
        /// <param name="url"></param>
        /// <param name="cookie"></param>
        /// <returns>source page of one categroy index</returns>
        public static string getCidFiles_connectTo115UrAndReturn_2(string url, CookieContainer cookie)
        {
            // url is a path and query relative to the site root and must already contain '?',
            // because the time value is appended with '&'.
            url = "http://u.115.com/" + url + "&_t="+ 其他.时间.FarmKey.GetFarmTime();
            string result_html = 底层.HttpHelper.GetHtml(url, cookie);
            
            //*返回
          return result_html;
        }

        #endregion

        #region 续期资源
        /// <summary>
        /// 续期网盘文件夹
        /// </summary>
        /// <param name="aid_single"></param>
        /// <param name="cid_single"></param>
        /// <param name="cookie"></param>
        /// <returns>续期结果</returns>
        public static string xuqiCidFiles_connectTo115UrAndReturn_1(string aid_single, string cid_single, string tids, CookieContainer cookie)
        {

            // tids is passed through as given, so any list format it carries comes from the
            // caller.
            string url_all = "http://u.115.com/?ct=ajax_file&ac=share&is_share=2&aid=" + aid_single + "&cid=" + cid_single + "&tid=" + tids + "&_=" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url_all, cookie);

        }
        /// <summary>
        /// 继续完成对资源的操作
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public static string xuqiCidFiles_connectTo115UrAndReturn_2(CookieContainer cookie)
        {

            // Apart from the fixed zeros and is_batch=1, no folder or file ids are sent.
            string url_all = "http://u.115.com/?ct=ajax_file&ac=share&is_share=2&aid=0&cid=0&is_batch=1&_=" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url_all, cookie);

        }
        #endregion
        #region 转存取得文件大小

        public static string getFileSize(string url, CookieContainer cookie)
        {
            // A HEAD request, so only headers are fetched. A reply without a Content-Length gives
            // "-1", and a failure gives an empty string.
            return 底层.HttpHelper.GetHtml_getFileSize2(url, cookie);
        }

        #endregion

        #region 论坛或应用
        /// <summary>
		/// 发送论坛签到请求
		/// </summary>
		/// <param name="cookie"></param>
		/// <returns></returns>
        public static string loginToForum_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url = "http://q.115.com/ajax_request/sign_in?_" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url, cookie);
        }

        /// <summary>
        /// 打开应用页面
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns></returns>
        public static string loginToMarket_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url = "http://lab.115.com/?ac=app&_t=" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url, cookie);
        }

        public static string loginToWeather_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url ="http://open.115.com/?ct=app&ac=show&app_id=14";
            return 底层.HttpHelper.GetHtml(url, cookie);
        }
        public static string applyWeather_connectTo115UrAndReturn_1(CookieContainer cookie)
        {

            string url = "http://open.115.com/?ct=app&ac=ajax_app2desktop&app_id=14&dotype=4&_=" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url, cookie);
        }

        public static string useWeather_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            // The cookie container sends only cookies whose domain matches this other host.
            string url = "http://tool.114la.com/index.php?ct=live&ac=weather_115app&source=115app";
            string result_html=底层.HttpHelper.GetHtml(url,cookie);
            return result_html;
        }
        public static string loginToJoke_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url ="http://open.115.com/?ct=app&ac=show&app_id=11";
            string result_html=底层.HttpHelper.GetHtml(url,cookie);        
            return result_html;
        
        }
        public static string applyJoke_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url ="http://open.115.com/?ct=app&ac=ajax_app2desktop&app_id=11&dotype=4&_="+其他.时间.FarmKey.GetFarmTime();
            string result_html=底层.HttpHelper.GetHtml(url,cookie);        
            return result_html;
        
        }
        public static string useJoke_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url ="http://hengaoxiao.com/yijuhua/";
            // HttpHelper.Encoding is one static field shared by all requests, so replies read on
            // other threads in the meantime are decoded as GB2312 too. GetHtml never throws, so
            // the reset below always runs.
            底层.HttpHelper.Encoding = Encoding.GetEncoding("gb2312");
            string result_html=底层.HttpHelper.GetHtml(url,cookie);        
            // The reset sets UTF-8, not whatever value was set before.
            底层.HttpHelper.Encoding = Encoding.GetEncoding("utf-8");
            return result_html;
        
        }




        #endregion

        #region  个人中心
        /// <summary>
        /// 跳转到115的个人中心去拿到一些社交属性的必要信息
        /// </summary>
        /// <param name="cookie">用户凭证</param>
        /// <returns>result of center</returns>
        public static string loginToCenter_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url = "http://my.115.com/?umy";
            return 底层.HttpHelper.GetHtml(url, cookie);
        }
        /// <summary>
        /// 跳转到115的好友功能中,返回给用户需要的反馈信息
        /// </summary>
        /// <param name="cookie">用户凭证</param>
        /// <param name="user_id">需要添加的好友之id</param>
        /// <returns>result of add</returns>
        public static string addFriend_connectTo115UrAndReturn_1(CookieContainer cookie, string user_id)
        {
            // friend_id goes in unencoded, and the message parameter is always empty.
            string url = "http://my.115.com/?ct=friend&ac=add_friend&friend_id=" + user_id + "&js_return=my_send_backvar&msg=&_=" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url, cookie);
        }
        /// <summary>
        /// 打开消息页面
        /// </summary>
        /// <param name="cookie"></param>
        /// <returns>消息页面源码</returns>
        public static string messageShow_connectTo115UrAndReturn_1(CookieContainer cookie)
        {
            string url = "http://msg.115.com/?c=active&app=im";
            return 底层.HttpHelper.GetHtml(url, cookie);
        }
        /// <summary>
        /// 使用[post]传送voucher将它变成自己的朋友
        /// </summary>
        /// <param name="cookie"></param>
        /// <param name="fid">朋友的user_id范围[na]</param>
        /// <param name="gid">朋友的user_id范围[na]</param>
        /// <param name="nid">user_id范围[na]</param>
        /// <param name="remark">备注</param>
        /// <returns></returns>
        public static string agreeAddFriend_connectTo115UrAndReturn_1(CookieContainer cookie, string fid, string gid, string nid, string remark)
        {
            string url = "http://msg.115.com/?ac=add_friend";
            // Only remark is URL-encoded; fid, gid and nid go into the body as given.
            string data = "fid=" + fid + "&gid=" + gid + "&nid=" + nid + "&remark=" + HttpUtility.UrlEncode(remark);
            return 底层.HttpHelper.GetHtml(url, data, true, cookie);
        }
        public static string deleteFriend_connectTo115UrAndReturn_1(CookieContainer cookie,string friend_id )
        {
            string url = "http://my.115.com/?ct=friend&ac=delele_friend_ajax&friend_id="+friend_id+"&_=" + 其他.时间.FarmKey.GetFarmTime();
            return 底层.HttpHelper.GetHtml(url, cookie);
        }
        #endregion
    }
}
