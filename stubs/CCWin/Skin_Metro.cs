// Stand-in for the CCWin (CSkin) skinned form, which no registry serves. It draws no window
// chrome: it only holds the properties that the project's designer code sets.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin
{
    public class Skin_Metro : Form
    {
        public Font CaptionFont { get; set; }
        public bool TitleCenter { get; set; }
        public Color TitleColor { get; set; }
    }
}

namespace CCWin.SkinClass
{
    public enum RoundStyle
    {
        All
    }
}
