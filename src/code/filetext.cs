/*
 * Reads and writes whole text files as UTF-8; writing replaces any existing file, and reading a
 * missing file yields an empty string instead of throwing.
 */
using System.IO;
using System.Text;

namespace calvidex.code
{
    /// <summary>
    /// 文本文件读写
    /// </summary>
    public static class filetext
    {
        public static void createtext(string path, string text)
        {
            File.WriteAllText(path, text, Encoding.UTF8);
        }

        /// <summary>
        /// 读取文件，没有文件时返回空串
        /// </summary>
        public static string readtext(string path)
        {
            if (!File.Exists(path))
            {
                return "";
            }
            return File.ReadAllText(path, Encoding.UTF8);
        }
    }
}
