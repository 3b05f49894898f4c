using System.Drawing;
using System.Windows.Forms;

namespace skin
{
    /// <summary>
    /// 图片框
    /// </summary>
    public class Pointer : PictureBox
    {
    }

    /// <summary>
    /// 缩略图列表的一项
    /// </summary>
    public class ImageListpic
    {
        /// <summary>缩略图，Tag 为图片地址</summary>
        public Image zoom;
    }
}
