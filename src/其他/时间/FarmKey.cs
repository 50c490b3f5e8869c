/*
 * Produces a seconds timestamp as a string, shifted back by a shared, settable delay.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace wangpanjiexi5._0.其他.时间
{
    class FarmKey
    {
        /// <summary>
        /// 时间误差消除
        /// </summary>
        public static double NetworkDelay;
        /// <summary>
        ///  获取当前的时间戳
        /// </summary>
        public static string GetFarmTime()
        {
            // The base is 1970-01-01 08:00 local time, so on a UTC+8 clock the result equals Unix
            // epoch seconds; other time zones are off by their difference from UTC+8.
            // NetworkDelay, in seconds, is subtracted before flooring. Example: 1000.7 s elapsed
            // with a delay of 0.5 gives Floor(1000.2), which is "1000".
            return Math.Floor((DateTime.Now - new DateTime(1970, 1, 1, 8, 0, 0)).TotalSeconds - NetworkDelay).ToString();//当前时间戳
        }
    }
}
