/*
 * Composes a numeric text box flanked by an up button and a down button, passes its range, unit,
 * precision and step through, and re-raises value changes as its own ValueChanged. A click steps
 * once. Holding a button also runs a timer that keeps stepping in the direction stored in _cbtn,
 * first every 200 ms and then every 20 ms, until the mouse is released.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace AppClient
{
    public partial class UpDownText : UserControl
    {
        /// <summary>
        /// Auto-repeat timer, started by a button's MouseDown and stopped by its MouseUp.
        /// </summary>
        System.Windows.Forms.Timer tm = new Timer();

        public UpDownText()
        {
            InitializeComponent();
            tm.Interval = 200;
            tm.Tick += new EventHandler(tm_Tick);
        }

        public float MaxValue
        {
            get { return uptext.MaxValue;}
            set { uptext.MaxValue=value;}
        }

        public float MinValue
        {
            get { return uptext.MinValue;}
            set { uptext.MinValue = value; }
        }

        public float Value
        {
            get { return uptext.Value; }
            set { uptext.Value = value; }
        }

        public string Unit
        {
            get { return uptext.Unit; }
            set { uptext.Unit = value; }
        }
        public int Places
        {
            get { return uptext.Places; }
            set { uptext.Places = value; }
        }
        public float Increment
        {
            get { return uptext.Increment; }
            set { uptext.Increment = value; }
        }

        /// <summary>
        /// Step direction for the timer: 1 for up, -1 for down, 0 before any press. It is not reset
        /// on release.
        /// </summary>
        int _cbtn = 0;

        /// <summary>
        /// Holds the subscribers of ValueChanged, which is raised after a click, after a timer
        /// step, and when the inner box reports a change.
        /// </summary>
        EventHandler bo = null;
        [Description("文本改变时触发"),CategoryAttribute("附加属性")]
        public event EventHandler ValueChanged
        {
            add
            {
                bo += value;
            }
            remove
            {
                bo -= value;
            }
        }

        private void btn_Up_Click(object sender, EventArgs e)
        {
            // A click that would pass MaxValue does nothing rather than clamping, unlike the
            // timer, which clamps to the bound.
            if (uptext.Value + uptext.Increment > uptext.MaxValue) return;
            uptext.Value = uptext.Value + uptext.Increment;
            if (bo != null)
            {
                bo(this, e);
            }
            
          
        }

        private void btn_Down_Click(object sender, EventArgs e)
        {
            
            if (uptext.Value - uptext.Increment < uptext.MinValue) return;
            uptext.Value = uptext.Value - uptext.Increment;
            if (bo != null)
            {
                bo(this, e);
            }
        }

      

        private void uptext_ValueChanged(object sender, EventArgs e)
        {
            if (bo != null)
            {
                bo(this, e);
            }
        }


        void tm_Tick(object sender, EventArgs e)
        {
            // Compares the elapsed Ticks (100 ns units) since the press with 500. Once exceeded,
            // the repeat rate switches to 20 ms.
            if (DateTime.Now.Subtract(time).Ticks > 500)
            {
                tm.Interval = 20;
            }
            // Steps toward the bound and clamps to it. Example: Value -59.95, Increment 0.1 and
            // MinValue -60 give -60.
            float val = Value;
            if (_cbtn == -1)
            {
                if (Value - Increment >= MinValue)
                {
                    val -= Increment;
                }
                else
                {
                    val = MinValue;
                }
                
            }
            else if (_cbtn == 1)
            {
                if (Value + Increment <= MaxValue)
                {
                    val += Increment;
                }
                else
                {
                    val = MaxValue;
                }
            }
            // At a bound the clamped value equals the current one, so the timer keeps running but
            // raises no further events.
            if (val == uptext.Value) return;//没有变化则不处理

            Value = val;
            if (bo != null)
            {
                bo(this, e);
            }
        }

        /// <summary>
        /// Restores the 200 ms interval so the next press again starts with a slow repeat.
        /// </summary>
        void btn_Down_MouseUp(object sender, MouseEventArgs e)
        {
            tm.Enabled = false;
            tm.Interval = 200;
        }
        
        
        
        void btn_Down_MouseDown(object sender, MouseEventArgs e)
        {
            _cbtn = -1;
            time = DateTime.Now;
            tm.Enabled = true;
        }

        void btn_Up_MouseUp(object sender, MouseEventArgs e)
        {
            tm.Enabled = false;
            tm.Interval = 200;
        }

        DateTime time;
        void btn_Up_MouseDown(object sender, MouseEventArgs e)
        {
            _cbtn = 1;
            time=DateTime.Now;
            tm.Enabled = true;
        }

    }
}
