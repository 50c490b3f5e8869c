using System.Linq;
using System.Text;
using System.Security.Cryptography;
namespace wangpanjiexi5._0.其他.格式化转换
{
    class stringToMd5
    {
        public static string getMd5Hash(string input)
        {
            byte[] data;
            using (MD5 md5Hash = MD5.Create())
            {
                // Encoding.Default can differ between systems, so non-ASCII input may hash
                // differently elsewhere.
                data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));
            }
            StringBuilder sBuilder = new StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            return sBuilder.ToString();
        }

    }
}
