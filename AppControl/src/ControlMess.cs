using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// 控件的全局外观: read by the controls when they are created and painted, so the program sets
    /// it before it creates any window.
    /// </summary>
    public static class ControlMess
    {
        #region 字段
        /// <summary>
        /// 皮肤名: prefix of the skin image names served by AssemblyHelper.GetImage.
        /// </summary>
        public static string AppStyle = "Brunette";

        /// <summary>
        /// 主题色 of buttons, title boxes and captions; Program.Main sets it again at start-up.
        /// </summary>
        public static Color AppColor = Color.FromArgb(29, 60, 92);

        /// <summary>
        /// 标题文本颜色, drawn on the AppColor title box.
        /// </summary>
        public static Color TextColor = Color.White;

        /// <summary>
        /// 活动控件的标题文本颜色
        /// </summary>
        public static Color ActiveTextColor = Color.Orange;
        #endregion
    }
}
