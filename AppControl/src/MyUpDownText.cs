/*
 * A numeric entry box for Windows Forms that wraps an inner MyBaseTextBox and keeps a float value
 * clamped between MinValue and MaxValue, rounded to Places decimals. It shows the value with a
 * unit suffix, or with a replacement text when the value sits at the minimum. The value changes
 * through spin areas painted at the right edge (a held press repeats on a timer), the mouse wheel,
 * arrow and page keys, or typed text committed on validation; each path rounds, redisplays and
 * raises ValueChanged only on a real change. While the inner box has focus the unit is stripped
 * and the text turns red, and validation restores both. A single down button can replace the spin
 * areas and raises IconClick on release, and images are loaded by name under ControlMess.AppStyle
 * and reloaded on Refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using AppResource;
using AppHelper;

namespace AppControl
{
    /// <summary>
    /// 带有上下微调按钮的文本框
    /// </summary>
    public class MyUpDownText : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Moment the current spin press began; tm_Tick compares the clock against it to switch
        /// from slow to fast repeat once the press has been held for half a second.
        /// </summary>
        private System.DateTime time;

        /// 当控件的按钮被点击时触发
        private EventHandler iconClickHandler;

        /// <summary>
        /// Border drawn in the normal state and whenever the box is read-only; like the icon fields
        /// below, it is looked up by resource name under the current style and replaced on Refresh.
        /// </summary>
        private Image _borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.normal.png");

        private Cursor _cursor = Cursors.IBeam;

        private EMouseState _mouseState = EMouseState.Normal;

        private EMouseState _downSpinMouseState = EMouseState.Normal;

        private EMouseState _upSpinMouseState = EMouseState.Normal;

        private EMouseState _downButtonMouseState = EMouseState.Normal;

        private Image _downSpinIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_normal_down.png");

        private Image _upSpinIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_normal_up.png");

        private Image _downButtonIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.down.png");

        /// <summary>
        /// Down-button mode and spin mode (_showUpDown) are kept apart by their setters: turning
        /// either one on clears the other.
        /// </summary>
        private bool _showDownButton = false;

        /// <summary>
        /// Current value, rounded to _places decimals by every path that sets it. The inner text
        /// box only displays it; comparisons and events use this field.
        /// </summary>
        private float _value = 0;

        private string _unit = "dB";

        private float _maxValue = 0;

        private float _minValue = -60;

        private float _increment = (float)0.1;

        /// <summary>
        /// Number of decimals used to build the format string "0." padded with zeros, so 2 gives
        /// "0.00" and 3 gives "0.000".
        /// </summary>
        private int _places = 2;

        private bool _showUpDown = true;

        /// <summary>
        /// Shown instead of the number whenever the value equals _minValue; an empty string turns
        /// this substitution off.
        /// </summary>
        private String _minValueText = "";

        private MyBaseTextBox BaseText;

        private bool _showBorder = true;

        /// <summary>
        /// Repeat timer for a held spin press; it starts at 200 ms, drops to 20 ms once the press
        /// is older than 500 ms, and is set back to 200 ms on mouse up or leave.
        /// </summary>
        private System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer();

        /// <summary>
        /// Direction of the held spin press: -1 for down, 1 for up, 0 when the press missed both
        /// areas. Set in OnMouseDown and read on every tick.
        /// </summary>
        private int _cbtn = 0;

        private EventHandler valueChangedHandler = null;

        private EventHandler upDownClickHandler = null;

        /// <summary>
        /// Set by BaseText_GotFocus just before it calls OnGotFocus, so the override forwards only
        /// focus that comes from the inner box; it is cleared once forwarded.
        /// </summary>
        private bool _focus = false;

        /// <summary>
        /// Same gating as _focus, applied to OnLostFocus.
        /// </summary>
        private bool _lostfocus = false;

        /// <summary>
        /// Clicks since the inner box gained focus; only the first one selects all the text. Reset
        /// when focus is lost.
        /// </summary>
        private int clickNum = 0;

        private System.ComponentModel.IContainer components = null;

        public MyUpDownText()
        {
            // User painting with double buffering draws the border and spin images without
            // flicker, and SupportsTransparentBackColor is required before BackColor can be set to
            // Transparent below.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();

            // Must follow InitializeComponent, which creates BaseText; the handlers forward the
            // inner box's events so the wrapper behaves as one control.
            InitEvents();
            this.BackColor = Color.Transparent;
            this.UpdateStyles();
            // Delay before the first repeat; ticks only change the value when a spin press has set
            // _cbtn.
            tm.Interval = 200;
            tm.Tick += new System.EventHandler(tm_Tick);
        }

        /// <summary>
        /// 当控件的按钮被点击时触发
        /// </summary>
        public event EventHandler IconClick
        {
            // Delegate.Combine and Delegate.Remove accept null, so the field starts null and
            // becomes null again when the last handler is removed; OnIconClick checks for that.
            add { iconClickHandler = (EventHandler)Delegate.Combine(iconClickHandler, value); }
            remove { iconClickHandler = (EventHandler)Delegate.Remove(iconClickHandler, value); }
        }

        /// <summary>
        /// Called from OnMouseUp only when a left-button release lands inside the shown down
        /// button.
        /// </summary>
        private void OnIconClick()
        {
            if (iconClickHandler != null)
                iconClickHandler(this, EventArgs.Empty);
        }

        [DefaultValue(0),
        Description("控件的实际值"),
        Category("附加属性")]
        public float Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
                // Rounds by formatting and parsing back: with _places 2 the format is "0.00", so
                // 3.14159 becomes the string "3.14", then decimal 3.14, then the nearest float.
                // The same format builds the displayed text.
                String a = "0.".PadRight(_places + 2, '0');
                _value = (float)Convert.ToDecimal(value.ToString(a));
                if (_value == this._minValue && this._minValueText != "")
                {
                    BaseText.Text = _minValueText;
                }
                else
                {
                    // While the user edits (inner box focused) the unit is left off, matching
                    // BaseText_GotFocus, which strips it; BaseText_Validated appends it again.
                    if (BaseText.Focused)
                    {
                        BaseText.Text = _value.ToString(a);
                    }
                    else
                    {
                        BaseText.Text = _value.ToString(a) + _unit;
                    }
                }
            }
        }

        /// <summary>
        /// Hidden from the designer. The getter returns the displayed text, so it includes the unit
        /// or the replacement text.
        /// </summary>
        [Browsable(false)]
        public override string Text
        {
            get
            {
                return BaseText.Text;
            }
            set
            {
                float temp = _value;
                // Unlike BaseText_Validated, no unit is stripped and no clamping to MinValue or
                // MaxValue happens here.
                float.TryParse(value, out temp);
                _value = temp;
                String a = "0.".PadRight(_places + 2, '0');
                _value = (float)Convert.ToDecimal(temp.ToString(a));
                if (_value == this._minValue && this._minValueText != "")
                {
                    BaseText.Text = _minValueText;
                }
                else
                {
                    // Unlike the Value setter, the unit is appended whether or not the inner box
                    // has focus.
                    BaseText.Text = _value.ToString(a) + _unit;
                }
            }
        }

        [Category("附加属性"),
        Description("显示最小值时用来替换原文本的字符串"),
        DefaultValue("")]
        public String MinValueText
        {
            get
            {
                return _minValueText;
            }
            set
            {
                // Redisplays at once, so a new replacement text shows immediately if the value
                // currently sits at the minimum.
                _minValueText = value;
                String a = "0.".PadRight(_places + 2, '0');
                if (_value == this._minValue && this._minValueText != "")
                {
                    BaseText.Text = _minValueText;
                }
                else
                {
                    BaseText.Text = _value.ToString(a) + _unit;
                }
            }
        }

        [Description("单位"),
        Category("附加属性"),
        DefaultValue("dB")]
        public String Unit
        {
            get
            {
                return _unit;
            }
            set
            {
                // Redisplays with the new suffix at once.
                _unit = value;
                String a = "0.".PadRight(_places + 2, '0');
                if (_value == this._minValue && this._minValueText != "")
                {
                    BaseText.Text = _minValueText;
                }
                else
                {
                    BaseText.Text = _value.ToString(a) + _unit;
                }
            }
        }

        [DefaultValue(0),
        Description("最大值"),
        Category("附加属性")]
        public float MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                // The current value is not re-clamped here; the new bound applies on the next step
                // or validation.
                _maxValue = value;
            }
        }

        [DefaultValue(-60),
        Description("最小值"),
        Category("附加属性")]
        public float MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                // A minimum above the current maximum is refused with an error box and the old
                // minimum kept, so when raising both bounds MaxValue must be set first.
                if (value > _maxValue)
                {
                    MessageBox.Show("最小值不能大于最大值！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    _minValue = value;
            }
        }

        [Category("附加属性"),
        Description("控制能否更改编辑控件中的文本。")]
        public virtual bool ReadOnly
        {
            get
            {
                return BaseText.ReadOnly;
            }
            set
            {
                BaseText.ReadOnly = value;
            }
        }

        [DefaultValue(10),
        Category("附加属性"),
        Description("步进值")]
        public float Increment
        {
            get
            {
                return _increment;
            }
            set
            {
                // Zero or negative steps are refused with an error box and the old increment kept,
                // so every step moves in the pressed direction.
                if (value <= 0)
                {
                    MessageBox.Show("步进值须大于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    _increment = value;
            }
        }

        [DefaultValue(2),
        Category("附加属性"),
        Description("指定显示的小数位")]
        public int Places
        {
            get
            {
                return _places;
            }
            set
            {
                // Negative counts are refused with an error box; the old count stays.
                if (value < 0)
                {
                    MessageBox.Show("小数位显示不能小于0！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    _places = value;
                    // Zero decimals switches the inner box to integer input; any other count
                    // allows decimal input.
                    if (value == 0)
                    {
                        BaseText.InputTypeSet = MyBaseTextBox.Inputtype.Integer;
                    }
                    else
                    {
                        BaseText.InputTypeSet = MyBaseTextBox.Inputtype.Decimal;
                    }
                    String a = "0.".PadRight(_places + 2, '0');
                    // Re-rounds the stored value to the new count, e.g. 1.237 with Places set to 1
                    // is formatted "1.2" and stored as 1.2.
                    _value = (float)Convert.ToDecimal(_value.ToString(a));
                    if (_value == this._minValue && this._minValueText != "")
                    {
                        BaseText.Text = _minValueText;
                    }
                    else
                    {
                        BaseText.Text = _value.ToString(a) + _unit;
                    }
                }
            }
        }

        [Category("附加属性"),
        Description("是否显示UpDown按钮"),
        DefaultValue(true)]
        public bool ShowUpDown
        {
            get
            {
                return _showUpDown;
            }
            set
            {
                // Turning spin mode on clears down-button mode; turning it off leaves down-button
                // mode as it was, so both can be off. The relayout follows because the text width
                // depends on which mode reserves space.
                if (value == true)
                {
                    this._showDownButton = false;
                }
                _showUpDown = value;
                this.PositionTextBox();
                this.Invalidate();
            }
        }

        [DefaultValue(true),
        Description("是否显示控件的边框效果"),
        Category("附加属性")]
        public bool ShowBorder
        {
            get
            {
                return _showBorder;
            }
            set
            {
                // Returns early so an unchanged setting causes no repaint.
                if (_showBorder == value)
                    return;

                _showBorder = value;
                this.Invalidate(false);
            }
        }

        [Description("此组件的前景色，用于显示文本。")]
        [Category("附加属性")]
        public virtual System.Drawing.Color ForeColor
        {
            // Reads the inner box's color, so while the box is being edited this returns the red
            // edit color rather than the color last set.
            get
            {
                return this.BaseText.ForeColor;
            }
            set
            {
                // Kept on the base as well because BaseText_Validated restores the inner box's
                // color from base.ForeColor when editing ends.
                base.ForeColor = value;
                this.BaseText.ForeColor = base.ForeColor;
            }
        }

        [Description("指示应该如何对齐编辑控件的文本。")]
        [Category("附加属性")]
        public virtual HorizontalAlignment TextAlign
        {
            get
            {
                return this.BaseText.TextAlign;
            }
            set
            {
                this.BaseText.TextAlign = value;
            }
        }

        [Category("附加属性")]
        [Description("此组件的前景色，用于显示文本。")]
        public virtual System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Mirrors the color into the inner box so its text area matches the control.
                base.BackColor = value;
                this.BaseText.BackColor = BackColor;
            }
        }

        [Description("文本框下拉按钮的图标")]
        [Browsable(false)]
        [Category("附加属性")]
        private Image DownSpinIcon
        {
            get
            {
                return _downSpinIcon;
            }
            // Repaints the down spin area and relays out the text box, whose width leaves room for
            // this icon's width.
            set
            {
                _downSpinIcon = value;
                this.Invalidate(this.DownSpinButtonRect);
                PositionTextBox();
            }
        }

        [Description("文本框是否显示向下按钮")]
        [Category("附加属性")]
        public virtual bool ShowDownButton
        {
            get
            {
                return _showDownButton;
            }
            set
            {
                if (value == true)
                {
                    this._showUpDown = false;
                }
                _showDownButton = value;
                this.PositionTextBox();
                this.Invalidate();
            }
        }
        /// <summary>
        /// The value is only kept in _cursor and returned by the getter; base.Cursor is not
        /// assigned. OnMouseMove sets it to Hand and OnMouseLeave back to Default.
        /// </summary>
        public override Cursor Cursor
        {
            get
            {
                return _cursor;
            }
            set
            {
                _cursor = value;
            }
        }

        /// <summary>
        /// Hover and press state of the whole control; setting it repaints everything because
        /// OnPaint picks the border image from it.
        /// </summary>
        protected virtual EMouseState MouseState
        {
            get
            {
                return _mouseState;
            }
            set
            {
                _mouseState = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// When Down, OnPaint draws the down icon one pixel right and down as a pressed look.
        /// </summary>
        protected virtual EMouseState DownButtonMouseState
        {
            get
            {
                return _downButtonMouseState;
            }
            set
            {
                _downButtonMouseState = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Top half of a 20-pixel column at the right edge; with Height 24 the up area spans y 2 to
        /// 12 and the down area y 12 to 22, so the two never overlap.
        /// </summary>
        protected virtual Rectangle UpSpinButtonRect
        {
            get
            {
                return new Rectangle(this.Width - _downSpinIcon.Width, 2, 20, this.Height / 2 - 2);
            }
        }
        protected virtual Rectangle DownSpinButtonRect
        {
            get
            {
                return new Rectangle(this.Width - _upSpinIcon.Width, this.Height / 2, 20, this.Height / 2 - 2);
            }
        }

        /// <summary>
        /// A 20 by 20 square at the top right. Without an icon it starts at x = Width, outside the
        /// client area, so no point inside the control hits it.
        /// </summary>
        protected virtual Rectangle DownButtonRect
        {
            get
            {
                if (_downButtonIcon != null)
                {
                    return new Rectangle(this.Width - _downButtonIcon.Width, 2, 20, 20);
                }
                else
                {
                    return new Rectangle(this.Width, 3, 20, 20);
                }
            }
        }

        private void InitEvents()
        {
            this.BaseText.MouseMove += new MouseEventHandler(this.BaseText_MouseMove);
            this.BaseText.MouseDown += new MouseEventHandler(this.BaseText_MouseDown);
            this.BaseText.MouseLeave += new System.EventHandler(this.BaseText_MouseLeave);
            this.BaseText.KeyDown += new KeyEventHandler(this.BaseText_KeyDown);
            this.BaseText.KeyPress += new KeyPressEventHandler(this.BaseText_KeyPress);
            this.BaseText.KeyUp += new KeyEventHandler(this.BaseText_KeyUp);
            this.BaseText.TextChanged += new System.EventHandler(this.BaseText_TextChanged);
            this.BaseText.GotFocus += new System.EventHandler(this.BaseText_GotFocus);
            this.BaseText.LostFocus += new System.EventHandler(this.BaseText_LostFocus);
            this.BaseText.Click += new System.EventHandler(this.BaseText_Click);
            this.BaseText.MouseHover += new System.EventHandler(this.BaseText_MouseHover);
            // Validated is where typed text becomes the value; Enter reaches it directly through
            // KeyDown and also through the Tab that KeyPress sends.
            this.BaseText.Validated += new System.EventHandler(this.BaseText_Validated);
        }

        /// <summary>
        /// Lays out the inner box and sets the control's height from it, after raising any width
        /// below 24 to 24. Setting Width or Height here raises SizeChanged, which calls this method
        /// again.
        /// </summary>
        protected virtual void PositionTextBox()
        {
            if (this.Width < 24)
            {
                this.Width = 24;
            }
            if (ShowBorder)
            {
                if (this._showUpDown)
                {
                    // In spin mode the text starts at x 4 and stops at the spin column, e.g. Width
                    // 118 with a 20-pixel icon gives 94; the height is the text height plus 10,
                    // centring the text with 5 pixels above and below.
                    BaseText.Width = Width - _downSpinIcon.Width - 4;
                    Height = BaseText.Height + 10;
                    BaseText.Location = new Point(4, (Height - BaseText.Height) / 2);
                }
                else
                {
                    // Down-button mode reserves the same space, measured by the spin icon's width.
                    if (_downSpinIcon != null && this._showDownButton)
                    {
                        BaseText.Width = Width - _downSpinIcon.Width - 4;
                        Height = BaseText.Height + 10;
                        BaseText.Location = new Point(4, (Height - BaseText.Height) / 2);
                    }
                    else
                    {
                        // With neither button shown the text keeps 4 pixels of padding on each
                        // side.
                        BaseText.Width = Width - 8;
                        Height = BaseText.Height + 10;
                        BaseText.Location = new Point(4, (Height - BaseText.Height) / 2);
                    }
                }
            }
            else
            {
                // A docked box keeps the height its dock gives it: setting another one here would
                // make the parent's layout and this method undo each other without end.
                if (Dock == DockStyle.None)
                    Height = BaseText.Height;
                // Without a border the text box fills the control from its top-left corner.
                BaseText.Width = Width;
                BaseText.Left = 0;
                BaseText.Top = 0;
            }
        }

        /// <summary>
        /// Draws one spin area with its pushed or normal image, chosen by that area's press state.
        /// The image is loaded by name on every paint and disposed after drawing, unlike the cached
        /// field icons.
        /// </summary>
        private void drawSjx(Graphics g, bool IsUp)
        {
            if (IsUp)
            {
                Rectangle rect = this.UpSpinButtonRect;
                if (_upSpinMouseState == EMouseState.Down)
                {
                    using (Image img = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_pushed_up.png"))
                    {
                        DrawHelper.RendererBackground(g, rect, img, false);
                    }
                }
                else
                {
                    using (Image img = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_normal_up.png"))
                    {
                        DrawHelper.RendererBackground(g, rect, img, false);
                    }
                }
            }
            else
            {
                Rectangle rect = this.DownSpinButtonRect;
                if (_downSpinMouseState == EMouseState.Down)
                {
                    using (Image img = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_pushed_down.png"))
                    {
                        DrawHelper.RendererBackground(g, rect, img, false);
                    }
                }
                else
                {
                    using (Image img = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_normal_down.png"))
                    {
                        DrawHelper.RendererBackground(g, rect, img, false);
                    }
                }
            }
        }
        /// <summary>
        /// Passes the inner box's leave on as the control's own, so OnMouseLeave resets the cursor
        /// and stops the repeat timer.
        /// </summary>
        protected void BaseText_MouseLeave(object sender, EventArgs e)
        {
            MouseState = EMouseState.Leave;
            OnMouseLeave(e);
        }
        /// <summary>
        /// Hovering the text area counts as hovering the control, so the hover border also shows
        /// over the text.
        /// </summary>
        protected void BaseText_MouseMove(object sender, MouseEventArgs e)
        {
            MouseState = EMouseState.Move;
        }

        [Description("文本改变时触发"),
        Category("附加属性")]
        public event EventHandler ValueChanged
        {
            add { valueChangedHandler = (EventHandler)Delegate.Combine(valueChangedHandler, value); }
            remove { valueChangedHandler = (EventHandler)Delegate.Remove(valueChangedHandler, value); }
        }

        /// <summary>
        /// Re-raises the inner box's text changes as this control's TextChanged. This fires on
        /// every keystroke and every redisplay, unlike ValueChanged.
        /// </summary>
        private void BaseText_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged(e);
        }

        /// <summary>
        /// Commits the typed text: it ends the red edit color, strips the unit, parses, clamps,
        /// rounds, redisplays with the suffix and raises ValueChanged if the result differs.
        /// </summary>
        private void BaseText_Validated(object sender, EventArgs e)
        {
            BaseText.ForeColor = base.ForeColor;
            float tempValue = _value;
            String str = _value.ToString();
            // An empty box keeps the current value, because str starts as that value's text.
            if (BaseText.Text != "")
            {
                if (_unit != "")
                {
                    // Every occurrence of the unit is removed, so "-12.5dB" and "-12.5" both parse
                    // to -12.5.
                    str = BaseText.Text.Replace(_unit, "");
                }
                else
                {
                    str = BaseText.Text;
                }
            }
            // Text that does not parse, such as the replacement text shown at the minimum, falls
            // back to the current value.
            if (!float.TryParse(str, out tempValue))
                tempValue = _value;
            // With the default range of -60 to 0, typing 5 gives 0 and typing -75 gives -60.
            if (tempValue > _maxValue)
                tempValue = _maxValue;
            else if (tempValue < _minValue)
                tempValue = _minValue;
            String a = "0.".PadRight(_places + 2, '0');
            tempValue = (float)Convert.ToDecimal(tempValue.ToString(a));
            if (tempValue == this._minValue && this._minValueText != "")
            {
                BaseText.Text = _minValueText;
            }
            else
            {
                BaseText.Text = tempValue.ToString(a) + _unit;
            }
            // The event fires after the display is updated and only on a real change, so pressing
            // Enter on unchanged text raises no ValueChanged.
            if (_value != tempValue)
            {
                _value = tempValue;
                if (valueChangedHandler != null)
                    valueChangedHandler(this, e);
            }
            // Raised whether or not the value changed.
            this.OnValidated(e);
        }

        private void BaseText_MouseHover(object sender, EventArgs e)
        {
            this.OnMouseHover(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Relayout after every resize keeps the text box matched to the new width.
            PositionTextBox();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Without a border nothing is drawn beyond the base paint, so the spin areas and down
            // button do not appear either.
            if (!_showBorder)
                return;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Hover and press both show the hover image while the box is editable; a read-only box
            // always shows the normal border.
            switch (_mouseState)
            {
                case EMouseState.Move:
                    if (!BaseText.ReadOnly)
                    {
                        using (Image img = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.move.png"))
                        {
                            DrawHelper.RendererBackground(g, this.ClientRectangle, img, true);
                        }
                    }
                    else
                    {
                        DrawHelper.RendererBackground(g, this.ClientRectangle, _borderImage, true);
                    }
                    break;
                case EMouseState.Down:
                    if (!BaseText.ReadOnly)
                    {
                        using (Image img = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.move.png"))
                        {
                            DrawHelper.RendererBackground(g, this.ClientRectangle, img, true);
                        }
                    }
                    else
                    {
                        DrawHelper.RendererBackground(g, this.ClientRectangle, _borderImage, true);
                    }
                    break;
                default:
                    DrawHelper.RendererBackground(g, this.ClientRectangle, _borderImage, true);
                    break;
            }

            // Spin mode draws both areas; otherwise the down button is drawn only when it is shown
            // and has an icon.
            if (_showUpDown)
            {
                this.drawSjx(g, true);
                this.drawSjx(g, false);
            }
            else
            {
                if (_downButtonIcon != null && _showDownButton)
                {
                    Rectangle drawRect = DownButtonRect;
                    if (_downButtonMouseState == EMouseState.Down)
                    {
                        // Shifts the pressed button by one pixel for a pushed look.
                        drawRect.X += 1;
                        drawRect.Y += 1;
                    }

                    g.DrawImage(_downButtonIcon,
                        drawRect,
                        0, 0, _downButtonIcon.Width, _downButtonIcon.Height,
                        GraphicsUnit.Pixel);
                }
            }
        }

        /// <summary>
        /// Sets the hover state even when read-only. Over a spin area, or over a shown down button,
        /// the cursor becomes a hand; OnMouseLeave restores Default.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            MouseState = EMouseState.Move;
            if (BaseText.ReadOnly)
                return;

            if (_showUpDown)
            {
                if (_downSpinIcon != null && (this.DownSpinButtonRect.Contains(e.Location) || this.UpSpinButtonRect.Contains(e.Location)))
                {
                    Cursor = Cursors.Hand;
                }
            }
            else
            {
                // Over the area of a hidden down button the cursor becomes Default.
                if (_downButtonIcon != null && DownButtonRect.Contains(e.Location))
                {
                    if (this._showDownButton)
                        Cursor = Cursors.Hand;
                    else
                        Cursor = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Focuses the inner box on any press, read-only or not. A left press in spin mode steps
        /// once at once and then starts the repeat timer; in down-button mode it only marks the
        /// button pressed, and the click is raised on release.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            MouseState = EMouseState.Down;

            this.BaseText.Focus();

            if (BaseText.ReadOnly)
                return;
            if (e.Button == MouseButtons.Left)
            {
                if (_showUpDown)
                {
                    float tempValue = _value;
                    this._cbtn = 0;
                    if (_downSpinIcon != null)
                    {
                        if (this.DownSpinButtonRect.Contains(e.Location))
                        {
                            _downSpinMouseState = EMouseState.Down;
                            // The up and down areas do not overlap, so at most one branch below
                            // changes tempValue. When a press lands in neither area, _cbtn stays
                            // 0, so the timer starts but steps nothing.
                            if (this.Value - _increment >= this._minValue)
                            {
                                // E.g. value -59.95, increment 0.1, minimum -60: -60.05 is below
                                // the minimum, so the value lands on -60 instead.
                                tempValue -= this._increment;
                            }
                            else
                            {
                                tempValue = this._minValue;
                            }
                            this._cbtn = -1;
                        }
                    }
                    if (_upSpinIcon != null)
                    {
                        if (this.UpSpinButtonRect.Contains(e.Location))
                        {
                            _upSpinMouseState = EMouseState.Down;
                            if (this.Value + _increment <= this._maxValue)
                            {
                                tempValue += this._increment;
                            }
                            else
                            {
                                tempValue = this._maxValue;
                            }
                            this._cbtn = 1;
                        }
                    }
                    // At a bound the step leaves the value unchanged, so no events fire, although
                    // the timer is still started below.
                    if (tempValue != this._value)
                    {
                        // The Value setter rounds and redisplays; both events follow with the
                        // mouse arguments as their EventArgs.
                        this.Value = tempValue;
                        if (this.valueChangedHandler != null)
                        {
                            this.valueChangedHandler(this, e);
                        }
                        if (this.upDownClickHandler != null)
                        {
                            this.upDownClickHandler(this, e);
                        }
                    }
                    // The press time is recorded before the timer starts so tm_Tick can measure
                    // how long the press has been held.
                    time = System.DateTime.Now;
                    tm.Enabled = true;
                }
                else
                {
                    if (_downButtonIcon != null && _showDownButton)
                    {
                        if (DownButtonRect.Contains(e.Location))
                        {
                            // Goes through the property so the pressed look is repainted.
                            DownButtonMouseState = EMouseState.Down;
                        }
                    }
                }
            }

        }

        [Category("附加属性"),
        Description("控件三角形按钮被点击时触发")]
        public event EventHandler UpDownClick
        {
            add { upDownClickHandler = (EventHandler)Delegate.Combine(upDownClickHandler, value); }
            remove { upDownClickHandler = (EventHandler)Delegate.Remove(upDownClickHandler, value); }
        }

        /// <summary>
        /// Stops auto-repeat and restores the 200 ms first delay for the next press. Read-only
        /// boxes return early; OnMouseDown returns before starting the timer for them.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            MouseState = EMouseState.Up;
            if (BaseText.ReadOnly)
                return;


            tm.Enabled = false;
            tm.Interval = 200;

            if (_showUpDown)
            {
                if (_downSpinIcon != null)
                {
                    // The spin press states are cleared without their own Invalidate; the
                    // MouseState assignment above has already queued a repaint.
                    _downSpinMouseState = EMouseState.Up;
                }

                if (_upSpinIcon != null)
                {
                    _upSpinMouseState = EMouseState.Up;
                }
            }
            else
            {
                if (_downButtonIcon != null && _showDownButton)
                {
                    DownButtonMouseState = EMouseState.Up;
                    // The click counts only if the release is still inside the button, so dragging
                    // off before releasing cancels it.
                    if (e.Button == MouseButtons.Left && DownButtonRect.Contains(e.Location))
                        this.OnIconClick();
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            MouseState = EMouseState.Leave;

            Cursor = Cursors.Default;
            // Leaving stops a held spin, so the value does not keep changing while the pointer is
            // elsewhere.
            tm.Enabled = false;
            tm.Interval = 200;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            // A font change alters the text box height, so the relayout also resizes the control.
            PositionTextBox();
            Invalidate();
        }

        /// <summary>
        /// Forwards focus to GotFocus subscribers only when BaseText_GotFocus set _focus first, and
        /// clears the flag after one pass. A read-only inner box never sets it, so its focus raises
        /// no GotFocus.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (!this._focus)
                return;
            base.OnGotFocus(e);
            this._focus = false;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Forwarded only when BaseText_LostFocus set the flag; unlike gaining focus, that
            // happens whether or not the box is read-only.
            if (!this._lostfocus)
                return;
            base.OnLostFocus(e);
            this._lostfocus = false;
        }


        /// <summary>
        /// Enters edit mode with red text and the unit removed, so only the number is edited.
        /// Read-only boxes are left as displayed.
        /// </summary>
        private void BaseText_GotFocus(object sender, EventArgs e)
        {
            if (!BaseText.ReadOnly)
            {
                BaseText.ForeColor = Color.Red;
                if (_unit != "")
                {
                    BaseText.Text = BaseText.Text.Replace(this._unit, "");
                }
                this._focus = true;
                OnGotFocus(e);
            }
        }

        private void BaseText_LostFocus(object sender, EventArgs e)
        {
            // Resetting the counter lets the first click after the next focus select all again.
            this.clickNum = 0;
            this._lostfocus = true;
            OnLostFocus(e);
        }

        private void BaseText_Click(object sender, EventArgs e)
        {
            // The first click after gaining focus selects all the text; later clicks place the
            // caret normally.
            if (this.clickNum == 0)
            {
                BaseText.SelectAll();
                this.clickNum++;
            }
            OnClick(e);
        }

        /// <summary>
        /// Each wheel notification steps exactly one increment, up for a positive Delta and down
        /// otherwise, whatever the size of Delta.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!BaseText.ReadOnly)
            {
                bool b = false;
                if (e.Delta > 0)
                {
                    b = true;
                }
                setValue(b, e);
            }
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Steps one increment and clamps after the step, e.g. value -0.05, maximum 0, increment
        /// 0.1: 0.05 exceeds 0, so the result is 0. Unlike spin presses it raises ValueChanged but
        /// not UpDownClick.
        /// </summary>
        private void setValue(bool isAdd, EventArgs e)
        {
            float tempValue = _value;
            if (isAdd)
            {
                tempValue += this._increment;
                if (tempValue > this._maxValue)
                {
                    tempValue = this._maxValue;
                }
            }
            else
            {
                tempValue -= this._increment;
                if (tempValue < this._minValue)
                {
                    tempValue = this._minValue;
                }
            }
            // Rounds the same way as the Value setter, so the comparison below sees the value as
            // it will be stored.
            String a = "0.".PadRight(_places + 2, '0');
            tempValue = (float)Convert.ToDecimal(tempValue.ToString(a));
            // At a bound the rounded result equals Value, so nothing is raised.
            if (tempValue != this.Value)
            {
                this.Value = tempValue;
                if (this.valueChangedHandler != null)
                {
                    this.valueChangedHandler(this, e);
                }
            }
        }

        /// <summary>
        /// Up or PageUp and Down or PageDown step once per key-down, so a held key repeats through
        /// the keyboard's own repeat. Enter commits the typed text. Either way the event is raised
        /// again as this control's KeyDown.
        /// </summary>
        private void BaseText_KeyDown(object sender, KeyEventArgs e)
        {
            if (!BaseText.ReadOnly)
            {
                int key = e.KeyValue;

                if (key == (int)Keys.PageUp || key == (int)Keys.Up)
                {
                    setValue(true, e);
                }
                else if (key == (int)Keys.PageDown || key == (int)Keys.Down)
                {
                    setValue(false, e);
                }
                else if (key == (int)Keys.Enter)
                {
                    // Called directly so the value and ValueChanged are updated even if focus
                    // stays in the box.
                    this.BaseText_Validated(BaseText, e);
                }
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Enter sends a Tab keystroke, moving focus on to the next control in tab order; the key
        /// is still raised as this control's KeyPress.
        /// </summary>
        private void BaseText_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = Convert.ToInt32(e.KeyChar);

            if (key == (int)Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }

            base.OnKeyPress(e);
        }

        private void BaseText_KeyUp(object sender, KeyEventArgs e)
        {
            // Raises the inner box's key release as this control's KeyUp.
            base.OnKeyUp(e);
        }

        private void BaseText_MouseDown(object sender, MouseEventArgs e)
        {
            // Calls Control.OnMouseDown, not this class's override, so a press on the text area
            // raises MouseDown for subscribers without stepping or changing the hover state.
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Reloads every cached image under the current ControlMess.AppStyle before repainting, so
        /// a style switch shows on this control once it is refreshed.
        /// </summary>
        public override void Refresh()
        {
            this._borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.normal.png");
            this._downSpinIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_normal_down.png");
            this._upSpinIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.spin_normal_up.png");
            this._downButtonIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".UpDownText.down.png");

            base.Refresh();
        }

        /// <summary>
        /// Repeats the step of the held spin area. Ticks come every 200 ms until the press is older
        /// than 500 ms, then every 20 ms, so holding up with increment 0.1 moves roughly 0.5 per
        /// second at first and up to 5 per second after.
        /// </summary>
        private void tm_Tick(object sender, EventArgs e)
        {
            if (System.DateTime.Now.Subtract(time).TotalMilliseconds > 500)
            {
                tm.Interval = 20;
            }
            float tempValue = _value;
            if (this._cbtn == -1)
            {
                // Marks the area as pressed again on each tick; OnMouseUp clears it.
                _downSpinMouseState = EMouseState.Down;
                if (this.Value - _increment >= this._minValue)
                {
                    tempValue -= this._increment;
                }
                else
                {
                    tempValue = this._minValue;
                }
            }
            else if (this._cbtn == 1)
            {
                _upSpinMouseState = EMouseState.Down;
                if (this.Value + _increment <= this._maxValue)
                {
                    tempValue += this._increment;
                }
                else
                {
                    tempValue = this._maxValue;
                }
            }
            // Once a bound is reached nothing more is raised, although the timer keeps ticking
            // until release or leave.
            if (tempValue != this._value)
            {
                this.Value = tempValue;
                if (this.valueChangedHandler != null)
                {
                    this.valueChangedHandler(this, e);
                }
                if (this.upDownClickHandler != null)
                {
                    this.upDownClickHandler(this, e);
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base disposal does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the borderless inner box anchored top, left and right, with decimal input and
        /// the initial text "0dB", matching the default value and unit; the control starts at 118
        /// by 24.
        /// </summary>
        private void InitializeComponent()
        {
            this.BaseText = new MyBaseTextBox();
            this.SuspendLayout();
            // 
            // BaseText
            // 
            this.BaseText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BaseText.BackColor = System.Drawing.SystemColors.Window;
            this.BaseText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BaseText.InputTypeSet = MyBaseTextBox.Inputtype.Decimal;
            this.BaseText.Location = new System.Drawing.Point(0, 5);
            this.BaseText.Margin = new System.Windows.Forms.Padding(0);
            this.BaseText.Name = "BaseText";
            this.BaseText.Size = new System.Drawing.Size(118, 14);
            this.BaseText.TabIndex = 0;
            this.BaseText.Text = "0dB";
            this.BaseText.WaterColor = System.Drawing.Color.DarkGray;
            this.BaseText.WaterText = "";
            // 
            // MyUpDownText
            // 
            this.Controls.Add(this.BaseText);
            this.Name = "MyUpDownText";
            this.Size = new System.Drawing.Size(118, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
