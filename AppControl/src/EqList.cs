/*
 * Draws a horizontal row of fixed-size items, each shown either as a rounded colored box or as an
 * image picked by its selection flag and mouse state, with the item text on top and its Fc, Gain
 * and Q values in three rows below. OnPaint lays the items out left to right and stores each
 * item's rectangle in item.Rect. The mouse handlers hit-test against those stored rectangles, so
 * they reflect the last paint. Selection lives in _selectedIndex, _selectedItem and _selectedName,
 * which SelectedIndex and OnMouseDown update together. The shown setters raise no events;
 * OnMouseDown raises SelectedItemChanged and then SelectedIndexChanged when a different item is
 * pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace AppControl
{
	/// <summary>
	/// 控件说明:
	/// <功能>: 横向列表,一行选项
	/// </summary>
	[DefaultProperty("Items")]
	[DefaultEvent("SelectedIndexChanged")]
	public class EqList : Control
	{
		/// <summary>
		/// Created on the first read of Items with this control as owner. SelectedIndex and
		/// SelectedName return early while it is still null, so other code should go through Items.
		/// </summary>
		private EqItemCollection _items = null;
		/// <summary>
		/// Width and height of every item. The height also fixes the control's own height through
		/// the ItemSize setter and OnSizeChanged.
		/// </summary>
		private Size _itemSize = new Size(30, 20);
		private Size _imageSize = new Size(48, 48);
		private int _itemSpace = 5;
		/// <summary>
		/// Starts at 0 even when the list is empty, so SelectedIndex can report 0 with no item
		/// behind it.
		/// </summary>
		private int _selectedIndex = 0;
		private Color _selectColor = Color.FromArgb(50, 208, 50);
		private Color _normalColor = Color.FromArgb(128, 208, 255);
		private bool _drawItemImage = false;
		private RoundStyle _roundStyle = RoundStyle.All;
		private int _radius = 4;
		private bool _multiSelect = false;
		private bool _itemBoder = true;
		/// <summary>
		/// Static key into the inherited per-instance Events list, used by the SelectedIndexChanged
		/// accessors and by OnSelectedIndexChanged.
		/// </summary>
		private static readonly object EventSelectedIndexChanged = new object();
		/// <summary>
		/// Stays null until SelectedItem is read, SelectedIndex is set or a different item is
		/// pressed.
		/// </summary>
		private EqItem _selectedItem = null;
		private static readonly object EventSelectedItemChanged = new object();
		private string _selectedName = "";
		/// <summary>
		/// 边框色
		/// </summary>
		[Description("边框颜色")]
		[Category("附加属性")]
		private Color _borderColor =  Color.FromArgb(200,Color.White);


		public EqList()
		{
			// UserPaint with double buffering and AllPaintingInWmPaint lets OnPaint draw every
			// item in one buffered pass. ResizeRedraw repaints whenever the width changes.
			SetStyle(ControlStyles.UserPaint
				| ControlStyles.ResizeRedraw
				| ControlStyles.Selectable
				| ControlStyles.SupportsTransparentBackColor
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.Opaque, false);

			UpdateStyles();
			// SupportsTransparentBackColor must already be on when Initialize assigns
			// Color.Transparent, because WinForms throws an ArgumentException for a transparent
			// BackColor without that style.
			Initialize();
			
		}
		/// <summary>
		/// 按钮集合
		/// </summary>
		[ Description("按钮") ]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public EqItemCollection Items
		{
			get
			{				
				if ( _items == null )
				{
					_items = new EqItemCollection(this);
				}
				return _items;
			}
		}

		/// <summary>
		/// Item 大小
		/// </summary>
		[Description("Item 的大小")]
		public Size ItemSize
		{
			get { return _itemSize; }
			
				set 
				{ 
					_itemSize =value;
					// Assigning Height raises OnSizeChanged, which assigns the same height again,
					// so the change settles after one pass.
					this.Height = _itemSize.Height;
				}
		}

		/// <summary>
		/// 项与项之间的间隔
		/// </summary>
		[Description("项与项之间的间隔")]
		public int ItemSpace
		{
			get { return _itemSpace; }
			set { _itemSpace = value; Invalidate(false); }
		}

		[DefaultValue(RoundStyle.All)]
		[Category("附加属性")]
		[Description("圆角路径样式")]
		public RoundStyle RoundStyle
		{
			get
			{
				return this._roundStyle;
			}
			set
			{
				if (this._roundStyle != value)
				{
					this._roundStyle = value;
					this.Invalidate(false);
				}
			}
		}
		[DefaultValue(4)]
		[Category("附加属性")]
		[Description("圆弧大小")]
		public int Radius
		{
			get
			{
				return this._radius;
			}
			set
			{
				if (this._radius != value)
				{
					// Values below 1 are stored as 1, so 0 or -3 both give a radius of 1.
					this._radius = (value < 1 ? 1 : value);
					this.Invalidate(false);
				}
			}
		}
		/// <summary>
		/// 背景色
		/// </summary>
		[DefaultValue(typeof(Color),"")]
		[Category("附加属性")]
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
				Invalidate(false);
			}
		}

		/// <summary>
		/// 背景色Ok
		/// </summary>
		[Description("选中背景颜色")]
		[DefaultValue(typeof(Color),"")]
		[Category("附加属性")]
		public virtual Color SelectColor
		{
			get
			{
				return _selectColor;
			}
			set
			{
				_selectColor = value;
				Invalidate(false);
			}
		}


		/// <summary>
		/// 当前选中的按钮
		/// </summary>
		[Description("当前选中的 Item")]
		[Browsable(false)]
		public EqItem SelectedItem
		{
			get
			{
				// When nothing is selected yet, the first item is cached as the selection, and an
				// empty list returns null. Neither the IsSelect flags nor _selectedIndex change
				// here.
				if ( _selectedItem == null && Items.Count != 0 )
					_selectedItem = Items[0];
				return _selectedItem;
			}
		}
        		/// <summary>
		/// 选中按钮的索引
		/// </summary>
		[Browsable( false )]
		[Description("选中 Item 的索引")]
		public int SelectedIndex
		{
			get
			{
				return _selectedIndex;
			}
			set
			{ 
				if ( _items == null )
					return;
				if ( value >= _items.Count )
					return;

                    // Example: with three items, a value of 1 sets the IsSelect flags to false,
                    // true, false and records item 1's name. An index at or beyond Count is
                    // ignored, and no selection event is raised.
                    _selectedIndex = value;
					_selectedItem = _items[_selectedIndex];
					_selectedName = _items[_selectedIndex].Name;
					for (int i = 0; i < _items.Count; i++)
						_items[i].IsSelect = (i == _selectedIndex);
				

				Invalidate(false);
			}			

		}

		/// <summary>
		/// 选中按钮的名称
		/// </summary>
		[Browsable( false )]
		[Description("选中 Item 的索引")]
		public string SelectedName
		{
			get
			{
				return _selectedName;
			}
			// A name that matches no item leaves the selection unchanged. The first match wins
			// when names repeat. No event follows.
			set
			{ 
				if ( _items == null )
					return;
				for(int i=0; i< _items.Count;i++)
				{
					if (_items[i].Name==value)
					{
						SelectedIndex = i;
						return;
					}
				}
				
			}			

		}

		/// <summary>
		/// 多选
		/// </summary>
		[Category("附加属性")]
		[DefaultValue(false)]
		[Description("是否允许多选")]
		public bool MutiSelect
		{
			get
			{
				return _multiSelect;
			}
			set
			{
				_multiSelect = value;
			}
		}

		/// <summary>
		/// 边框Ok
		/// </summary>
		[Description("是否显示边框")]
		[Category("附加属性")]
		public bool ItemBoder
		{
			get
			{
				return _itemBoder;
			}
			set
			{
				_itemBoder = value;
				Invalidate(false);
			}
		}

		/// <summary>
		/// 边框色
		/// </summary>
		
		public Color BorderColor
		{
		    get
			{
				return _borderColor;
			}
			set
			{
				_borderColor = value;
				Invalidate(false);
			}
		}
		[ Description("列表中的项采用画图片显示")]
		[Category("附加属性")]
		public bool DrawItemImage
		{
			get { return _drawItemImage;}
			set { _drawItemImage = value;}
		}

		protected override  Size DefaultSize
		{
			get
			{
				// A height of 20 equals the default item height, so OnSizeChanged leaves it as is.
				return new Size(300, 20);
			}
		}



		public event EventHandler SelectedIndexChanged
		{
			// Handlers are kept in the inherited Events list under the static key.
			// OnSelectedIndexChanged reads them back from the same key.
			add { Events.AddHandler( EventSelectedIndexChanged, value ); }
			remove { Events.RemoveHandler( EventSelectedIndexChanged,value );}
		}

		public event EventHandler SelectedItemChanged
		{
			add { Events.AddHandler( EventSelectedItemChanged, value ); }
			remove { Events.RemoveHandler( EventSelectedItemChanged,value );}
		}

		private void Initialize()
		{
			// This assignment is only valid because the constructor has already enabled
			// SupportsTransparentBackColor.
			BackColor = Color.Transparent;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint (e);

			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// Items start at the padding corner and advance by the item width plus ItemSpace. With
			// Padding 0, width 30 and space 5, they sit at x = 0, 35, 70.
			int x = Padding.Left;
			int y = Padding.Top;
			foreach ( EqItem item in Items )
			{

				Rectangle rect = new Rectangle(x, y, _itemSize.Width, _itemSize.Height);
				// The mouse handlers hit-test against this rectangle, so it must be refreshed on
				// every paint.
				item.Rect = rect;
				#region
				if( DrawItemImage)
				{
					Image img  = null;
					// Selected items use their selected images, with a separate one on hover.
					// Unselected items use the hover image on hover and the normal image
					// otherwise.
					if ( item.IsSelect )
					{
						switch (item.MouseState)
						{
							case ControlState.Hover:
								img = item.SelectedHoverImage;	
								break;
							case ControlState.Normal:
								img = item.SelectedImage;
								break;
							default:
								img = item.SelectedImage;
								break;
						}
					}
					else
					{
						switch (item.MouseState)
						{
							case ControlState.Hover:
								img = item.HoverImage;	
								break;
							case ControlState.Pressed:
								img = item.NorImage;
								break;
							default:
								img = item.NorImage;
								break;
						}
					}
					// An item with no image for its state is skipped entirely, text included. x
					// still advances, so later items keep their slots.
					if ( img == null )
					{
						x+= (rect.Width + _itemSpace);
						continue;
					}
					DrawHelper.RendererBackground(g, rect, img, true);
				}
				else
				{
					Color backGroundClr;
					Color baseColor;
					// Every item's border uses this fixed translucent white.
					Color borderColor =Color.FromArgb(200, Color.White);
					if ( item.IsSelect )
					{
						// Hover and Pressed take a background from RenderHelper.GetColor with
						// their own offsets, while other states use the plain color. baseColor
						// always stays the plain selected or normal color.
						switch (item.MouseState)
						{
							case ControlState.Hover:
								backGroundClr  = RenderHelper.GetColor(_selectColor,  0, -13, -8, -3); 
								baseColor = _selectColor;
								break;
							case ControlState.Pressed:
								backGroundClr  = RenderHelper.GetColor(_selectColor,  0, -35, -24, -9);
								baseColor = _selectColor;
								break;
							default:
								backGroundClr = _selectColor;
								baseColor = _selectColor;
								break;
						}
					}
					else
					{
						switch (item.MouseState)
						{
							case ControlState.Hover:
								backGroundClr = RenderHelper.GetColor(_normalColor,  0, -13, -8, -3); 
								baseColor = _normalColor;
								break;
							case ControlState.Pressed:
								backGroundClr  = RenderHelper.GetColor(_normalColor,  0, -35, -24, -9); 
								baseColor = _normalColor;
								break;
							default:
								backGroundClr = _normalColor;
								baseColor = _normalColor;
								break;
						}
					}

					RenderHelper.RenderBackgroundInternal(g, rect, backGroundClr, baseColor, borderColor, this.RoundStyle, 
						this.Radius, 1.0F, this._itemBoder, false, LinearGradientMode.Vertical);
				}
				#endregion

				StringFormat strFormat = new StringFormat();
				strFormat.LineAlignment = StringAlignment.Center;
				strFormat.Alignment = StringAlignment.Center;

				// The text gets a band as tall as its measured height, and the three values share
				// the rest in equal rows. Example: for an item height of 60 and text height 14,
				// the Fc row is at y+15, Gain at y+30 and Q at y+45, each (60 − 14) / 3 = 15 tall.
				SizeF siz = g.MeasureString(item.Text, this.Font);
				Rectangle rect_Str = new Rectangle();
				rect_Str.X =rect.X;
				rect_Str.Y =rect.Y;
				rect_Str.Height = (int)siz.Height;
				rect_Str.Width = rect.Width;
				// The item text is drawn at alpha 150 of ForeColor, and the values at full
				// ForeColor.
				Color clr =Color.FromArgb(150, this.ForeColor);
				

				g.DrawString(item.Text, Font, new SolidBrush( clr ), rect_Str, strFormat);
				
				string s = item.Fc.ToString();
				// Leaves a one-pixel gap between the text band and the first value row.
				rect_Str.Y=rect_Str.Bottom +1;
				rect_Str.Height = (int)(rect.Height-siz.Height)/3;
				g.DrawString(s, Font, new SolidBrush( this.ForeColor ), rect_Str, strFormat);
				
				s = item.Gain.ToString();
				rect_Str.Y =rect_Str.Bottom;
				g.DrawString(s, Font, new SolidBrush( this.ForeColor ), rect_Str, strFormat);
				
				s = item.Q.ToString();
				rect_Str.Y =rect_Str.Bottom;
				g.DrawString(s, Font, new SolidBrush( this.ForeColor ), rect_Str, strFormat);

				x+=rect.Width+ _itemSpace ;
				strFormat.Dispose();
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
			// Hover tracking is skipped in the designer.
			if(!this.DesignMode)
			{
				Point mp = e.Location;
				foreach ( EqItem item in Items )
				{
					// Every item not under the pointer, including the selected one, returns to
					// Normal.
					if ( item.Rect.Contains(mp) )
					{
						item.MouseState = ControlState.Hover;
					}else
					{
						item.MouseState = ControlState.Normal;
					}
				}
				Invalidate(false);
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
			if(!this.DesignMode)
			{

				foreach ( EqItem item in Items)
				{
					// The selected item keeps its last MouseState. Reading SelectedItem here may
					// also make item 0 the selection when there was none.
					if (item != SelectedItem )
						item.MouseState = ControlState.Normal;
				}

				Invalidate(false);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			
			if(!this.DesignMode)
			{

				Point mp = e.Location;
				// i counts items in enumeration order and serves as the provisional index.
				int i =0;
				foreach ( EqItem item in Items)
				{
					if ( item.Rect.Contains(mp) )
					{
						if (item!=SelectedItem)
						{
							this._selectedItem =item;
							this._selectedName = item.Name;
							this._selectedIndex =i;
							// SelectedItemChanged fires while _selectedIndex holds the loop count.
							// The index is then replaced by Items.GetIndexOfRange(item) before
							// SelectedIndexChanged fires. The IsSelect flags are left for
							// OnMouseUp.
							this.OnSelectedItemChanged(EventArgs.Empty);
							this._selectedIndex = this.Items.GetIndexOfRange(item);
							this.OnSelectedIndexChanged(EventArgs.Empty);
						}
						else
						{
							// Pressing the item that is already selected raises no event and only
							// sets it to Hover.
							item.MouseState = ControlState.Hover;
						}
					}
					else
					{
						item.MouseState = ControlState.Normal;
					}
					i++;
				}
				Invalidate(false);
			}
		}

		[Description("单击按钮时触发")]
		[Category("附加属性")]
		public event EventHandler ButtonClick;

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);
			if(!this.DesignMode)
			{

				Point mp = e.Location;
				foreach ( EqItem item in Items)
				{
					// OnMouseDown has normally already made the pressed item SelectedItem, so a
					// release over it goes through the else branch.
					if(item != SelectedItem)
					{
						if ( item.Rect.Contains(mp) )
						{
							item.MouseState = ControlState.Hover;
							item.IsSelect =true;
							// ButtonClick receives the release's MouseEventArgs and fires once for
							// each item whose rectangle contains the point.
							if(ButtonClick!=null)
							{
								ButtonClick(this,e);
							}
						}
						else
						{
							// Unselected items away from the pointer lose IsSelect, and OnPaint
							// uses that flag to choose their colors.
							item.IsSelect=false;
						}
					}
					else
					{
						if ( item.Rect.Contains(mp) )
						{
							item.IsSelect=true;
							if(ButtonClick!=null)
							{
								ButtonClick(this,e);
							}
						}
					
						// The selected item is set to Hover whether or not the pointer is over it.
						item.MouseState = ControlState.Hover;
					
					}
				}
				Invalidate(false);
			}
		}

		public virtual void OnSelectedItemChanged( EventArgs e )
		{
			// Looks up the handler stored by the add accessor. With no handler attached, nothing
			// happens.
			EventHandler eh = Events[EventSelectedItemChanged] as EventHandler;
			if ( eh != null)
				eh( this, e );
		}

		/// <summary>
		/// 触发 SelectedIndexChanged 事件
		/// </summary>
		/// <param name="e"></param>
		public virtual void OnSelectedIndexChanged( EventArgs e )
		{
			EventHandler eh = Events[EventSelectedIndexChanged] as EventHandler;
			if ( eh != null)
				eh( this, e );
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			// Snaps the height back to ItemSize.Height after any resize, so only the width follows
			// outside changes. The size change this causes finds the height already equal and
			// stops.
			this.Height = _itemSize.Height;
		}



	}




}
