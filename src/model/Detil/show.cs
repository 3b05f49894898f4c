/*
 * JSON shape of an album reply; an entry with d equal to 1 gets its address from network.geturl,
 * not from url.
 */
using System.Collections.Generic;

namespace calvidex.model.Detil
{
    /// <summary>
    /// 图集内的图片
    /// </summary>
    public class show
    {
        public List<showdata> data;
    }

    public class showdata
    {
        public string _id;
        public string title;
        public string url;
        public int d;
    }
}
