/*
 * Turns a byte count into text with a B, KB, MB or GB suffix, and parses such text back into an
 * approximate byte count. Both directions use 1024 per step and show two decimals above bytes, so
 * a round trip loses precision: 1500 bytes formats as 1.46KB, which parses back to 1495.
 */
using System;
using System.Linq;

namespace wangpanjiexi5._0.其他.格式化转换
{
    class FormatFileSize
    {
        /// <summary>
        /// 格式化文件大小
        /// </summary>
        /// <param name="fileSize">文件大小，单位字节</param>
        /// <returns>格式化后的文件大小</returns>
        public static string formatFileSize(int fileSize)
        {
            // Negative sizes throw. Other sizes take the largest unit they reach, checked from GB
            // down, so 1536 gives "1.50KB" and 1023 gives "1023B".
            if (fileSize < 0)
            {
                throw new ArgumentOutOfRangeException("fileSize");
            }
            else if (fileSize >= 1024 * 1024 * 1024)
            {
                return string.Format("{0:########0.00}GB", ((Double)fileSize) / (1024 * 1024 * 1024));
            }
            else if (fileSize >= 1024 * 1024)
            {
                return string.Format("{0:####0.00}MB", ((Double)fileSize) / (1024 * 1024));
            }
            else if (fileSize >= 1024)
            {
                return string.Format("{0:####0.00}KB", ((Double)fileSize) / 1024);
            }
            else
            {
                return string.Format("{0}B", fileSize);
            }
        }
        /// <summary>
        /// 获取文件实际大小
        /// </summary>
        /// <param name="fileSize">格式化后的文件大小</param>
        /// <returns>文件大小，单位字节</returns>
        public static int getRealFileSize(string fileSize)
        {
            // Text without GB, MB or KB falls to the last branch, which strips B and parses the
            // rest, so a bare "512" also gives 512.
            float realFileSize = 0;
            if (fileSize.Contains("GB"))
            {
                fileSize = fileSize.Replace("GB", "");
                // float.Parse reads by the current culture, just as string.Format writes by it, so
                // the two agree only under the same culture; unreadable text throws
                // FormatException.
                realFileSize = float.Parse(fileSize);
                realFileSize = realFileSize * (1024 * 1024 * 1024);
                // "2.00GB" is just past the largest int: that size gives the largest int.
                return (int)Math.Min(realFileSize, (double)int.MaxValue);
            }
            else if (fileSize.Contains("MB"))
            {
                fileSize = fileSize.Replace("MB", "");
                realFileSize = float.Parse(fileSize);
                realFileSize = realFileSize * (1024 * 1024);
                return (int)realFileSize;
            }
            else if (fileSize.Contains("KB"))
            {
                fileSize = fileSize.Replace("KB", "");
                realFileSize = float.Parse(fileSize);
                realFileSize = realFileSize * (1024);
                // The cast drops the fraction: "1.46KB" gives 1495.04, returned as 1495.
                return (int)realFileSize;
            }
            else
            {
                fileSize = fileSize.Replace("B", "");
                realFileSize = float.Parse(fileSize);
                return (int)realFileSize;
            }
        }

      
    }
}
