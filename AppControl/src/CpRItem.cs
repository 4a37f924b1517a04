/*
 * Holds the state of one item for drawing and hit-testing: name, text, selection flag, float
 * rectangle, mouse state, a numeric value, visibility, back color and an arbitrary tag. It
 * implements IItem as a plain property bag, where every property only reads or writes its backing
 * field, with no validation and no change notification.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AppControl
{
    public class CpRItem : IItem
    {
        /// <summary>
        /// A new item starts visible with a mostly transparent back color (alpha 50 of 255), and
        /// every other field keeps its type default.
        /// </summary>
        public CpRItem()
        {
            this.Visible = true;

            this.BackColor = Color.FromArgb(50, 192, 0, 192);
        }

        #region Prop
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private bool _IsSelect;
        public bool IsSelect
        {
            get { return _IsSelect; }
            set { _IsSelect = value; }
        }

        private object _Tag;
        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        private string _Text;
        /// <summary>
        /// DefaultValue only guides designer serialization and reset; Text itself starts null
        /// because the constructor never assigns it.
        /// </summary>
        [DefaultValue("CpRItem")]
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private RectangleF _Rectangle;
        public RectangleF Rectangle
        {
            get { return _Rectangle; }
            set { _Rectangle = value; }
        }

        private ControlState _MouseState;
        public ControlState MouseState
        {
            get { return _MouseState; }
            set { _MouseState = value; }
        }

        private float _Value;
        public float  Value
        {
	        get { return _Value;}
	        set { _Value = value;}
        }

        private bool _Visible;
        [DefaultValue(true)]
        public bool  Visible
        {
	        get { return _Visible;}
	        set { _Visible = value;}
        }

        private Color _BackColor;
        /// <summary>
        /// A new instance holds the constructor's translucent color, not Red, so the designer
        /// treats BackColor as changed from its declared default.
        /// </summary>
        [DefaultValue(typeof(Color), "Red")]
        public Color BackColor
        {
            get { return _BackColor; }
            set { _BackColor = value; }
        }
        #endregion
    }
}
