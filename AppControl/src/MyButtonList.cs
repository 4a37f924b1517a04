/*
 * Draws a horizontal strip of owner-painted buttons and turns mouse input into selection changes
 * and click events. The Items collection is created on first access with this control as its
 * owner. OnPaint lays the items out left to right and stores each item's Rectangle, and the mouse
 * handlers hit-test against those stored rectangles, so hit-testing reflects the layout of the
 * last paint. A press moves the three selection fields (_selectedItem, _selectedIndex,
 * _selectedName) and raises SelectedItemChanged and then SelectedIndexChanged, and the release
 * sets each item's IsSelect and raises ButtonClick. SelectedIndex and SelectedName change the same
 * three fields from code and apply IsSelect through UpdateSelection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Resources;

namespace AppControl
{
    /// <summary>
    /// DefaultEvent makes a designer double-click on the control wire up a SelectedIndexChanged
    /// handler.
    /// </summary>
    [DefaultProperty("Items")]
    [DefaultEvent("SelectedIndexChanged")]
    public class MyButtonList : Control
    {
        /// <summary>
        /// These objects serve only as identity keys into the control's Events list, so each event
        /// has its own handler slot.
        /// </summary>
        private static readonly object EventSelectedIndexChanged  = new object();
        private static readonly object EventSelectedItemChanged = new object();

        private ButtonItemCollection _items = null;
        private Size _itemSize = new Size(30, 20);
        private Size _imageSize = new Size(48, 48);
        private int _itemSpace = 5;

        /// <summary>
        /// The index starts at 0 while _selectedItem starts null, and the SelectedItem getter fills
        /// in Items[0] on first read.
        /// </summary>
        private int _selectedIndex = 0;
        private Color _selectColor = Color.FromArgb(50, 208, 50);
        private Color _normalColor = Color.FromArgb(128, 208, 255);

        private RoundStyle _roundStyle = RoundStyle.All;
        private int _radius = 4;

        private bool _multiSelect = false;

        private bool _itemBoder = true;

        private ButtonItem _selectedItem = null;
        private string _selectedName = "";

        [Description("边框颜色"), Category("附加属性")]
        private Color _borderColor = Color.FromArgb(200, 255, 255, 255);

        public MyButtonList()
        {
            // SupportsTransparentBackColor must be set before Initialize assigns
            // Color.Transparent, because WinForms rejects a transparent BackColor on a control
            // without that style. UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer
            // together let OnPaint draw everything into one buffered pass.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            this.UpdateStyles();
            this.Initialize();
        }

        #region Prop
        [Description("按钮")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonItemCollection Items
        {
            // The collection is created lazily and handed this control as its owner, so every
            // caller shares one instance.
            get
            {
                if (_items == null)
                {
                    _items = new ButtonItemCollection(this);
                }
                return _items;
            }
        }

        [Description("Item 的大小")]
        public Size ItemSize
        {
            get
            {
                return _itemSize;
            }
            set
            {
                // Assigning Height also runs OnSizeChanged, which pins the height to the same
                // value, so the control is always exactly one item tall.
                _itemSize = value;
                this.Height = _itemSize.Height;
            }
        }

        [Description("项与项之间的间隔")]
        public int ItemSpace
        {
            get
            {
                return _itemSpace;
            }
            set
            {
                _itemSpace = value;
                Invalidate();
            }
        }

        [Category("附加属性")]
        [DefaultValue(RoundStyle.All)]
        [Description("圆角路径样式")]
        public RoundStyle RoundStyle
        {
            get { return _roundStyle; }
            set
            {
                if (_roundStyle != value)
                {
                    this._roundStyle = value;
                    Invalidate();
                }
            }
        }

        [DefaultValue(4)]
        [Description("圆弧大小")]
        [Category("附加属性")]
        public int Radius
        {
            get { return _radius; }
            set
            {
                if (_radius != value)
                {
                    // Values below 1 are clamped, so 0 or -3 both store 1. The inequality test
                    // runs before clamping, so setting 0 while the radius is already 1 still
                    // repaints.
                    this._radius = value < 1 ? 1 : value;
                    Invalidate();
                }
            }
        }


        [Category("附加属性")]
        [DefaultValue(typeof(Color))]
        [Description("正常背景颜色")]
        public virtual Color NormalColor
        {
            get
            {
                return _normalColor;
            }
            set
            {
                _normalColor = value;
                Invalidate();
            }
        }


        [Category("附加属性")]
        [DefaultValue(typeof(Color))]
        [Description("选中背景颜色")]
        public virtual Color SelectColor
        {
            get
            {
                return _selectColor;
            }
            set
            {
                _selectColor = value;
                Invalidate();
            }
        }

        [Browsable(false)]
        [Description("当前选中的 Item")]
        public ButtonItem SelectedItem
        {
            get
            {
                // Reading this property has a side effect: with no selection yet, it makes the
                // first item the selected one. It returns null only when the list is empty.
                if (_selectedItem == null && Items.Count != 0) _selectedItem = Items[0];
                return _selectedItem;
            }
        }

        [Browsable(false)]
        [Description("选中 Item 的索引")]
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // Setting is ignored before the collection exists or when the value is past the
                // end. For example, with 3 items a value of 3 changes nothing.
                if (_items == null) return;

                if (value >= _items.Count) return;

                // Change is judged by item reference, so while _selectedItem is still null the
                // first assignment always counts as a change and raises both events.
                bool changed = _selectedItem != _items[value];
                _selectedIndex = value;
                _selectedItem = _items[_selectedIndex];
                _selectedName = _items[_selectedIndex].Name;
                UpdateSelection(changed);
            }
        }

        [Description("选中 Item 的索引")]
        [Browsable(false)]
        public string SelectedName
        {
            get
            {
                return _selectedName;
            }
            set
            {
                if (_items == null) return;
                // The search is linear and takes the first item whose Name matches. If no name
                // matches, the selection is left as it was.
                for (int i = 0; i < _items.Count; i++)
                {
                    if (_items[i].Name == value)
                    {
                        bool changed = _selectedItem != _items[i];
                        _selectedName = value;
                        _selectedIndex = i;
                        _selectedItem = _items[i];
                        UpdateSelection(changed);
                        return;
                    }
                }
            }
        }

        [DefaultValue(false)]
        [Description("是否允许多选")]
        [Category("附加属性")]
        public bool MutiSelect
        {
            get { return _multiSelect; }
            set
            {
                // Changing the mode does not touch existing IsSelect flags or repaint. The new
                // mode takes effect on the next click or selection update.
                _multiSelect = value;
            }
        }

        [Category("附加属性")]
        [Description("是否显示边框")]
        public bool ItemBoder
        {
            get
            {
                return this._itemBoder;
            }
            set
            {
                this._itemBoder = value;
                this.Invalidate();
            }
        }

        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        #endregion

        protected override Size DefaultSize
        {
            get
            {
                // The default height of 20 matches the default ItemSize height, so OnSizeChanged
                // leaves a freshly created control unchanged.
                return new Size(300, 20);
            }
        }

        #region Event

        public event EventHandler SelectedIndexChanged
        {
            add { Events.AddHandler(EventSelectedIndexChanged, value); }
            remove { Events.RemoveHandler(EventSelectedIndexChanged, value); }
        }

        public event EventHandler SelectedItemChanged
        {
            add { Events.AddHandler(EventSelectedItemChanged, value); }
            remove { Events.RemoveHandler(EventSelectedItemChanged, value); }
        }

        #endregion

        #region Init
        private void Initialize()
        {
            // This sets the back color to Color.Transparent, which depends on the
            // SupportsTransparentBackColor style set just before in the constructor.
            BackColor = Color.Transparent;
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int left = Padding.Left;
            int top = Padding.Top;

            foreach (ButtonItem item in this.Items)
            {
                // Layout happens here and nowhere else, so the rectangles the mouse handlers
                // hit-test are the ones from the last paint. For example, with Padding.Left 0, an
                // ItemSize of 30x20 and an ItemSpace of 5, the items start at x = 0, 35 and 70.
                Rectangle rect = new Rectangle(left, top, _itemSize.Width, _itemSize.Height);
                item.Rectangle = rect;

                Color borderColor = Color.FromArgb(200, 255, 255, 255);
                // While the control is enabled, the fill depends only on the item's IsSelect flag
                // and MouseState. Hover and Pressed each feed a shifted variant of the base color
                // from RenderHelper.GetColor into the gradient's first stop.
                Color color = item.IsSelect ? _selectColor : _normalColor;
                Color fillColor1 = Color.Transparent;
                Color fillColor2 = Color.Transparent;

                #region 正常或者选中的颜色逻辑
                if (this.Enabled)
                {
                    if (!_multiSelect) //单选
                    {
                        if (item == _selectedItem)
                        {
                            switch (item.MouseState)
                            {
                                case ControlState.Hover:
                                    fillColor1 = RenderHelper.GetColor(color, 0, -13, -8, -3);
                                    fillColor2 = color;
                                    break;
                                case ControlState.Pressed:
                                    fillColor1 = RenderHelper.GetColor(color, 0, -35, -24, -9);
                                    fillColor2 = color;
                                    break;
                                default:
                                    fillColor1 = color;
                                    fillColor2 = color;
                                    break;
                            }
                        }
                        else  //非选中
                        {
                            switch (item.MouseState)
                            {
                                case ControlState.Hover:
                                    fillColor1 = RenderHelper.GetColor(color, 0, -13, -8, -3);
                                    fillColor2 = color;
                                    break;
                                case ControlState.Pressed:
                                    fillColor1 = RenderHelper.GetColor(color, 0, -35, -24, -9);
                                    fillColor2 = color;
                                    break;
                                default:
                                    fillColor1 = color;
                                    fillColor2 = color;
                                    break;
                            }
                        }
                    }
                    else
                    {
                        switch (item.MouseState)
                        {
                            case ControlState.Hover:
                                fillColor1 = RenderHelper.GetColor(color, 0, -13, -8, -3);
                                fillColor2 = color;
                                break;
                            case ControlState.Pressed:
                                fillColor1 = RenderHelper.GetColor(color, 0, -35, -24, -9);
                                fillColor2 = color;
                                break;
                            default:
                                fillColor1 = color;
                                fillColor2 = color;
                                break;
                        }
                    }
                }
                else
                {
                    fillColor1 = SystemColors.ControlDark;
                    fillColor2 = SystemColors.ControlDark;
                }
                #endregion

                // A disabled item is painted ControlDark whatever its selection or mouse state,
                // and this overrides the colors chosen above.
                if (!item.Enable)
                {
                    fillColor1 = SystemColors.ControlDark;
                    fillColor2 = SystemColors.ControlDark;
                }

                RenderHelper.RenderBackgroundInternal(g,
                    item.Rectangle,
                    fillColor1,
                    fillColor2,
                    borderColor,
                    this.RoundStyle,
                    Radius,
                    1f,
                    _itemBoder,
                    false,
                    LinearGradientMode.Vertical);

                if (!string.IsNullOrEmpty(item.Text))
                {
                    int textWidth = (int)g.MeasureString(item.Text, Font).Width;
                    int textHeight = (int)g.MeasureString(item.Text, Font).Height;

                    Rectangle rectString = new Rectangle();
                    rectString.X = rect.X;
                    // The vertical position is computed from the item height alone. For a 20-pixel
                    // item and a 15-pixel text height, (20 - 15) / 2 gives 2, and VerticalCenter
                    // then centers the text within that band.
                    rectString.Y = (rect.Height - textHeight) / 2;
                    rectString.Height = textHeight;
                    rectString.Width = rect.Width;
                    TextFormatFlags flag = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;

                    TextRenderer.DrawText(g, item.Text, Font, rectString, ForeColor, flag);
                }

                left += rect.Width + _itemSpace;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (this.DesignMode) return;

            Point p = e.Location;
            foreach (ButtonItem item in this.Items)
            {
                // Disabled items are reset to Normal on every move, so they never show a hover.
                if (!item.Enable)
                {
                    item.MouseState = ControlState.Normal;
                    Invalidate(item.Rectangle);
                    continue;
                }
                // A pressed item keeps its Pressed state while the mouse moves, until OnMouseUp
                // replaces it.
                if (item.MouseState == ControlState.Pressed)
                {
                    continue;
                }

                //判断是否进入一个Item矩形内
                if (item.Rectangle.Contains(p))
                {
                    item.MouseState = ControlState.Hover;
                    Invalidate(item.Rectangle);
                    continue;
                }
                else
                {
                    item.MouseState = ControlState.Normal;
                    Invalidate(item.Rectangle);
                    continue;
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            if (this.DesignMode) return;

            foreach (ButtonItem item in this.Items)
            {
                // The selected item keeps its state when the pointer leaves, unless that item is
                // disabled. Reading SelectedItem here may itself select the first item.
                if (item != SelectedItem || !item.Enable)
                {
                    item.MouseState = ControlState.Normal;
                    Invalidate(item.Rectangle);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (this.DesignMode) return;

            Point p = e.Location;
            // The counter advances for disabled items too, so i always equals the item's position
            // in the collection.
            int i = 0;
            foreach (ButtonItem item in this.Items)
            {
                if (!item.Enable)
                {
                    item.MouseState = ControlState.Normal;
                    Invalidate(item.Rectangle);
                    i++;
                    continue;
                }
                if (item.Rectangle.Contains(p))
                {
                    // A press on a different item only moves the selection fields and raises the
                    // events; IsSelect is applied on release. SelectedItemChanged fires while
                    // _selectedIndex holds the loop position, and the index is then taken again
                    // from GetIndexOfRange before SelectedIndexChanged is raised.
                    if (item != this.SelectedItem)
                    {
                        this._selectedItem = item;
                        _selectedName = item.Name;
                        this._selectedIndex = i;
                        OnSelectedItemChanged(EventArgs.Empty);
                        this._selectedIndex = this.Items.GetIndexOfRange(item);
                        OnSelectedIndexChanged(EventArgs.Empty);
                        Invalidate();
                    }
                    else
                    {
                        // A press on the item that is already selected raises no selection events
                        // and only shows the pressed look.
                        item.MouseState = ControlState.Pressed;
                        Invalidate();
                    }
                }
                else
                {
                    item.MouseState = ControlState.Normal;
                    Invalidate(item.Rectangle);
                }
                i++;
            }
        }

        [Description("单击按钮时触发")]
        [Category("附加属性")]
        public event EventHandler ButtonClick;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (this.DesignMode) return;

            Point p = e.Location;
            foreach (ButtonItem item in this.Items)
            {
                if (!item.Enable) continue;
                // Because the press has already made the clicked item the selected one, the
                // release usually reaches the clicked item through the selected branch below. For
                // example, pressing B while A is selected moves the selection to B; on release, A
                // misses the hit test and is cleared in single-select mode, and B is set, raises
                // ButtonClick and becomes Focused.
                if (item != this.SelectedItem)
                {
                    if (item.Rectangle.Contains(p))
                    {
                        item.MouseState = ControlState.Hover;
                        if (_multiSelect)
                        {
                            item.IsSelect = item.IsSelect ? false : true; ;
                        }
                        else
                        {
                            item.IsSelect = true;
                        }
                        if (ButtonClick != null)
                        {
                            ButtonClick(this, e);
                        }
                    }
                    else
                    {
                        // Only single-select mode clears items that were not hit; in multi-select
                        // mode their flags stay as they are.
                        if (!_multiSelect)
                            item.IsSelect = false;
                    }
                    Invalidate(item.Rectangle);
                }
                else //是选中的
                {
                    if (item.Rectangle.Contains(p))
                    {
                        if (_multiSelect)
                        {
                            item.IsSelect = item.IsSelect ? false : true; ;
                        }
                        else
                        {
                            item.IsSelect = true;
                        }
                        if (ButtonClick != null)
                        {
                            ButtonClick(this, e);
                        }
                    }

                    // The selected item always ends in the Focused state after a release, whether
                    // or not the pointer was over it.
                    item.MouseState = ControlState.Focused;
                    Invalidate(item.Rectangle);
                }
            }
        }

        /// <summary>
        /// The handler is looked up in the Events list under its key; with no subscribers, nothing
        /// is called.
        /// </summary>
        public virtual void OnSelectedItemChanged(EventArgs e)
        {
            EventHandler handler = Events[EventSelectedItemChanged] as EventHandler;
            if (handler != null) handler(this, e);
        }

        public virtual void OnSelectedIndexChanged(EventArgs e)
        {
            EventHandler handler = Events[EventSelectedIndexChanged] as EventHandler;
            if (handler != null) handler(this, e);
        }

        private void UpdateSelection(bool changed)
        {
            for (int i = 0; i < _items.Count; i++)
            {
                // In single-select mode every item's flag is rewritten so that only the selected
                // index is true. In multi-select mode only the selected index is set true, and the
                // other flags are left as they were.
                if (!_multiSelect || i == _selectedIndex) _items[i].IsSelect = i == _selectedIndex;
            }
            if (changed)
            {
                // The item event is raised before the index event, the same order OnMouseDown
                // uses.
                OnSelectedItemChanged(EventArgs.Empty);
                OnSelectedIndexChanged(EventArgs.Empty);
            }
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // This pins the height to one item height. The nested Height assignment raises
            // SizeChanged again only if the height actually differs, so the recursion stops after
            // at most one extra call.
            this.Height = _itemSize.Height;
        }
    }
}
