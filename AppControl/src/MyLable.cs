using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 标签 whose TextStyle chooses how its text is drawn, with an optional frame.
    /// </summary>
    public class MyLable : Label
    {
        #region 字段
        private TextStyle _textStyle = TextStyle.None;
        private int _borderSize = 0;
        #endregion

        #region 属性
        /// <summary>
        /// 文本样式: None leaves the text to the Label; Default, Normal, StringNumber and Style1
        /// draw it with the system, anti-aliased, crisp pixel and ClearType smoothing.
        /// </summary>
        public TextStyle TextStyle
        {
            get { return _textStyle; }
            set
            {
                _textStyle = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 边框宽度: a frame of this many pixels in ForeColor; 0 draws none.
        /// </summary>
        public int BorderSize
        {
            get { return _borderSize; }
            set
            {
                _borderSize = value;
                Invalidate();
            }
        }
        #endregion

        #region 重写
        /// <summary>
        /// Flushes the parent's background drawn behind the label, as MyPanel does.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            e.Graphics.Flush();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_textStyle == TextStyle.None)
            {
                base.OnPaint(e);
            }
            else
            {
                e.Graphics.TextRenderingHint = GetRenderingHint();
                using (StringFormat format = DrawHelper.GetStringFormat(TextAlign))
                using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                {
                    e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
                }
            }

            if (_borderSize > 0)
            {
                using (Pen pen = new Pen(ForeColor, _borderSize))
                {
                    float half = _borderSize / 2f;
                    e.Graphics.DrawRectangle(pen, half, half, Width - _borderSize, Height - _borderSize);
                }
            }
        }
        #endregion

        #region 方法
        private TextRenderingHint GetRenderingHint()
        {
            switch (_textStyle)
            {
                case TextStyle.Normal:
                    return TextRenderingHint.AntiAliasGridFit;
                case TextStyle.StringNumber:
                    return TextRenderingHint.SingleBitPerPixelGridFit;
                case TextStyle.Style1:
                    return TextRenderingHint.ClearTypeGridFit;
                default:
                    return TextRenderingHint.SystemDefault;
            }
        }
        #endregion
    }
}
