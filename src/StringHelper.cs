using System;
using System.Security.Cryptography;
using System.Text;

namespace Obsalin
{
    public static class StringHelper
    {
        /// <summary>The first n characters, or the whole text when it is shorter.</summary>
        public static string Left(string text, int n) => text.Length <= n ? text : text.Substring(0, n);

        /// <summary>The last n characters, or the whole text when it is shorter.</summary>
        public static string Right(string text, int n) => text.Length <= n ? text : text.Substring(text.Length - n);

        /// <summary>The text between start and the next end after it; empty when either is missing.</summary>
        public static string GetBetween(string text, string start, string end)
        {
            var from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            var to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key)) return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa(key)) return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        /// <summary>The RSA key kept between runs in the container that key names, else in the program's own.</summary>
        private static RSACryptoServiceProvider Rsa(string key) =>
            new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key == "" ? typeof(App).Namespace : key });
    }
}
