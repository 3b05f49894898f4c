/*
 * JSON shape of a list reply, filled by LitJson through matching field names.
 */
using System.Collections.Generic;

namespace calvidex.model.main
{
    /// <summary>
    /// 图集列表
    /// </summary>
    public class jsonlist
    {
        public int count;
        public List<data> data;
    }
}
