/*
 * Builds request paths for the service's list, search, album and recommendation calls, prefixes
 * them with the server setting, and deserializes the JSON reply into the matching model class
 * through one generic helper. Image addresses are derived from the same host.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using LitJson;
using calvidex.model.main;
using calvidex.model.Detil;

namespace calvidex.code
{
    /// <summary>
    /// 网站接口，地址取自 App.config 的 server 设置；请求失败时返回 null
    /// </summary>
    public static class network
    {
        /// <summary>
        /// Read once from App.config; paths are appended with no separator, so the setting must end
        /// in '/'.
        /// </summary>
        public static string host = ConfigurationManager.AppSettings["server"];

        /// <summary>
        /// 最新图集，where 为频道的查询条件
        /// </summary>
        public static jsonlist GetMain(int page, string where, int count)
        {
            // where is inserted unescaped and must already be a valid query fragment: page 2,
            // where "cat=x" and count 20 give host + "new?cat=x&page=2&count=20".
            return get<jsonlist>("new?" + where + "&page=" + page + "&count=" + count);
        }

        /// <summary>
        /// 最热图集
        /// </summary>
        public static jsonlist GetZui(int page, string where, int count)
        {
            return get<jsonlist>("hot?" + where + "&page=" + page + "&count=" + count);
        }

        /// <summary>
        /// 按标题搜索
        /// </summary>
        public static jsonlist GetSou(int page, int count, string title)
        {
            return get<jsonlist>("search?title=" + Uri.EscapeDataString(title) + "&page=" + page + "&count=" + count);
        }

        /// <summary>
        /// 图集内的图片
        /// </summary>
        public static show GetDetil(string id)
        {
            return get<show>("album?id=" + Uri.EscapeDataString(id));
        }

        /// <summary>
        /// 相关图集
        /// </summary>
        public static jsonlist xianguantuijian(string id)
        {
            return get<jsonlist>("related?id=" + Uri.EscapeDataString(id));
        }

        /// <summary>
        /// 编辑推荐
        /// </summary>
        public static tuijian gettuijian(int page, int count)
        {
            return get<tuijian>("tuijian?page=" + page + "&count=" + count);
        }

        /// <summary>
        /// 图片地址，index 为 -1 时是图集封面
        /// </summary>
        public static string geturl(string id, int index)
        {
            // Only the sign of index matters: geturl("abc", -1) gives host + "cover/abc", and any
            // index of 0 or more gives host + "img/abc".
            return host + (index < 0 ? "cover/" : "img/") + id;
        }

        /// <summary>
        /// 宽 100 的缩略图地址
        /// </summary>
        public static string geturl100(string id)
        {
            return geturl(id, 0) + "!w100";
        }

        private static T get<T>(string path)
        {
            try
            {
                // Any failure is swallowed and returns default(T), whether connection, timeout,
                // error status or JSON that doesn't fit T; for these model classes that is null,
                // so callers must check.
                using (StreamReader reader = new StreamReader(HttpHelper.GetStream(host + path), Encoding.UTF8))
                {
                    return JsonMapper.ToObject<T>(reader.ReadToEnd());
                }
            }
            catch (Exception)
            {
                return default(T);
            }
        }
    }
}
