/*
 * Stand-in for Obritix.Utility.Http, the HTTP part of a utility library that no package registry
 * serves: only the members that the client calls. There is no Internet Explorer here, so
 * IECookieHelper only prints what it would hand to the browser.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Obritix.Utility.Http
{
    public class HttpHelper
    {
        private CookieContainer cookies = new CookieContainer();

        /// <summary>
        /// Sent with each request; takes the cookies of each reply.
        /// </summary>
        public CookieContainer Cookies
        {
            get
            {
                return cookies;
            }
            set
            {
                cookies = value;
            }
        }

        /// <summary>
        /// Posts URL-encoded form data and returns the reply's text.
        /// </summary>
        public string Post(string url, string data)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.CookieContainer = cookies;
            byte[] body = Encoding.UTF8.GetBytes(data);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }

    public class PostParam
    {
        private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

        public void Add(string name, string value)
        {
            items.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>
        /// The name=value pairs, URL-encoded in the given encoding and joined by &amp;.
        /// </summary>
        public string GenPostDataString(Encoding encoding)
        {
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<string, string> item in items)
            {
                pairs.Add(HttpUtility.UrlEncode(item.Key, encoding) + "=" + HttpUtility.UrlEncode(item.Value, encoding));
            }
            return string.Join("&", pairs);
        }
    }

    public static class IECookieHelper
    {
        public static void OpenInIE(CookieContainer cookies, string url)
        {
            Console.WriteLine("OpenInIE " + url + " Cookie: " + cookies.GetCookieHeader(new Uri(url)));
        }
    }
}
