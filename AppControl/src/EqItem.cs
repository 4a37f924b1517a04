/*
 * Holds the state of one EQ node drawn on a curve: its filter parameters (frequency, gain, Q,
 * filter kind, bypass), its layout rectangles, its selection, mouse and lock state, and the images
 * used to paint it. Every property is a plain get/set over a private field with no validation or
 * change notification. Callers must therefore keep related values consistent themselves, and
 * nothing here redraws the node when a value changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using AppControl;
 
namespace AppControl
{
	/// <summary> 
	/// 纯曲线上的EQ图标节点
	/// </summary>
	public class EqItem:IItem
	{
		/// <summary>
		/// Gives every new node its starting display values; all other fields keep their CLR
		/// defaults (null, 0, false) until a caller sets them.
		/// </summary>
		public EqItem()
		{
			this.Visible = true;
			// Alpha 50 of 255 makes the fill mostly see-through, so the curve under the node stays
			// visible. The DefaultValue attributes on the properties only guide the designer and
			// do not assign field values.
			this.BackColor = Color.FromArgb(50, 192, 0, 192);
		}

		#region 属性

		/// <summary>
		/// 节点名称
		/// </summary>
		public string Name
		{
			get
			{
				return _name;
			}

			set
			{
				_name = value;
			}
		}
 
		/// <summary>
		///  所在段的最左方。第几均衡
		/// </summary>
		public int EqIndex
		{
			get
			{
				return _eqIndex;
			}

			set
			{
				_eqIndex = value;
			}
		}

		/// <summary>
		/// 是否选中
		/// </summary>
		public bool IsSelect
		{
			get
			{
				return _isSelect;
			}

			set
			{
				_isSelect = value;
			}
		}

		/// <summary>
		///  关联节点,暂时指EQ
		/// </summary>
		public object Tag
		{
			get
			{
				return _tag;
			}

			set
			{
				_tag = value;
			}
		}
 

		/// <summary>
		/// 节点的文本
		/// </summary>
		[DefaultValue("EqItem")]
		public string Text
		{
			get
			{
				return _text;
			}

			set
			{
				_text = value;
			}
		}

		/// <summary>
		/// 节点的位置
		/// </summary>
		public RectangleF Rectangle
		{
			// Rectangle (float) and Rect (integer) live in separate fields; setting one never
			// updates the other.
			get
			{
				return _rectangle;
			}

			set
			{
				_rectangle = value;
			}
		}

		/// <summary>
		/// 节点的大小
		/// </summary>
		public Rectangle Rect
		{
			get
			{
				return _rect;
			}

			set
			{
				_rect = value;
			}
		}

		/// <summary>
		/// 节点的状态
		/// </summary>
		public ControlState MouseState
		{
			get
			{

				return _mouseState;
			}

			set
			{
				_mouseState = value;
			}
		}
		/// <summary>
		///  频率
		/// </summary>
		public uint Fc
		{
			// Stored as an unsigned integer, so a negative frequency cannot be held.
			get
			{
				return _fc;
			}

			set
			{
				_fc = value;
			}
		}


		/// <summary>
		/// 增益
		/// </summary>
		public float Gain
		{
			get
			{
				return _gain;
			}

			set
			{
				_gain = value;
			}
		}


		/// <summary>
		/// Q值
		/// </summary>
		public float Q
		{
			get
			{
				return _q;
			}

			set
			{
				_q = value;
			}
		}

		/// <summary>
		/// 滤波器种类
		/// </summary>
		public byte Type
		{
			get
			{
				return _type;
			}

			set
			{
				_type = value;
			}
		}

		/// <summary>
		/// 旁通
		/// </summary>
		public byte Bypass
		{
			get
			{
				return _bypass;
			}

			set
			{
				_bypass = value;
			}
		}
		/// <summary>
		/// 是否可见
		/// </summary>
		[DefaultValue(true)]
		public bool Visible
		{
			get
			{
				return _visible;
			}

			set
			{
				_visible = value;
			}
		}


		/// <summary>
		/// 锁定参数
		/// </summary>
		[DefaultValue(LockType.None)]
		public LockType LockParameter
		{
			get
			{
				return _lockParameter;
			}

			set
			{
				_lockParameter = value;
			}
		}
		/// <summary>
		/// 背景色
		/// </summary>
		[DefaultValue(typeof(Color), "Red")]
		public Color BackColor
		{
			get
			{
				return _backColor;
			}

			set
			{
				_backColor = value;
			}
		}

		/// <summary>
		/// 节点的图片
		/// </summary>
		public Image NorImage
		{
			// The four image properties only keep references; this class never creates or disposes
			// the images, so their owner must keep them alive while the node is drawn.
			get
			{
				return _nor;
			}

			set
			{
				_nor = value;
			}
		}

		/// <summary>
		/// 节点鼠标移动的图片
		/// </summary>
		public Image HoverImage
		{
			get
			{
				return _hover;
			}

			set
			{
				_hover = value;
			}
		}

		/// <summary>
		/// 选中状态的图片
		/// </summary>
		public Image SelectedImage
		{
			get
			{
				return _selected;
			}

			set
			{
				_selected = value;
			}
		}
 

		/// <summary>
		/// 选中状态鼠标移动的图片
		/// </summary>
		public Image SelectedHoverImage
		{
			get
			{
				return _selectedHover;
			}

			set
			{
				_selectedHover = value;
			}
		}
		#endregion

		#region 字段
		private String _name;
		private int _eqIndex;
		private bool _isSelect;
		private Object _tag;
		private String _text;
		private RectangleF _rectangle;
		private Rectangle _rect;
		private ControlState _mouseState;
		private uint _fc;
		private float _gain;
		private float _q;
		private byte _type;
		private byte _bypass;
		private bool _visible;
		private LockType _lockParameter;
		private Color _backColor;
		private Image _nor;
		private Image _hover;
		private Image _selected;
		private Image _selectedHover;
		#endregion
	}
}
