using System;
using System.Drawing;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// 输出通道: output tile of the Home page's role panels. Its Name ("Out0"...) is the channel
    /// key. It shows the lock number of a linked pair, OutText (the speaker role, or Text while it
    /// has none) and a drop-down mark; a click selects it, and a click on the mark also raises
    /// DownClick. The other values are the role the page keeps for the output.
    /// </summary>
    public class OutSource : PictureBox, IText
    {
        #region 常量
        /// <summary>
        /// Width of the drop-down mark at the right end.
        /// </summary>
        private const int DownWidth = 18;
        /// <summary>
        /// Width kept at the left end for the lock image.
        /// </summary>
        private const int LockWidth = 14;
        #endregion

        #region 字段
        private bool _act = false;
        private bool _isSelect = false;
        private bool _downArea = false;
        private int _link = 0;
        private string _outText = "";
        private Color _hotTextColor = Color.FromArgb(249, 241, 129);
        private Color _textColor = Color.FromArgb(249, 241, 129);
        private Color _outTextColor = Color.FromArgb(157, 167, 173);
        private Font _textFont = new Font("微软雅黑", 9, FontStyle.Bold);
        private Font _outTextFont = new Font("宋体", 9, FontStyle.Bold);
        #endregion

        #region 事件
        /// <summary>
        /// 下拉点击: a click on the drop-down mark, raised after Click.
        /// </summary>
        public event EventHandler DownClick;
        #endregion

        #region 显示属性
        /// <summary>
        /// 是否选中: picks the selected or normal image.
        /// </summary>
        public bool IsSelect
        {
            get { return _isSelect; }
            set
            {
                _isSelect = value;
                this.Image = _isSelect ? Properties.Resources.outselectnor : Properties.Resources.outnor;
            }
        }

        /// <summary>
        /// 联调序号: 0 shows no lock, 1 to 4 show lock1 to lock4 (the number of a linked left/right
        /// pair).
        /// </summary>
        public int Link
        {
            get { return _link; }
            set
            {
                _link = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 输出名称: the speaker role of the output.
        /// </summary>
        public string OutText
        {
            get { return _outText; }
            set
            {
                _outText = value;
                this.Invalidate();
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Colour of the caption while the pointer is over the tile.
        /// </summary>
        public Color HotTextColor
        {
            get { return _hotTextColor; }
            set { _hotTextColor = value; this.Invalidate(); }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; this.Invalidate(); }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; this.Invalidate(); }
        }

        public Color OutTextColor
        {
            get { return _outTextColor; }
            set { _outTextColor = value; this.Invalidate(); }
        }

        public Font OutTextFont
        {
            get { return _outTextFont; }
            set { _outTextFont = value; this.Invalidate(); }
        }
        #endregion

        #region 输出设置属性
        /// <summary>
        /// 是否锁定: while set, the page lets only the current role be picked again.
        /// </summary>
        public bool IsLock { get; set; }

        /// <summary>
        /// 字段名称: OutName row of the role ("" when undefined).
        /// </summary>
        public string FiledName { get; set; }

        /// <summary>
        /// 位置: 0 front, 1 rear, 2 centre, 3 subwoofer group.
        /// </summary>
        public byte ZSite { get; set; }

        /// <summary>
        /// 左右: 0 left, 1 right, 2 none.
        /// </summary>
        public byte XSide { get; set; }

        /// <summary>
        /// 频段: the speaker band, 0 undefined.
        /// </summary>
        public byte Spk { get; set; }

        /// <summary>
        /// 频响起始
        /// </summary>
        public uint LFc { get; set; }

        /// <summary>
        /// 频响结束
        /// </summary>
        public uint HFc { get; set; }

        /// <summary>
        /// 频响标识
        /// </summary>
        public int FcIden { get; set; }

        /// <summary>
        /// 模块地址
        /// </summary>
        public uint MdIndex { get; set; }

        /// <summary>
        /// 模式
        /// </summary>
        public uint Mode { get; set; }
        #endregion

        #region IText 成员
        /// <summary>
        /// The tile has no inner labels.
        /// </summary>
        public void SetLableText(string NameAndTexts)
        {
        }
        #endregion

        #region 重写
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Image = _isSelect ? Properties.Resources.outselecthover : Properties.Resources.outhover;
            _act = true;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.Image = _isSelect ? Properties.Resources.outselectnor : Properties.Resources.outnor;
            _act = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _downArea = e.X >= this.Width - DownWidth;
        }

        /// <summary>
        /// Click handlers see the tile selected; DownClick follows for a click on the mark.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            _isSelect = true;
            this.Image = Properties.Resources.outselecthover;
            base.OnClick(e);
            if (_downArea && DownClick != null)
            {
                DownClick(this, e);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            Image lockImage = GetLockImage();
            if (lockImage != null)
            {
                g.DrawImage(lockImage, 3, 3);
            }
            // The role is shown; an output without one shows Text.
            bool role = !string.IsNullOrEmpty(_outText);
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(_act ? _hotTextColor : role ? _outTextColor : _textColor))
            {
                sf.LineAlignment = StringAlignment.Center;
                sf.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(role ? _outText : this.Text, role ? _outTextFont : _textFont, brush,
                    new RectangleF(LockWidth, 0, this.Width - LockWidth - DownWidth, this.Height), sf);
                // The drop-down mark: a small triangle pointing down.
                int x = this.Width - DownWidth / 2;
                int y = this.Height / 2;
                g.FillPolygon(brush, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 3) });
            }
        }
        #endregion

        #region 方法
        private Image GetLockImage()
        {
            switch (_link)
            {
                case 1:
                    return Properties.Resources.lock1;
                case 2:
                    return Properties.Resources.lock2;
                case 3:
                    return Properties.Resources.lock3;
                case 4:
                    return Properties.Resources.lock4;
            }
            return null;
        }
        #endregion
    }
}
