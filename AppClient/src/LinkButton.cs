/*
 * Draws a clickable link-style button as a PictureBox whose Image changes between normal, hover,
 * selected and selected-hover bitmaps, with centered text painted over it. Mouse enter and leave
 * swap the bitmap and set a hover flag, and OnPaint uses that flag to choose the text color. A
 * press marks the button selected, and the release shows the selected-hover bitmap. A small child
 * PictureBox at the top-left shows a lock image chosen by Link.
 */
using AppControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 点击有下划线的按钮
    /// </summary>
    public class LinkButton : PictureBox, IText
    {
        private PictureBox p_Lock;

        /// <summary>
        /// _act is true while the pointer is over the control; _isSelect chooses between the normal
        /// and selected bitmap sets.
        /// </summary>
        private Boolean _act = false;
        private Boolean _isSelect = false;

        /// <summary>
        /// Both colors start equal, so the text does not change color on hover unless HotTextColor
        /// is set.
        /// </summary>
        private Color _hotTextColor = Color.FromArgb(249, 241, 129);
        private Color _textColor = Color.FromArgb(249, 241, 129);

        private Font _textFont = new Font("微软雅黑", 9, FontStyle.Bold | FontStyle.Italic); //文本类型

        private int _link = 0;

        private System.ComponentModel.IContainer components = null;

        public LinkButton()
        {
            // Creates p_Lock, which the Link setter needs, so it has to run before Link is
            // assigned.
            InitializeComponent();
        }
        [Description("是否选中状态"),Category("附加属性")]
        public bool IsSelect
        {
            get { return _isSelect; }
            set
            {
                _isSelect = value;
                // Redraws at once so the bitmap and text match the new state.
                this.Image = _isSelect ? Properties.Resources.linkselect : Properties.Resources.linknor;

                this.Invalidate(false);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("控件文本"), Browsable(true),Category("附加属性")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public Color HotTextColor
        {
            get { return _hotTextColor; }
            set { _hotTextColor = value; this.Invalidate(false); }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set { _textColor = value; this.Invalidate(false); }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set { _textFont = value; this.Invalidate(false); }
        }

        public int Link
        {
            get { return _link; }
            set
            {
                _link = value;
                // Values 0 to 4 pick no image or one of four lock bitmaps; any other value is
                // stored but leaves the previous image in place.
                switch (_link)
                {
                    case 0:
                        p_Lock.Image = null;
                        break;
                    case 1:
                        p_Lock.Image = Properties.Resources.lock1;
                        break;
                    case 2:
                        p_Lock.Image = Properties.Resources.lock2;
                        break;
                    case 3:
                        p_Lock.Image = Properties.Resources.lock3;
                        break;
                    case 4:
                        p_Lock.Image = Properties.Resources.lock4;
                        break;
                }
            }
        }


        /// <summary>
        /// 从控件标签中获取自定义的名称
        /// </summary>
        /// <returns>返回的值</returns>
        public string GetLableText()
        {
            string Name = "";
            return Name;
        }
        /// <summary>
        /// 把自定的名称写到控件标签中
        /// </summary>
        /// <param name="NameAndTexts"></param>
        public void SetLableText(string NameAndTexts)
        {
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Image = _isSelect ? Properties.Resources.linkselecthover : Properties.Resources.linkhover;

            _act = true;

        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.Image = _isSelect ? Properties.Resources.linkselect : Properties.Resources.linknor;
            _act = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the flag changes here; the bitmap updates on mouse up. Nothing in this class
            // clears the flag except the IsSelect setter.
            _isSelect = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.Image = _isSelect ? Properties.Resources.linkselecthover : Properties.Resources.linkhover;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base call draws the state bitmap first, so the text is painted on top of it.
            base.OnPaint(pe);
            Graphics g = pe.Graphics;

            g.SmoothingMode = SmoothingMode.AntiAlias; //使绘图质量最高，即消除锯齿

            StringFormat sft = new StringFormat();

            sft.LineAlignment = StringAlignment.Center;
            sft.Alignment = StringAlignment.Center; //垂直和水平居中对齐

            Color color = _act ? _hotTextColor : _textColor;
            // A new brush and format are made on every paint and disposed at the end.
            Brush brush = new SolidBrush(color);
            g.DrawString(Text, _textFont, brush, ClientRectangle, sft);

            sft.Dispose();
            brush.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region code
        /// <summary>
        /// p_Lock is 9x25 at (3,3) with a transparent background, so only its lock image shows over
        /// the button's bitmap.
        /// </summary>
        private void InitializeComponent()
        {
            this.p_Lock = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.p_Lock)).BeginInit();
            this.SuspendLayout();
            // 
            // p_Lock
            // 
            this.p_Lock.BackColor = System.Drawing.Color.Transparent;
            this.p_Lock.Location = new System.Drawing.Point(3, 3);
            this.p_Lock.Name = "p_Lock";
            this.p_Lock.Size = new System.Drawing.Size(9, 25);
            this.p_Lock.TabIndex = 2;
            this.p_Lock.TabStop = false;
            // 
            // LinkButton
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.p_Lock);
            this.Name = "LinkButton";
            this.Size = new System.Drawing.Size(101, 27);
            ((System.ComponentModel.ISupportInitialize)(this.p_Lock)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
