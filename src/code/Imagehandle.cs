/*
 * Produces a scaled copy of an image that fits a box, optionally with a caption and an image
 * watermark drawn onto it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace calvidex.code
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public static class Imagehandle
    {
        /// <summary>
        /// 等比缩放到 width×height 以内，可加文字和图片水印
        /// </summary>
        public static Image ZoomAuto(Image img, int width, int height, string text, string imagePath)
        {
            // The ratio is capped at 1, so images are only shrunk: 1000x500 into 200x200 gives
            // min(0.2, 0.4) = 0.2 and a 200x100 result, while 100x50 stays 100x50.
            double ratio = Math.Min(1.0, Math.Min((double)width / img.Width, (double)height / img.Height));
            int w = Math.Max(1, (int)(img.Width * ratio));
            int h = Math.Max(1, (int)(img.Height * ratio));
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, 0, 0, w, h);
                if (!string.IsNullOrEmpty(text))
                {
                    // The caption starts 14 pixels above the bottom at the left edge, in white and
                    // the default font.
                    g.DrawString(text, SystemFonts.DefaultFont, Brushes.White, 2, h - 14);
                }
                // An empty or missing path skips the watermark; otherwise it is drawn at its own
                // size in the bottom-right corner.
                if (!string.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
                {
                    using (Image mark = Image.FromFile(imagePath))
                    {
                        g.DrawImage(mark, w - mark.Width, h - mark.Height, mark.Width, mark.Height);
                    }
                }
            }
            // The caller owns the returned Bitmap; the source image is left untouched.
            return bmp;
        }
    }
}
