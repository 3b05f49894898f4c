/*
 * Downloads a URL into memory and returns the bytes as a rewound stream, applying the shared
 * Referer and an optional cookie container.
 */
using System.IO;
using System.Net;

namespace calvidex.code
{
    /// <summary>
    /// 网络请求
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>下一次请求的 Referer</summary>
        public static string refer;

        public static Stream GetStream(string url)
        {
            return GetStream(url, null);
        }

        /// <summary>
        /// 取得响应内容
        /// </summary>
        public static Stream GetStream(string url, CookieContainer cookie)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            // Ten-second timeout; a timeout or an error status throws WebException to the caller.
            request.Timeout = 10000;
            request.CookieContainer = cookie;
            // refer is static, so the last value set applies to every later request from any
            // thread; null or empty sends no Referer.
            if (!string.IsNullOrEmpty(refer))
            {
                request.Referer = refer;
            }
            // Copying the whole body lets the response close here while the caller still reads;
            // without Position 0 readers would see an empty stream.
            MemoryStream ms = new MemoryStream();
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                stream.CopyTo(ms);
            }
            ms.Position = 0;
            return ms;
        }
    }
}
