/*
 * Stand-in for Obritix.Utility, a utility library that no package registry serves: only the members
 * that the client calls, each doing the real work.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Obritix.Utility
{
    public static class MsgUtils
    {
        public static void Alert(string msg)
        {
            MessageBox.Show(msg, "提示");
        }
    }

    /// <summary>
    /// DES with a fixed key, text in and Base64 text out; DESDecryp is the inverse of DESEncrypt.
    /// </summary>
    public static class EncryptHelper
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("MClick08");

        public static string DESEncrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(des.CreateEncryptor(Key, Key).TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DESDecryp(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(des.CreateDecryptor(Key, Key).TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    public static class StrHelper
    {
        /// <summary>
        /// The text between the first start mark and the next end mark after it; empty when either
        /// is missing.
        /// </summary>
        public static string GetMidString(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
            {
                return "";
            }
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }
    }
}
