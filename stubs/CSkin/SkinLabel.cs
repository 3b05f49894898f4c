// Stand-in for the third-party skin library (CCWin), written from the program's calls.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>A plain Label that also stores a border (outline) colour.</summary>
    public class SkinLabel : Label
    {
        public Color BorderColor { get; set; } = Color.White;
    }
}
