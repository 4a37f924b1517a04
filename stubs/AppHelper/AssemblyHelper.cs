// Stand-in for the maker's unshipped AppResource library, which embedded the skin images of the
// controls. That art was not shipped, so each known image name is served as a plain grey
// placeholder of the size its control draws it at.
using System.Collections.Generic;
using System.Drawing;

namespace AppResource
{
    /// <summary>
    /// 皮肤图片
    /// </summary>
    public static class AssemblyHelper
    {
        #region 字段
        /// <summary>
        /// Image name (skin "Brunette") and its size: check box glyphs, combo box and spin box
        /// frames (stretched over the control) and buttons, the Mute/Phase buttons and lock badges
        /// of MyTextBar.
        /// </summary>
        private static readonly Dictionary<string, Size> _sizes = new Dictionary<string, Size>
        {
            { "Brunette.CheckBox.normal.png", new Size(17, 17) },
            { "Brunette.CheckBox.tick_normal.png", new Size(17, 17) },
            { "Brunette.CheckBox.tick_highlight.png", new Size(17, 17) },
            { "Brunette.CheckBox.hightlight.png", new Size(17, 17) },
            { "Brunette.CheckBox._tick_normal.png", new Size(17, 17) },
            { "Brunette.CheckBox._tick_highlight.png", new Size(17, 17) },
            { "Brunette.ComboBox.normal.png", new Size(24, 24) },
            { "Brunette.ComboBox.move.png", new Size(24, 24) },
            { "Brunette.ComboBox.btn_normal.png", new Size(20, 20) },
            { "Brunette.ComboBox.btn_highlight.png", new Size(20, 20) },
            { "Brunette.ComboBox.btn_down.png", new Size(20, 20) },
            { "Brunette.UpDownText.normal.png", new Size(24, 24) },
            { "Brunette.UpDownText.move.png", new Size(24, 24) },
            { "Brunette.UpDownText.down.png", new Size(20, 20) },
            { "Brunette.UpDownText.spin_normal_up.png", new Size(20, 10) },
            { "Brunette.UpDownText.spin_normal_down.png", new Size(20, 10) },
            { "Brunette.UpDownText.spin_pushed_up.png", new Size(20, 10) },
            { "Brunette.UpDownText.spin_pushed_down.png", new Size(20, 10) },
            { "Brunette.MyTextBar.normal.png", new Size(110, 40) },
            { "Brunette.MyTextBar.hover.png", new Size(110, 40) },
            { "Brunette.MyTextBar.disenblenormal.png", new Size(110, 40) },
            { "Brunette.MyTextBar.disenblehover.png", new Size(110, 40) },
            { "Brunette.MyTextBar.lock1.png", new Size(49, 19) },
            { "Brunette.MyTextBar.lock2.png", new Size(49, 19) },
            { "Brunette.MyTextBar.lock3.png", new Size(49, 19) },
            { "Brunette.MyTextBar.lock4.png", new Size(49, 19) }
        };
        #endregion

        #region 方法
        /// <summary>
        /// A new image for the name, which the caller may dispose; null for a name it does not hold.
        /// </summary>
        public static Image GetImage(string name)
        {
            Size size;
            if (!_sizes.TryGetValue(name, out size)) return null;
            Bitmap image = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.FromArgb(160, 160, 160));
            }
            return image;
        }
        #endregion
    }
}
