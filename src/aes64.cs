using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace belmeTec
{
    /// <summary>
    /// AES helpers: the stored settings (AESEncrypt / AESDecrypt), the daily request token
    /// (AesEncryptNew) and this machine's MAC address.
    /// </summary>
    public static class aes64
    {
        /// <summary>
        /// Encrypts under a 256-bit key taken from the SHA-256 of the key text, so any key text
        /// works; the result is Base64.
        /// </summary>
        public static string AESEncrypt(string plain, string key)
        {
            return Encrypt(plain, DeriveKey(key));
        }

        /// <summary>
        /// Reverses AESEncrypt; empty text, or text that does not decrypt under the key, gives "".
        /// </summary>
        public static string AESDecrypt(string cipher, string key)
        {
            if (string.IsNullOrEmpty(cipher))
                return "";
            try
            {
                byte[] data = Convert.FromBase64String(cipher);
                using (Aes aes = Create(DeriveKey(key)))
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (FormatException)
            {
                return "";
            }
            catch (CryptographicException)
            {
                return "";
            }
        }

        /// <summary>
        /// The request token: AES under the key text's own UTF-8 bytes (a prefix plus yyyyMMdd,
        /// 16 or 24 bytes), Base64.
        /// </summary>
        public static string AesEncryptNew(string plain, string key)
        {
            return Encrypt(plain, Encoding.UTF8.GetBytes(key));
        }

        /// <summary>
        /// The MAC address (e.g. "00:1A:2B:3C:4D:5E") of the first adapter that is up and not a
        /// loopback or tunnel; "" when there is none.
        /// </summary>
        public static string GetLocalMacAddress()
        {
            NetworkInterface adapter = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up
                && n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel
                && n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return adapter == null ? "" : string.Join(":", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
        }

        private static byte[] DeriveKey(string key)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            }
        }

        private static Aes Create(byte[] key)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = key;
            return aes;
        }

        private static string Encrypt(string plain, byte[] key)
        {
            byte[] data = Encoding.UTF8.GetBytes(plain ?? "");
            using (Aes aes = Create(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
