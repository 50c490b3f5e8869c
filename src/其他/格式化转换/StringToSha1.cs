/*
 * Computes the SHA-1 digest of a string in an encoding the caller chooses and returns it as
 * lowercase hex. Failures are reported through the return value instead of being thrown.
 */
using System;
using System.Security.Cryptography;
using System.Text;
namespace wangpanjiexi5._0.其他.格式化转换
{
    class StringToSha1
    {
        /// <summary>

        /// 对字符串进行SHA1加密

        /// </summary>

        /// <param name="input">需要加密的字符串</param>
        /// <returns></returns>

        public static bool stringToSha1(String input,Encoding encoding,out string result)
        {
            // True only after the hex string is complete; on failure result holds the error text,
            // so callers must check the bool before using result.
            bool zResult = false;
            result = "";
            try
            {
                //建立SHA1对象

                byte[] dataHashed;
                using (SHA1 sha = new SHA1CryptoServiceProvider())
                {
                    //将mystr转换成byte[]

                    byte[] dataToHash = encoding.GetBytes(input);

                    //Hash运算

                    dataHashed = sha.ComputeHash(dataToHash);
                }

                //将运算结果转换成string

                StringBuilder hash = new StringBuilder();
                foreach (byte b in dataHashed)
                {
                    // x2 writes each byte as two lowercase hex digits, e.g. 0x0A becomes 0a, so
                    // the 20-byte digest gives 40 characters.
                    hash.AppendFormat("{0:x2}", b);
                }
                result = hash.ToString();
                zResult = true;
            }
            catch (Exception ex)//sha1加密抛出异常
            {
                // A null input or encoding throws inside the try and ends up here.
                result = "ERROR: " + ex.Message;
            }
            return zResult;

        }
    }
}
