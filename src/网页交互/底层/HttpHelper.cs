using System;
using System.IO;
using System.Net;
using System.Text;

namespace wangpanjiexi5._0.网页交互.底层
{
    /// <summary>
    /// Every request of the program goes through here: through proxy (the system default when it is
    /// null) and with the caller's cookies, which also take the cookies of the reply. A failed request
    /// reads as an empty page, never null.
    /// </summary>
    class HttpHelper
    {
        public static IWebProxy proxy;

        public static Encoding Encoding = Encoding.UTF8;

        public static string GetHtml(string url, CookieContainer cookie)
        {
            return GetHtml(url, null, false, cookie);
        }

        /// <summary>
        /// isPost sends data as a form body; otherwise a GET.
        /// </summary>
        public static string GetHtml(string url, string data, bool isPost, CookieContainer cookie)
        {
            try
            {
                HttpWebRequest request = createRequest(url, cookie);
                if (isPost)
                {
                    byte[] body = Encoding.UTF8.GetBytes(data ?? string.Empty);
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";
                    request.ContentLength = body.Length;
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string GetHtml_analyze_115address2(string url, CookieContainer cookie)
        {
            return GetHtml(url, cookie);
        }

        public static string GetHtml_analyze_115address3(string url, CookieContainer cookie)
        {
            return GetHtml(url, cookie);
        }

        /// <summary>
        /// The size in bytes that the server gives for url, or an empty string.
        /// </summary>
        public static string GetHtml_getFileSize2(string url, CookieContainer cookie)
        {
            try
            {
                HttpWebRequest request = createRequest(url, cookie);
                request.Method = "HEAD";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.ContentLength.ToString();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static void getProxy(string server, string port, ref IWebProxy proxy)
        {
            proxy = new WebProxy(server, int.Parse(port));
        }

        public static void getProxy(string server, string port, string user, string password, ref IWebProxy proxy)
        {
            WebProxy webProxy = new WebProxy(server, int.Parse(port));
            webProxy.Credentials = new NetworkCredential(user, password);
            proxy = webProxy;
        }

        private static HttpWebRequest createRequest(string url, CookieContainer cookie)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            if (proxy != null)
            {
                request.Proxy = proxy;
            }
            request.CookieContainer = cookie;
            request.Timeout = 30000;
            return request;
        }
    }
}
