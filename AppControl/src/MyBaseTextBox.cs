using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 文本框 that lets only the characters of its InputTypeSet be typed and shows WaterText while
    /// it is empty and not focused. Text set by code is not checked.
    /// </summary>
    public class MyBaseTextBox : TextBox
    {
        #region 类型
        /// <summary>
        /// 输入类型: Normal, Varchar and NotControl let everything through.
        /// </summary>
        public enum Inputtype
        {
            Normal,
            Integer,
            Decimal,
            Varchar,
            NoChinese,
            NumAndString,
            NotControl
        }
        #endregion

        #region 字段
        private const int WM_PAINT = 0x000F;
        private Inputtype _inputTypeSet = Inputtype.Normal;
        private string _waterText = "";
        private Color _waterColor = Color.DarkGray;
        #endregion

        public MyBaseTextBox()
        {
            // MyUpDownText hands its own (transparent) BackColor on to the box.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        #region 属性
        /// <summary>
        /// 输入的数据类型
        /// </summary>
        public Inputtype InputTypeSet
        {
            get { return _inputTypeSet; }
            set { _inputTypeSet = value; }
        }

        /// <summary>
        /// 水印文字
        /// </summary>
        public string WaterText
        {
            get { return _waterText; }
            set
            {
                _waterText = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 水印颜色
        /// </summary>
        public Color WaterColor
        {
            get { return _waterColor; }
            set
            {
                _waterColor = value;
                Invalidate();
            }
        }
        #endregion

        #region 重写
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control characters (backspace, Ctrl+C...) always pass.
            if (!char.IsControl(e.KeyChar) && !IsAllowed(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The box paints itself; the water mark is drawn over it afterwards.
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && !string.IsNullOrEmpty(_waterText))
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, _waterText, Font, ClientRectangle, _waterColor, BackColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }
        #endregion

        #region 方法
        private bool IsAllowed(char c)
        {
            switch (_inputTypeSet)
            {
                case Inputtype.Integer:
                    return char.IsDigit(c) || c == '-';
                case Inputtype.Decimal:
                    return char.IsDigit(c) || c == '-' || c == '.';
                case Inputtype.NoChinese:
                    return c < 0x4E00 || c > 0x9FFF;
                case Inputtype.NumAndString:
                    return c < 0x80 && char.IsLetterOrDigit(c);
                default:
                    return true;
            }
        }
        #endregion
    }
}
