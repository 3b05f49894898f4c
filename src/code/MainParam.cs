namespace calvidex.code
{
    /// <summary>
    /// 打开图集时传给 FrmDetil 的列表位置
    /// </summary>
    public class MainParam
    {
        /// <summary>图集在列表页中的序号</summary>
        public int index;
        /// <summary>列表的查询条件</summary>
        public string name;
        public int page;
        public string title;
        /// <summary>列表方式：0 最新，1 最热，2 搜索，4 推荐</summary>
        public int hot;
        /// <summary>图集内当前图片</summary>
        public int i;
    }
}
