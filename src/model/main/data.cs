namespace calvidex.model.main
{
    /// <summary>
    /// 图集列表的一项
    /// </summary>
    public class data
    {
        public string _id;
        public string title;
        public string url;
        /// <summary>图集内图片数</summary>
        public int size;
        /// <summary>宽 200 时封面的高</summary>
        public int h200;
        /// <summary>1：图片地址由 network.geturl 按 _id 生成</summary>
        public int d;
    }
}
