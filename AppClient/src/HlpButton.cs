/*
 * A PictureBox-based toggle button whose picture follows its selected state and pointer hover.
 * Over that picture it paints two centered text lines: the TypeList entry at index HlpType in the
 * top half, and the Fc number in the bottom half. The Selected and image setters show the
 * non-hover image of the current state, the mouse handlers swap in the hover variant, and each
 * click flips Selected. The TypeList and HlpType setters keep the index inside the list so OnPaint
 * can read it, and changes to either, to Fc or to FontColor repaint the control. IButtonControl
 * lets a form use it as an accept or cancel button.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// 报警按钮
    /// </summary>
    public class HlpButton : PictureBox, IButtonControl
    {
        /// <summary>
        /// Toggle state that chooses between the selected and normal image sets; every click flips
        /// it.
        /// </summary>
        private bool _selected = false;
        private bool _isDefault = false;
        private DialogResult _DialogResult;
        private Color _fontColor = System.Drawing.SystemColors.ControlText;
        private Image _selectedImage;
        private Image _normalImage;
        private Image _selectedHoverImage;
        private Image _normalHoverImage;
        /// <summary>
        /// Names for the top text line; starts empty, and while empty OnPaint draws no text at all.
        /// </summary>
        private List<string> _typeList = new List<string>();
        /// <summary>
        /// Index into _typeList of the name to draw; the TypeList and HlpType setters keep it
        /// within the list, falling back to 0.
        /// </summary>
        private byte _hlpType = 0;
        /// <summary>
        /// Value drawn as decimal text on the second line; starts at 20.
        /// </summary>
        private UInt32 _fc = 20;

        /// <summary>
        /// 构造方法
        /// </summary>
        public HlpButton()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            this.Size = new System.Drawing.Size(75, 23);
            // ResizeRedraw repaints the whole control on resize, which the half-height text bands
            // in OnPaint depend on, and the two buffering flags draw off-screen to avoid flicker.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        #region IButtonControl 成员

        /// <summary>
        /// The value a parent form reads when this acts as a dialog button; the setter drops values
        /// that are not defined DialogResult members, so (DialogResult)99 leaves the previous value
        /// in place.
        /// </summary>
        public DialogResult DialogResult
        {
            get
            {
                return _DialogResult;
            }
            set
            {
                // 只有是值内的
                if (System.Enum.IsDefined(typeof(DialogResult), value))
                {
                    _DialogResult = value;
                }
            }
        }

        public void PerformClick()
        {
            // Calls the PictureBox OnClick directly, skipping the override below, so Click is
            // raised without toggling Selected or changing the image.
            base.OnClick(System.EventArgs.Empty);
        }

        #endregion

        /// <summary>
        /// Whether the button is selected.
        /// </summary>
        [Description("Image to show when the button is DisEnable.")]
        [Category("Appearance")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                // Shows the non-hover image of the new state at once, even while the pointer is
                // over the control.
                base.Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Image to show when the button is depressed.
        /// </summary>
        [Description("Image to show when the button is depressed.")]
        [Category("Appearance")]
        public Image SelectedImage
        {
            get
            {
                return _selectedImage;
            }
            set
            {
                _selectedImage = value;
                // Refreshes the shown image, so a new selected image appears at once if currently
                // selected; otherwise it is only stored.
                base.Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Image to show when the button is not in any other state.
        /// </summary>
        [Category("Appearance")]
        [Description("Image to show when the button is not in any other state.")]
        public Image NormalImage
        {
            get
            {
                return _normalImage;
            }
            set
            {
                _normalImage = value;
                // Likewise, the new normal image appears at once only while not selected.
                base.Image = _selected ? _selectedImage : _normalImage;
            }
        }

        /// <summary>
        /// Image to show when the mouse hovers over the button.
        /// </summary>
        public Image NormalHoverImage
        {
            get
            {
                return _normalHoverImage;
            }
            set
            {
                // Only stored here; the mouse handlers are what show it.
                _normalHoverImage = value;
            }
        }

        /// <summary>
        /// Hover image for the selected state, used by the mouse handlers just like
        /// NormalHoverImage.
        /// </summary>
        public Image SelectHoverImage
        {
            get
            {
                return _selectedHoverImage;
            }
            set
            {
                _selectedHoverImage = value;
            }
        }

        /// <summary>
        /// The text associated with the control.
        /// </summary>
        [Browsable(true)]
        [Description("The text associated with the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public override string Text
        {
            get
            {
                // Forwards to the base; the attributes make Text show in the Properties window and
                // be saved by the designer, though OnPaint here draws only the list name and the
                // count.
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// The font used to display text in the control.
        /// </summary>
        [Browsable(true)]
        [Description("The font used to display text in the control.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        public override Font Font
        {
            get
            {
                // Forwards to the base; OnPaint uses this font for both text lines.
                return base.Font;
            }
            set
            {
                base.Font = value;
            }
        }

        /// <summary>
        /// 字体颜色
        /// </summary>
        [Category("Appearance")]
        [Description("字体颜色")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Color FontColor
        {
            get { return _fontColor; }
            set
            {
                // An unchanged color skips the repaint.
                if (_fontColor == value) return;
                _fontColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 报警类别列表
        /// </summary>
        public List<string> TypeList
        {
            get { return _typeList; }
            set
            {
                // Keeps the caller's list object, so later edits to it appear on the next repaint.
                // If the current index no longer fits, it resets to 0: with index 3 and a new
                // two-name list it becomes 0.
                _typeList = value;
                if (_hlpType > _typeList.Count - 1)
                {
                    _hlpType = 0;
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// 报警类别
        /// </summary>
        public byte HlpType
        {
            get { return _hlpType; }
            set
            {
                // Out-of-range values are dropped and the old index kept. With three names, 3 is
                // ignored; with an empty list Count - 1 is -1, so every value is ignored.
                if (value > _typeList.Count - 1) return;

                _hlpType = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 报警计数
        /// </summary>
        public UInt32 Fc
        {
            get { return _fc; }
            set
            {
                // Any value is accepted and triggers a repaint.
                _fc = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the Properties window and from designer serialization, like the other
        /// re-declared PictureBox members below, so the shown picture comes from the state image
        /// properties; the mouse handlers still set it through here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {
                base.Image = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ImageLayout BackgroundImageLayout
        {
            get
            {
                return base.BackgroundImageLayout;
            }
            set
            {
                base.BackgroundImageLayout = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                base.BackgroundImage = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new string ImageLocation
        {
            get
            {
                return base.ImageLocation;
            }
            set
            {
                base.ImageLocation = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Image ErrorImage
        {
            get
            {
                return base.ErrorImage;
            }
            set
            {
                base.ErrorImage = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public new Image InitialImage
        {
            get
            {
                return base.InitialImage;
            }
            set
            {
                base.InitialImage = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new bool WaitOnLoad
        {
            get
            {
                return base.WaitOnLoad;
            }
            set
            {
                base.WaitOnLoad = value;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // After the base raises MouseEnter, shows the hover image of the current state.
            this.Image = _selected ? _selectedHoverImage : _normalHoverImage;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Restores the non-hover image of the current state.
            this.Image = _selected ? _selectedImage : _normalImage;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Down and up both keep the hover image, since the pointer is still over the control.
            this.Image = _selected ? _selectedHoverImage : _normalHoverImage;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.Image = _selected ? _selectedHoverImage : _normalHoverImage;
        }

        protected override void OnClick(EventArgs e)
        {
            // Toggles through the Selected setter, which also puts the non-hover image of the new
            // state in place. This happens before Click subscribers run, so they read the new
            // Selected value.
            this.Selected = _selected ? false : true;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // With no names there is nothing to index, so only the base picture is drawn.
            if (_typeList.Count == 0) return;

            //创建绘图对象，通过画布e来构造Graphics
            Graphics ct_g = pe.Graphics;

            ct_g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            // Top half of the control, moved 2 px down. Height / 2 is integer division, so a 23 px
            // tall button gets a band from y 2 to 13.
            RectangleF drawRectangle = new RectangleF(0, 2, this.Width, this.Height / 2);

            // HlpType indexes the list; both setters keep it in range.
            string sName = _typeList[this._hlpType];
            ct_g.DrawString(sName, this.Font, new System.Drawing.SolidBrush(this.FontColor), drawRectangle, sf);

            // Moves the same-height band directly below the first, e.g. 13 to 24 for a 23 px
            // button, for the count line.
            drawRectangle.Y = drawRectangle.Bottom;
            ct_g.DrawString(_fc.ToString(), this.Font, new System.Drawing.SolidBrush(this.FontColor), drawRectangle, sf);

            sf.Dispose();
        }

        #region IButtonControl 成员

        public void NotifyDefault(bool value)
        {
            // A form calls this when it makes this its default button or stops doing so; the flag
            // is only recorded.
            if (_isDefault != value)
            {
                _isDefault = value;
            }
        }

        #endregion
    }
}
