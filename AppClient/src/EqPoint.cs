/*
 * Shows a transparent picture box whose image depends on a selected flag and on mouse hover, and
 * paints the control's Text above three numeric lines for Fc, Gain and Q. The flag `_selected`
 * chooses between two image pairs, a normal and hover picture for the selected state and another
 * pair for the unselected state. Each click toggles the flag. Setting Selected, SelectedImage or
 * NormalImage updates Image at once, while mouse events switch to the hover pictures. Changing Fc,
 * Gain or Q only stores the value, so a caller must invalidate the control to see the new numbers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AppControl;

namespace AppClient
{
    public class EqPoint : PictureBox, IText
    {
        /// <summary>
        /// Shown while selected and the pointer is away, chosen by Selected, the image setters and
        /// OnMouseLeave.
        /// </summary>
        private Image _selectedImage;

        private Image _normalImage;

        /// <summary>
        /// Shown while selected on mouse enter, down and up.
        /// </summary>
        private Image _selectedHoverImage;

        private Image _normalHoverImage;

        private IContainer components = null;
        /// <summary>
        /// Picks which image pair is used and is flipped by OnClick.
        /// </summary>
        private bool _selected = false;
        private Color _hotTextColor = Color.FromArgb(249, 241, 129);
        private Color _textColor = Color.FromArgb(249, 241, 129);
        /// <summary>
        /// Font of the three number lines in OnPaint; no property exposes it, so it stays at this
        /// size.
        /// </summary>
        private Font _valueFont = new Font("宋体", 8, FontStyle.Regular);
        private Font _textFont = new Font("宋体", 9, FontStyle.Bold);
        /// <summary>
        /// Defaults drawn until a caller sets them; OnPaint prints them with ToString, so 4.3f
        /// appears as "4.3".
        /// </summary>
        private uint _fc = 20;
        private float _gain = 0;
        private float _q = 4.3f;
        private int _eqIndex;
        private byte _type;
        private byte _bypass;
        private bool _drawItemImage;

        public EqPoint()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            BackColor = Color.Transparent;
            Size = new Size(101, 27);
            ((ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
        }

        public int EqIndex
        {
            get { return _eqIndex; }
            set { _eqIndex = value; }
        }

        [Category("Appearance"),Description("Image to show when the button is DisEnable.")]
        public bool Selected
        {
            get { return _selected; }
            set
            {
                _selected = value;
                // Recomputing Image here shows the non-hover picture for the new state even while
                // the pointer is over the control.
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        [Category("Appearance"),Description("Image to show when the button is depressed.")]
        public Image SelectedImage
        {
            get { return _selectedImage; }
            set
            {
                _selectedImage = value;
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        [Category("Appearance"),Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get { return _normalImage; }
            set
            {
                _normalImage = value;
                Image = _selected ? _selectedImage : _normalImage;
            }
        }

        public Image NormalHoverImage
        {
            get { return _normalHoverImage; }
            set
            {
                // Only stored; the new picture appears at the next mouse event, not immediately.
                _normalHoverImage = value;
            }
        }

        public Image SelectHoverImage
        {
            get { return _selectedHoverImage; }
            set
            {
                _selectedHoverImage = value;
            }
        }
        
        [Browsable(true), Description("控件文本"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Category("附加属性")]
        public override string Text { get { return base.Text; } set { base.Text = value; } }

        public Color HotTextColor
        {
            get { return _hotTextColor; }
            set
            {
                _hotTextColor = value;
                // Repaints this control without invalidating its child controls.
                Invalidate(false);
            }
        }

        public Color TextColor
        {
            get { return _textColor; }
            set
            {
                _textColor = value;
                Invalidate(false);
            }
        }

        public Font TextFont
        {
            get { return _textFont; }
            set
            {
                _textFont = value;
                Invalidate(false);
            }
        }


        public uint Fc
        {
            get { return _fc; }
            // Stored without a repaint, like Gain and Q.
            set { _fc = value; }
        }

        public float Gain
        {
            get { return _gain; }
            set { _gain = value; }

        }

        public float Q
        {
            get { return _q; }
            set { _q = value; }

        }

        public byte Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public byte Bypass
        {
            get { return _bypass; }
            set { _bypass = value; }
        }

        [Description("列表中的项采用画图片显示"), Category("附加属性")]
        public bool DrawItemImage
        {
            get { return _drawItemImage; }
            set { _drawItemImage = value; }
        }

        public string GetLableText()
        {
            string re = "";
            return re;
        }

        public void SetLableText(string NameAndTexts)
        {
        }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);       	// Fire the event in the base class
            Image = _selected ? _selectedHoverImage : _normalHoverImage;
        }
        
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);	        // Fire the event in the base class
            Image = _selected ? _selectedImage : _normalImage;
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseDown(e);                // Fire the event in the base class
            // Pressing shows the same hover picture as hovering, so a press has no separate look.
            Image = _selected ? _selectedHoverImage : _normalHoverImage;
        }
        
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);                // Fire the event in the base class
            // In WinForms, MouseUp follows Click, so after a click this restores the hover picture
            // of the newly toggled state.
            Image = _selected ? _selectedHoverImage : _normalHoverImage;
        }

        protected override void OnClick(System.EventArgs e)
        {
            // The toggle happens before the base OnClick so that Click handlers read the new
            // Selected value.
            Selected = !_selected;		// Called if the button was chosen
            base.OnClick(e);                // Fire the event in the base class
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Call the OnPaint method of the base class.
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            // Title band: with Height 27 and a measured height of 12, the title takes y 2 to 14,
            // and each value band is (int)(27 - 12) / 3 = 5 high.
            SizeF sizef = g.MeasureString(Text, _textFont);
            RectangleF rectName = new RectangleF(0, 2, Width, sizef.Height);
            // The title is drawn in white at alpha 150 and the values at alpha 180, so both stay
            // partly see-through over the image.
            Color ccc = Color.FromArgb(150, Color.White);
            g.DrawString(Text, _textFont, new SolidBrush(ccc), rectName, sf);
            ccc = Color.FromArgb(180, Color.White);
            string fs = Fc.ToString();
            rectName.Y = rectName.Bottom;
            rectName.Height = (int)(Height - sizef.Height) / 3;
            g.DrawString(fs, _valueFont, new SolidBrush(ccc), rectName, sf);
            fs = Gain.ToString();
            // Each band starts 1 pixel above the previous band's bottom, so with the example sizes
            // the values sit at y 14, 18 and 22.
            rectName.Y = rectName.Bottom - 1;
            g.DrawString(fs, _valueFont, new SolidBrush(ccc), rectName, sf);
            fs = Q.ToString();
            rectName.Y = rectName.Bottom - 1;
            g.DrawString(fs, _valueFont, new SolidBrush(ccc), rectName, sf);

            // Only the StringFormat is released here.
            sf.Dispose();
        }
    }
}
