/*
 * Builds a skinned combo box out of a borderless inner text box and a drop-down list of strings
 * that is built again each time the arrow is opened. The inner box holds the visible text, and
 * most text, colour and alignment properties pass straight through to it. Mouse, key, click, focus
 * and text events from the inner box are sent on as the outer control's own events. Mouse handlers
 * set a hover/press state that invalidates the control, and OnPaint chooses the skin images from
 * that state. Picking a list entry goes through the Text setter, which finds the selected index by
 * string match and raises SelectIdChanged only when that index changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using AppResource;

namespace AppControl
{
    public class MyComboBox : UserControl
    {
        /// <summary>
        /// The only child control; it must exist before InitEvents subscribes to it and before any
        /// property passes through to it.
        /// </summary>
        private MyBaseTextBox BaseText;

        public MyComboBox()
        {
            // UserPaint with double buffering lets OnPaint draw the whole skin without flicker,
            // and ResizeRedraw repaints it on every resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);


            // InitializeComponent creates BaseText, so it must run before InitEvents and before
            // any property that forwards to BaseText.
            InitializeComponent();
            InitEvents();

            this.BackColor = Color.Transparent;
            this.UpdateStyles();

            // Replaces the field initializer value of 75 with the width just set by
            // InitializeComponent (118), so by default the list is as wide as the control.
            _itemWidth = this.Width;
        }

        #region 1. 附加属性
        [Category("附加属性"), Description("输入的数据类型")]
        public MyBaseTextBox.Inputtype InputTypeSet
        {
            get { return BaseText.InputTypeSet; }
            set { BaseText.InputTypeSet = value; }
        }

        [Category("附加属性"), Description("指定可以在编辑控件中输入的最大字符数。")]
        public virtual int MaxLength
        {
            get { return BaseText.MaxLength; }
            set { BaseText.MaxLength = value; }
        }

        [Category("附加属性"), Description("控制能否更改编辑控件中的文本。")]
        public virtual bool ReadOnly
        {
            get { return BaseText.ReadOnly; }
            set { BaseText.ReadOnly = value; }
        }

        [Category("附加属性"), Description("获取或设定当前选定项的索引")]
        public virtual int SelectedIndex
        {
            get { return _selectedIndex; }
            // Stores the index without checking it, so the getter can later return a value that
            // points at nothing. With items {"A","B"}, 1 shows "B" and -1 clears the box, but 5
            // throws IndexOutOfRangeException. SelectIdChanged is not raised here; only the inner
            // TextChanged chain fires.
            set
            {

                _selectedIndex = value;

                if (_items != null && _items.Length > 0 && value>= 0)
                {

                    BaseText.Text = _items[_selectedIndex];
                }
                else
                {
                    BaseText.Text = "";
                }

            }
        }

        [Category("附加属性"), Description("此组件的前景色，用于显示文本。")]
        public virtual Color ForeColor
        {
            get { return BaseText.ForeColor; }
            set { BaseText.ForeColor = value; }
        }

        [Category("附加属性"), Description("指示应该如何对齐编辑控件的文本。")]
        public virtual HorizontalAlignment TextAlign
        {
            get { return BaseText.TextAlign; }
            set { BaseText.TextAlign = value; }
        }

        /// <summary>
        /// Not public, so only this class and Refresh change the icon. The setter repaints the
        /// button area and lays out the text box again, because the icon width decides the text box
        /// width.
        /// </summary>
        [Category("附加属性"), Description("文本框的图标")]
        [Browsable(false)]
        private Image DownButtonIcon
        {
            get { return _downButtonIcon; }
            set
            {
                _downButtonIcon = value;
                this.Invalidate(DownButtonRect);
                PositionTextBox();

            }
        }

        [Category("附加属性"), Description("多行编辑中的文本行，作为字符串值的数组。")]
        public virtual string[] Lines
        {
            get { return BaseText.Lines; }
            set { BaseText.Lines = value; }
        }

        [Category("附加属性"), Description("水印文字")]
        public virtual string WaterText
        {
            get { return BaseText.WaterText; }
            set { BaseText.WaterText = value; }
        }

        [Category("附加属性"), Description("水印颜色")]
        public virtual Color WaterColor
        {
            get { return BaseText.WaterColor; }
            set { BaseText.WaterColor = value; }
        }


        [Browsable(true)]
        public override string Text
        {
            get { return BaseText.Text; }
            set
            {

                // The index is found from the text itself: with items {"Low","High"}, setting
                // "High" gives 1. Setting "Mid" gives -1 and empties the box, so only list entries
                // can be set through this property. Typing into the inner box changes its text
                // directly and never updates _selectedIndex.
                if (_items != null && _items.Length > 0)
                {

                    _selectedIndex = Array.IndexOf(_items, value);
                }
                else
                {
                    _selectedIndex = -1;
                }

                if (_selectedIndex >= 0)
                {

                    BaseText.Text = value;
                }
                else
                {
                    BaseText.Text ="";
                }

            }
        }

      

        /// <summary>
        /// The value is kept in _cursor and the base property is not set.
        /// </summary>
        public override Cursor Cursor
        {
            get { return _cursor; }
            set { _cursor = value; }
        }

       

        public override Size MinimumSize
        {
            get
            {
                // The getter always reports 20×24, whatever was passed to the setter.
                return new Size(20, 24);
            }
            set
            {
                base.MinimumSize = value;
            }
        }

        /// <summary>
        /// Each change invalidates the whole control, so OnPaint draws the skin again for the new
        /// state.
        /// </summary>
        protected virtual EMouseState MouseState
        {
            get { return _mouseState; }
            set { _mouseState = value; this.Invalidate(); }
        }

        protected virtual EMouseState DownButtonMouseState
        {
            get { return _downButtonMouseState; }
            set { _downButtonMouseState = value; this.Invalidate(); }
        }

        protected virtual Rectangle DownButtonRect
        {
            get
            {
                // The button is a fixed 20×20 box aligned to the right edge by the icon's width: a
                // control 118 wide with a 20-wide icon gives x = 98.
                if (_downButtonIcon != null)
                {
                   
                    return new Rectangle(this.Width - _downButtonIcon.Width, 2, 20, 20);
                }
                else
                {
                    // Without an icon the box starts at the right edge, outside the client area,
                    // so hit tests in the mouse handlers never match it.
                    return new Rectangle(this.Width, 2, 20, 20);

                }
            }
        }

        /// <summary>
        /// Keeps only the array reference; the text and index stay as they are, and the drop-down
        /// list is built from this array the next time it opens.
        /// </summary>
        [Category("附加属性"), Description("组合框中的项")]
        public string[] Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// ItemHeight and ItemWidth are applied to each list entry when the drop-down is built in
        /// OnMouseDown.
        /// </summary>
        [Category("附加属性"), DefaultValue(0), Description("下拉列表高度")]
        public int ItemHeight
        {
            get { return _itemHeight; }
            set
            {
                _itemHeight = value;
            }
        }

        [Category("附加属性"), Description("下拉列表宽度"), DefaultValue(0)]
        public int ItemWidth
        {
            get { return _itemWidth; }
            set
            {
                _itemWidth = value;
            }
        }

        [Category("附加属性"), DefaultValue(8), Description("下拉列表个数")]
        public int MaxDropDowItems
        {
            get { return _maxDropDowItems; }
            set
            {
                _maxDropDowItems = value;
                
            }
        }

        [Category("附加属性"), Description("控制组合框的功能")]
        public ComboBoxStyle DropDownStyle
        {
            get { return _dropDownStyle; }
            set
            { 
                // Only DropDownList locks the inner box; every other style leaves it editable.
                if (value == ComboBoxStyle.DropDownList)
                {
                    BaseText.ReadOnly = true;
                }
                else
                {
                    BaseText.ReadOnly = false;
                }  
                _dropDownStyle = value;
            }
        }

        #endregion

        #region 2. 附加事件

        /// <summary>
        /// 图标被点击
        /// </summary>
        public event EventHandler IconClick;
        /// <summary>
        /// Raised from OnMouseUp when the left button is released over the arrow area.
        /// </summary>
        private void OnIconClick()
        {
            if (IconClick != null)
                IconClick(this, EventArgs.Empty);
        }

        #endregion

        #region 初始化事件

        private void InitEvents()
        {
            // These handlers send input received by the inner box on to the outer control, so code
            // that subscribes to this control sees input typed into the box.
            BaseText.MouseMove += new MouseEventHandler(BaseText_MouseMove);
            BaseText.MouseLeave += new EventHandler(BaseText_MouseLeave);
            BaseText.KeyDown += new KeyEventHandler(BaseText_KeyDown);
            BaseText.KeyPress += new KeyPressEventHandler(BaseText_KeyPress);
            BaseText.KeyUp += new KeyEventHandler(BaseText_KeyUp);
            BaseText.TextChanged += new EventHandler(BaseText_TextChanged);

            BaseText.GotFocus += new EventHandler(BaseText_GotFocus);
            BaseText.LostFocus += new EventHandler(BaseText_LostFocus);

            BaseText.Click += BaseText_Click;


        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.BaseText = new AppControl.MyBaseTextBox();
            this.SuspendLayout();
            // 
            // BaseText
            // 
            this.BaseText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)) ;
            this.BaseText.BackColor = System.Drawing.SystemColors.Window;
            this.BaseText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BaseText.InputTypeSet = AppControl.MyBaseTextBox.Inputtype.Varchar;
            this.BaseText.Location = new System.Drawing.Point(0, 5);
            this.BaseText.Margin = new System.Windows.Forms.Padding(0);
            this.BaseText.Name = "BaseText";
            this.BaseText.Size = new System.Drawing.Size(118, 14);
            this.BaseText.TabIndex = 0;
            this.BaseText.WaterColor = System.Drawing.Color.DarkGray;
            this.BaseText.WaterText = "";
            // 
            // MyComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.BaseText);
            this.Name = "MyComboBox";
            this.Size = new System.Drawing.Size(118, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region OnClick
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
     
        }
        #endregion

        #region 下拉框Item选项

        [Description("选项改变时触发"), Category("附加属性")]
        public event EventHandler SelectIdChanged;
      

        /// <summary>
        /// With duplicate entries Array.IndexOf returns the first match, so choosing a second "A"
        /// in {"A","B","A"} sets index 0.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {

            // The old index is kept so the event below fires only for a real change; choosing the
            // entry already selected raises nothing.
            var temp = _selectedIndex;

            ToolStripItem item = sender as ToolStripItem;
            this.Text = item.Text;

            if (temp != _selectedIndex)
            {

                if (SelectIdChanged == null)
                    return;
                SelectIdChanged(this, e);
            }

        }

        #endregion

        #region 方法
        /// <summary>
        /// 定位文本框位置及大小
        /// </summary>
        protected virtual void PositionTextBox()
        {


            // Setting Width or Height here raises OnSizeChanged, which calls this method again.
            // The second pass finds the sizes already settled and changes nothing, so the call
            // stops there.
            if (this.Width < 24)
            {
                this.Width = 24;
            }
            // Needs _downButtonIcon to be non-null because its Width is read. A control 118 wide
            // with a 20-wide icon gets a text box 94 wide.
            BaseText.Width = this.Width - _downButtonIcon.Width - 4;
            if (BaseText.Multiline)
            {
                BaseText.Height = this.Height - 4;
            }
            else
            {
                // For a single-line box the control's height follows the text box height plus a
                // 2-pixel margin above and below.
                this.Height = BaseText.Height + 4;
            }
            // Centres the text box vertically, 4 pixels in from the left edge.
            BaseText.Location = new Point(4, (this.Height - BaseText.Height) / 2);

        
        }

        #region 方法 - 绘制下拉按钮图标

        /// <summary>
        /// Fills a small triangle inside rec using integer division. For a 20×20 box at the origin
        /// the Down state points up at (10,6),(6,13),(14,13), and any other state points down at
        /// (6,7),(14,7),(10,11).
        /// </summary>
        private void drawSjx(Graphics g, Rectangle rec, EMouseState state)
        {
            PointF[] points = new PointF[3];
            if (state == EMouseState.Down)
            {
                points[0] = new PointF(rec.X + rec.Width / 2, rec.Y + rec.Height / 3);
                points[1] = new PointF(rec.X + rec.Width / 4 + 1, rec.Y + rec.Height / 3 * 2 + 1);
                points[2] = new PointF(rec.X + rec.Width / 4 * 3 - 1, rec.Y + rec.Height / 3 * 2 + 1);
            }
            else
            {
                points[0] = new PointF(rec.X + rec.Width / 4 + 1, rec.Y + rec.Height / 3 + 1);
                points[1] = new PointF(rec.X + rec.Width / 4 * 3 - 1, rec.Y + rec.Height / 3 + 1);
                points[2] = new PointF(rec.X + rec.Width / 2, rec.Y + rec.Height / 3 * 2 - 1);
            }

                g.FillPolygon(new SolidBrush(Color.Black), points);


        }
        #endregion
        #endregion

        #region 文本框事件

        #region BaseText_MouseLeave
        /// <summary>
        /// BaseText_MouseLeave
        /// </summary>
        protected void BaseText_MouseLeave(object sender, EventArgs e)
        {
            // Passes hover state from the inner box to the outer control so the hover skin matches
            // the pointer position.
            this.MouseState = EMouseState.Leave;
        }
        #endregion

        #region BaseText_MouseMove
        /// <summary>
        /// BaseText_MouseMove
        /// </summary>
        protected void BaseText_MouseMove(object sender, MouseEventArgs e)
        {
            this.MouseState = EMouseState.Move;
        }
        #endregion

        #region  BaseText_KeyUp
        /// <summary>
        /// 视图：BaseText的事件处理
        /// </summary>
        private void BaseText_KeyUp(object sender, KeyEventArgs e)
        {
            this.OnKeyUp(e);
        }
        #endregion

        #region  BaseText_KeyPress
        /// <summary>
        /// 视图：BaseText的事件处理
        /// </summary>
        private void BaseText_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.OnKeyPress(e);
        }
        #endregion

        #region  BaseText_KeyDown
        /// <summary>
        /// 视图：BaseText的事件处理
        /// </summary>
        private void BaseText_KeyDown(object sender, KeyEventArgs e)
        {
            this.OnKeyDown(e);
        }
        #endregion

        #region BaseText_Click
        /// <summary>
        /// Raises the outer control's Click so a click on the text counts as a click on the combo
        /// box.
        /// </summary>
        protected void BaseText_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }
        #endregion

        #region BaseText_TextChanged
        /// <summary>
        /// 文本改变时触发
        /// </summary>
        [Category("附加属性"), Description("文本改变时触发")]
        public event EventHandler MyTextChanged;
        /// <summary>
        /// Raises the standard TextChanged first, then MyTextChanged, both with this control as
        /// sender.
        /// </summary>
        private void BaseText_TextChanged(object sender, EventArgs e)
        {
            this.OnTextChanged(e);
            if (MyTextChanged != null)
            {
                this.MyTextChanged(this, e);
            }
        }
        #endregion

        #region BaseText_GotFocus
        /// <summary>
        /// The flags set here let the overrides below tell focus changes coming from the inner box
        /// apart from the control's own.
        /// </summary>
        private void BaseText_GotFocus(object sender, EventArgs e)
        {
            _focus = true;
            OnGotFocus(e);
        }
        private void BaseText_LostFocus(object sender, EventArgs e)
        {
            _lostfocus = true;
            OnLostFocus(e);
        }
        #endregion


        #endregion

        #region 事件方法处理

        /// <summary>
        /// 控件改变时
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PositionTextBox();
        }

        bool _focus = false;
        /// <summary>
        /// Focus notifications reach the base class only after the inner box set _focus. The flag
        /// is then cleared, so each inner GotFocus passes exactly one notification through.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (!_focus) return;
            base.OnGotFocus(e);
            _focus = false;
        }

        bool _lostfocus = false;
        /// <summary>
        /// Same gate as OnGotFocus, using _lostfocus for LostFocus notifications.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            if (!_lostfocus)
                return;

            base.OnLostFocus(e);

            _lostfocus = false;
        }

       
        /// <summary>
        /// 绘制
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Image source;
            Image sourceIcon;
            // Move and Down load their images for each paint and dispose them in finally. The
            // default branch, which also covers Leave and Up, reuses the cached _borderImage and
            // _downButtonIcon, which are not disposed.
            switch (_mouseState)
            {
                case EMouseState.Move:

                    source = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.move.png");
                    try
                    {
                        DrawHelper.RendererBackground(g, this.ClientRectangle, source, true);
                    }
                    finally { if (source != null) source.Dispose(); }

                    // _downbuttonHover is set by OnMouseMove, so the highlighted arrow appears
                    // only while the pointer is over the button area.
                    if (_downbuttonHover)
                    {
                        sourceIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_highlight.png");
                        try
                        {
                            DrawHelper.RendererBackground(g, DownButtonRect, sourceIcon, false);
                        }
                        finally { if (sourceIcon != null) sourceIcon.Dispose(); }
                    }
                    else
                    {
                        DrawHelper.RendererBackground(g, DownButtonRect, _downButtonIcon, false);

                    }

                    break;
                case EMouseState.Down:

                    source = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.move.png");
                    try
                    {
                        DrawHelper.RendererBackground(g, this.ClientRectangle, source, true);
                    }
                    finally { if (source != null) source.Dispose(); }

                    sourceIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_down.png");
                    try
                    {
                        DrawHelper.RendererBackground(g, DownButtonRect, sourceIcon, false);
                    }
                    finally { if (sourceIcon != null) sourceIcon.Dispose(); }

                    break;
                default:
                    DrawHelper.RendererBackground(g, this.ClientRectangle, _borderImage, true);
                    DrawHelper.RendererBackground(g, DownButtonRect, _downButtonIcon, false);
                    break;

            }




        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The Hand cursor is set over the button but is reset only in OnMouseLeave, not when
            // the pointer moves back over the text area.
            base.OnMouseMove(e);
            MouseState = EMouseState.Move;

            if (_downButtonIcon != null && DownButtonRect.Contains(e.Location) )
            {
                
                Cursor = Cursors.Hand;
                _downbuttonHover = true;
                
            }
            else
            {
                
                _downbuttonHover = false;

            }

        
        }

        /// <summary>
        /// 鼠标落下
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Any press, inside the button or not, switches the whole control to the pressed skin.
            MouseState = EMouseState.Down;
            if (_downButtonIcon != null)
            {

                if (e.Button == MouseButtons.Left && DownButtonRect.Contains(e.Location))
                {
                    DownButtonMouseState = EMouseState.Down;

                    // Draws the pressed arrow at once instead of waiting for the invalidation to
                    // be painted.
                    Graphics g = this.CreateGraphics();
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    Image sourceIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_down.png");
                    try
                    {
                        DrawHelper.RendererBackground(g, DownButtonRect, sourceIcon, true);
                    }
                    finally { if (sourceIcon != null) sourceIcon.Dispose(); }
                    g.Dispose();
                    
                    // With no items the arrow still shows pressed but no list opens.
                    if (_items ==null)
                    return;

                    //创建一个下拉框里要显示的下拉列表
                    this.dropDown.Items.Clear();
                    
                    // The list is cleared and filled again on every open, so changes to Items,
                    // Font, ItemWidth and ItemHeight take effect the next time it opens.
                    this.dropDown.Font = this.Font;
                    this.dropDown.VScroll = true;
                    this.dropDown.Width =_itemWidth ;


                    foreach (var item in Items)
                    {
                        this.dropDown.Items.Add(item);
                    }
                    
                    for (int i = 0; i < this.dropDown.Items.Count; i++)
                    {
                        // Each entry gets a fresh Click handler; because the previous entries were
                        // removed by Clear, entries do not collect duplicate handlers.
                        this.dropDown.Items[i].Click += item_Click;
                        this.dropDown.Items[i].AutoSize = false;
                        this.dropDown.Items[i].Width = _itemWidth - 4;
                        this.dropDown.Items[i].Height =_itemHeight;
                        this.dropDown.Items[i].TextAlign = ContentAlignment.MiddleLeft;
                    }

                    // Opens the list at x = 1 and y = Height in this control's coordinates,
                    // directly below the control.
                    this.dropDown.Show(this, 1, this.Height);

                }
            }
        }

        /// <summary>
        ///鼠标抬起
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseState = EMouseState.Up;
            if (_downButtonIcon != null)
            {
                DownButtonMouseState = EMouseState.Up;
                // IconClick needs both the press and the release to be left-button; a release
                // outside the arrow area cancels it.
                if (e.Button == MouseButtons.Left && DownButtonRect.Contains(e.Location))
                    OnIconClick();

               
            }
          
        }

        /// <summary>
        /// 鼠标移动离开
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Resetting _downbuttonHover makes the next Move paint show the normal arrow.
            base.OnMouseLeave(e);
            MouseState = EMouseState.Leave;
            Cursor = Cursors.Default;

            _downbuttonHover = false;
            
        }

        /// <summary>
        /// 改变字体
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            // A font change can change the inner box's height, so the layout is redone and the
            // control repainted.
            base.OnFontChanged(e);
            PositionTextBox();
            this.Invalidate();
        }
        #endregion

        #region 算法

        /// <summary>
        /// 重构图片
        /// </summary>
        public override void Refresh()
        {
            // Loads the skin images again under the current ControlMess.AppStyle, so calling
            // Refresh after a style change paints with the new style's images.
            _borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.normal.png");
            _downButtonIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_normal.png");
            base.Refresh();
        }
        #endregion

        #region 字段

        /// <summary>
        /// 背景图片
        /// </summary>
        Image _borderImage = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.normal.png");
        /// <summary>
        /// 光标
        /// </summary>
        Cursor _cursor = Cursors.IBeam;
        /// <summary>
        /// 鼠标状态
        /// </summary>
        EMouseState _mouseState = EMouseState.Normal;
        /// <summary>
        /// 下拉按钮
        /// </summary>
        EMouseState _downButtonMouseState = EMouseState.Normal;
        /// <summary>
        /// 下拉按钮位标图片
        /// </summary>
        Image _downButtonIcon = AssemblyHelper.GetImage(ControlMess.AppStyle + ".ComboBox.btn_normal.png");
        /// <summary>
        /// 鼠标是否悬停在下拉按钮上
        /// </summary>
        bool _downbuttonHover = false;
        ///<summary>
        /// 选中项的索引
        /// </summary>
        int _selectedIndex = -1;
        #endregion


        #region 下拉列表
        private string[] _items;

        private int _itemHeight = 21;

        private int _itemWidth = 75;

        private int _maxDropDowItems = 8;

        private ComboBoxStyle _dropDownStyle = ComboBoxStyle.DropDown;

        /// <summary>
        /// A single drop-down instance is reused for every open; only its entries are rebuilt.
        /// </summary>
        private MyToolStripDropDown dropDown = new MyToolStripDropDown();
        #endregion
    }
}
