using System.Drawing;

namespace AppControl
{
    /// <summary>
    /// MyTrackBar的配色: the colours its own properties do not set.
    /// </summary>
    public class TrackBarColorTable
    {
        #region 字段
        private Color _tickColor = Color.FromArgb(120, 120, 120);
        private Color _thumbBorder = Color.FromArgb(90, 90, 90);
        #endregion

        #region 属性
        /// <summary>
        /// 刻度颜色
        /// </summary>
        public Color TickColor
        {
            get { return _tickColor; }
            set { _tickColor = value; }
        }

        /// <summary>
        /// 滑块边框颜色
        /// </summary>
        public Color ThumbBorder
        {
            get { return _thumbBorder; }
            set { _thumbBorder = value; }
        }
        #endregion
    }
}
