/*
 * Keeps a fetched list reply together with four plain values stored beside it; it holds no logic.
 */
namespace calvidex.model.main
{
    /// <summary>
    /// 缓存的一页列表
    /// </summary>
    public class listPanel
    {
        public jsonlist list;
        public string Name;
        public string title;
        public int list_hot;
        public int Page;
    }
}
