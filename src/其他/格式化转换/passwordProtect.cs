using System;
using System.Text;
using System.Security.Cryptography;
namespace wangpanjiexi5._0.其他.格式化转换
{
    /// <summary>
    /// Passwords kept in the account files, protected for the current user of this machine.
    /// </summary>
    class passwordProtect
    {
        public static string protect(string password)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// A password that was not protected, as files written before keep it, comes back as it is.
        /// </summary>
        public static string unprotect(string text)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(text), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return text;
            }
            catch (CryptographicException)
            {
                return text;
            }
        }
    }
}
