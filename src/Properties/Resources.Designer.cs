using System.Drawing;
using System.Resources;

namespace calvidex.Properties
{
    /// <summary>
    /// 图片资源（缺少的图片都是灰色占位图）
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("calvidex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Image _007网友上传2
        {
            get { return (Image)ResourceManager.GetObject("_007网友上传2"); }
        }

        internal static Image bg2
        {
            get { return (Image)ResourceManager.GetObject("bg2"); }
        }

        internal static Image bgs
        {
            get { return (Image)ResourceManager.GetObject("bgs"); }
        }

        internal static Image btn_main_normal
        {
            get { return (Image)ResourceManager.GetObject("btn_main_normal"); }
        }

        internal static Image draremex53_38
        {
            get { return (Image)ResourceManager.GetObject("draremex53_38"); }
        }

        internal static Image png_0005
        {
            get { return (Image)ResourceManager.GetObject("png_0005"); }
        }

        internal static Image vovopic53_38
        {
            get { return (Image)ResourceManager.GetObject("vovopic53_38"); }
        }

        internal static Image 上一组
        {
            get { return (Image)ResourceManager.GetObject("上一组"); }
        }

        internal static Image 上一组_激活
        {
            get { return (Image)ResourceManager.GetObject("上一组_激活"); }
        }

        internal static Image 上一页
        {
            get { return (Image)ResourceManager.GetObject("上一页"); }
        }

        internal static Image 上一页_激活
        {
            get { return (Image)ResourceManager.GetObject("上一页_激活"); }
        }

        internal static Image 下一组
        {
            get { return (Image)ResourceManager.GetObject("下一组"); }
        }

        internal static Image 下一组_激活
        {
            get { return (Image)ResourceManager.GetObject("下一组_激活"); }
        }

        internal static Image 下一页
        {
            get { return (Image)ResourceManager.GetObject("下一页"); }
        }

        internal static Image 下一页_激活
        {
            get { return (Image)ResourceManager.GetObject("下一页_激活"); }
        }

        internal static Image 保存1
        {
            get { return (Image)ResourceManager.GetObject("保存1"); }
        }

        internal static Image 保存_激活1
        {
            get { return (Image)ResourceManager.GetObject("保存_激活1"); }
        }

        internal static Image 全屏
        {
            get { return (Image)ResourceManager.GetObject("全屏"); }
        }

        internal static Image 全屏激活
        {
            get { return (Image)ResourceManager.GetObject("全屏激活"); }
        }

        internal static Image 分享
        {
            get { return (Image)ResourceManager.GetObject("分享"); }
        }

        internal static Image 分享激活
        {
            get { return (Image)ResourceManager.GetObject("分享激活"); }
        }

        internal static Image 放大
        {
            get { return (Image)ResourceManager.GetObject("放大"); }
        }

        internal static Image 放大_激活
        {
            get { return (Image)ResourceManager.GetObject("放大_激活"); }
        }

        internal static Image 缩小
        {
            get { return (Image)ResourceManager.GetObject("缩小"); }
        }

        internal static Image 缩小_激活
        {
            get { return (Image)ResourceManager.GetObject("缩小_激活"); }
        }

        internal static Image 返回
        {
            get { return (Image)ResourceManager.GetObject("返回"); }
        }

        internal static Image 返回_激活
        {
            get { return (Image)ResourceManager.GetObject("返回_激活"); }
        }
    }
}
