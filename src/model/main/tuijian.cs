/*
 * JSON shape of the recommendation reply that network.gettuijian deserializes; each entry names an
 * album, a picture address and a click target.
 */
using System.Collections.Generic;

namespace calvidex.model.main
{
    /// <summary>
    /// 编辑推荐
    /// </summary>
    public class tuijian
    {
        public List<tuijiandata> data;
    }

    public class tuijiandata
    {
        public string album_id;
        public string pic_url;
        /// <summary>空：在程序内打开图集；http 地址：用浏览器打开</summary>
        public string click_url;
        /// <summary>"分类,标签"</summary>
        public string cat;
    }
}
