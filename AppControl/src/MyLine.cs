using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 分隔线: a one-pixel line through the middle of the control, across it when horizontal and
    /// down it when vertical.
    /// </summary>
    public class MyLine : PictureBox
    {
        #region 字段
        private Color _lineColor = Color.Gray;
        private Orientation _orientation = Orientation.Horizontal;
        #endregion

        #region 属性
        public Color LineColor
        {
            get { return _lineColor; }
            set
            {
                _lineColor = value;
                Invalidate();
            }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                Invalidate();
            }
        }
        #endregion

        #region 重写
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            using (Pen pen = new Pen(_lineColor))
            {
                if (_orientation == Orientation.Horizontal)
                {
                    pe.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                }
                else
                {
                    pe.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                }
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
        #endregion
    }
}
