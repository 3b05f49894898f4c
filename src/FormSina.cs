/*
 * Shows a share window with editable text and a zoomed preview of the given image, and on Send
 * posts both to the address in the share app setting. The click handler encodes the image, builds
 * a form body, sends it synchronously and writes the outcome to the status label. error turns a
 * failed reply into the message shown there.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using LitJson;

namespace calvidex
{
    /// <summary>
    /// 分享：文字（可改）和图片发到 App.config 的 share 地址。真实服务的登录不在此重做。
    /// </summary>
    public class FormSina : CCWin.CCSkinMain
    {
        /// <summary>
        /// Image passed in by the caller, kept so the send step can encode it; it may be null.
        /// </summary>
        private Image img;
        private TextBox txt_text = new TextBox();
        private PictureBox pictureBox1 = new PictureBox();
        private Button btn_send = new Button();
        private Label lab_state = new Label();

        public FormSina(string text, Image img)
        {
            this.img = img;
            Text = "分享";
            BackColor = Color.Gray;
            ClientSize = new Size(420, 330);
            StartPosition = FormStartPosition.CenterScreen;
            txt_text.Multiline = true;
            txt_text.Text = text;
            txt_text.Bounds = new Rectangle(10, 30, 400, 70);
            pictureBox1.Image = img;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.Bounds = new Rectangle(10, 110, 400, 170);
            btn_send.Text = "发送";
            btn_send.Bounds = new Rectangle(330, 290, 80, 28);
            btn_send.Click += btn_send_Click;
            lab_state.Bounds = new Rectangle(10, 295, 310, 24);
            Controls.AddRange(new Control[] { txt_text, pictureBox1, btn_send, lab_state });
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            string pic = "";
            // With no image, pic stays empty, so the body ends in "pic=" and the text is still
            // sent.
            if (img != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    img.Save(ms, ImageFormat.Png);
                    // The PNG bytes go out as Base64 and are percent-escaped below, because Base64
                    // uses '+', '/' and '=', which carry meaning in a form body.
                    pic = Convert.ToBase64String(ms.ToArray());
                }
            }
            byte[] body = Encoding.UTF8.GetBytes("text=" + Uri.EscapeDataString(txt_text.Text) + "&pic=" + Uri.EscapeDataString(pic));
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["share"]);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // ContentLength is the UTF-8 byte count, not the character count, so non-ASCII
                // text is sized correctly.
                request.ContentLength = body.Length;
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(body, 0, body.Length);
                }
                // An error status makes GetResponse throw WebException, which is handled below;
                // reaching the next line means the post was accepted.
                request.GetResponse().Close();
                lab_state.Text = "分享成功";
            }
            catch (WebException ex)
            {
                lab_state.Text = "分享失败：" + error(ex);
            }
        }

        /// <summary>
        /// 服务器返回的错误信息
        /// </summary>
        private static string error(WebException ex)
        {
            // With no HTTP reply at all, as on a timeout or a failed connection, only the
            // exception message is available.
            if (ex.Response == null)
            {
                return ex.Message;
            }
            using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
            {
                try
                {
                    // Expects a JSON object with a string error field; a body that isn't JSON or
                    // lacks the field falls to the catch, and the exception message is used.
                    return (string)JsonMapper.ToObject(reader.ReadToEnd())["error"];
                }
                catch (Exception)
                {
                    return ex.Message;
                }
            }
        }
    }
}
