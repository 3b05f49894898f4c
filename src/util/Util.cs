/*
 * Holds the list pages already fetched and the recommendation data shared across the program, with
 * helpers that find a cached page, find the smallest of several values and probe the server.
 */
using System;
using System.Collections.Generic;
using System.Net;
using calvidex.code;
using calvidex.model.main;

namespace calvidex.util
{
    /// <summary>
    /// 公用数据和方法
    /// </summary>
    public static class Util
    {
        /// <summary>已加载的列表页</summary>
        public static List<listPanel> MainJson;
        /// <summary>编辑推荐</summary>
        public static tuijian Tuijian;

        /// <summary>
        /// 取得缓存的列表页，没有时返回 null
        /// </summary>
        public static listPanel getlistpanel(int page, string name, int hot, string title)
        {
            // Null before any page is cached. Otherwise a linear scan returns the first page that
            // matches all four keys, so a duplicate entry further down is never returned.
            if (MainJson == null)
            {
                return null;
            }
            for (int i = 0; i < MainJson.Count; i++)
            {
                listPanel l = MainJson[i];
                if (l.Page == page && l.Name == name && l.list_hot == hot && l.title == title)
                {
                    return l;
                }
            }
            return null;
        }

        /// <summary>
        /// 最小值的位置和值 {index, value}
        /// </summary>
        public static int[] MinOfList(int[] list)
        {
            int index = 0;
            for (int i = 1; i < list.Length; i++)
            {
                // Strict < keeps the earliest of equal values: {300, 120, 180, 120} gives {1,
                // 120}. An empty array throws when list[0] is read.
                if (list[i] < list[index])
                {
                    index = i;
                }
            }
            return new int[] { index, list[index] };
        }

        /// <summary>
        /// 网站能否连上
        /// </summary>
        public static bool IsConnected()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(network.host);
                // 3000 ms limit. An error status or a timeout throws from GetResponse and lands in
                // the catch, so every failure reads as not connected.
                request.Timeout = 3000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
