/*
 * Plain data holder: the constructor copies its five arguments into public fields in order, with
 * no checks, so null strings are kept as given.
 */
namespace calvidex.code
{
    /// <summary>
    /// 频道
    /// </summary>
    public class channel
    {
        public int id;
        public string name;
        /// <summary>频道的查询条件</summary>
        public string url;
        public string img;
        public int pid;

        public channel(int id, string name, string url, string img, int pid)
        {
            this.id = id;
            this.name = name;
            this.url = url;
            this.img = img;
            this.pid = pid;
        }
    }
}
