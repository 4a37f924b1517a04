using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// Win8Form的配色: the colours of the caption bar and border.
    /// </summary>
    public class SkinFormColorTable
    {
        #region 字段
        private Color _captionActive = ControlMess.AppColor;
        private Color _captionText = Color.White;
        #endregion

        #region 属性
        /// <summary>
        /// 标题栏颜色 of the active form; the border has it too.
        /// </summary>
        public Color CaptionActive
        {
            get { return _captionActive; }
            set { _captionActive = value; }
        }

        /// <summary>
        /// 标题文字及关闭按钮颜色
        /// </summary>
        public Color CaptionText
        {
            get { return _captionText; }
            set { _captionText = value; }
        }
        #endregion
    }
}
