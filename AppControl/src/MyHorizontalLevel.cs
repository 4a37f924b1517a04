/*
 * Draws a horizontal level meter: a bar split into a wide green zone and one-step yellow and red
 * zones at the right. Each zone is shown bright up to the current value's position and dark beyond
 * it, with vertical divider lines at every step. Value is clamped to the MinValue–MaxValue range
 * when set and mapped linearly to a fill width. Each property setter only stores its value and
 * invalidates, so the picture is rebuilt in OnPaint through an off-screen Bitmap. DrawLevel
 * renders the same picture straight to the window through a native GDI memory device context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AppControl
{
    /// <summary>
    /// 一个横向的水平仪
    /// </summary>
    public class MyHorizontalLevel:PictureBox
    {
        #region 成员变量
        /// <summary>
        /// The default range runs from -80 to 0, with the value at -30.
        /// </summary>
        private float _maxValue = 0;
        private float _minValue = -80;
        private float _value = -30;

        /// <summary>
        /// Each zone has one dark and one bright color: right is red, middle yellow and left green.
        /// The bright color fills the part up to the value and the dark color the rest.
        /// </summary>
        private Color _rightDark   = Color.FromArgb(0x7F, 0x20, 0x20);
        private Color _rightBright = Color.Red;
        private Color _midDark     = Color.FromArgb(0x7F, 0x7F, 0x00);
        private Color _midBright   = Color.Yellow;
        private Color _leftDark    = Color.FromArgb(0x00, 0x7F, 0x00);
        private Color _leftBright  = Color.FromArgb(0x41, 0xDE, 0x30);
        private Color _lineColor = Color.FromArgb(0x20, 0x34, 0x55);
        /// <summary>
        /// The number of equal steps across the width. The yellow and red zones are one step wide
        /// each.
        /// </summary>
        private int  _stepCount = 12;
        /// <summary>
        /// The pen width of every divider line.
        /// </summary>
        private float _splitWidth = 4.0f;

        #region DllImports
        /// <summary>
        /// These native GDI entry points are called only from DrawLevel.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        private static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
          int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        [DllImport("GDI32.DLL")]
        public static extern IntPtr CreateCompatibleDC(IntPtr hdc); 

        [DllImport("GDI32.DLL")]
        public static extern IntPtr SelectObject(IntPtr hdc,IntPtr hbitmap); 

        [DllImport("GDI32.DLL")]
        public static extern IntPtr DeleteDC(IntPtr hDc);

        [DllImport("gdi32.dll")]
        public static extern IntPtr DeleteObject(IntPtr bmp);

        #endregion DllImports
        #endregion
        /// <summary>
        /// DrawLevel assigns these fresh on each call, and OnPaint does not use them.
        /// </summary>
        Graphics ClientDC;
        Graphics memDC;
        IntPtr hdc;
        IntPtr memdc;
        #region 属性

        public Color LineColor
        {
            get
            {
                return this._lineColor;
            }
            set
            {
                this._lineColor = value;
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 最大值
        /// </summary>
        [Category("附加属性")]
        [Description("最高值")]
        [DefaultValue(0)]
        public float MaxValue
        {
            get
            {
                return this._maxValue;
            }
            set
            {
                this._maxValue = value;
                this.Invalidate(false);
            }
        }


        /// <summary>
        /// 最小值
        /// </summary>
        [Category("附加属性")]
        [Description("最小值")]
        [DefaultValue(-80)]
        public float MinValue
        {
            get
            {
                return this._minValue;
            }
            set
            {
                this._minValue = value;
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 当前值
        /// </summary>
        [Category("附加属性")]
        [Description("当前值")]
        [DefaultValue(-10)]
        public float Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Equality is checked before clamping, so setting the current value again skips
                // the repaint. Example with range -80..0: 5 stores 0 and -100 stores -80. Later
                // changes to MinValue or MaxValue do not re-clamp _value, so the painters can meet
                // a fill wider than the bar.
                if(value==this._value)
                    return;
                if(value<this._minValue)
                {
                    this._value=this._minValue;
                }
                else if(value>this._maxValue)
                {
                    this._value=this._maxValue;
                }
                else
                {
                    this._value = value;
                }
                this.Invalidate(false);
            }
        }
        /// <summary>
        /// 格子数量,控制水平仪的大小
        /// </summary>
        [Category("附加属性")]
        [Description("指示控件显示多少个格子")]
        [DefaultValue(10)]
        public int StepCount
        {
            get
            {
                return this._stepCount;
            }
            set
            {
                this._stepCount = value;
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// 分割线宽度
        /// </summary>
        [Category("附加属性")]
        [Description("分割线宽度")]
        public float SplitWidth
        {
            get
            {
                return this._splitWidth;
            }
            set
            {
                this._splitWidth = value;
                this.Invalidate(false);
            }
        }

        #endregion 属性

        public MyHorizontalLevel()
        {
            // Double-buffered user painting for OnPaint, with a default size of 250 by 20.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();
            this.Width = 250;
            this.Height = 20;
        }
        private void DrawLevel()
        {
            //--写屏--//
            Bitmap imgBuffer = new Bitmap(this.Width,this.Height);
            // This screen path draws the bar off-screen and copies it to the window with one
            // BitBlt, outside any paint event. The window Graphics is clipped to the client area
            // first.
            ClientDC = this.CreateGraphics();
            //备注 设置剪裁function
            RectangleF rectClientF = new RectangleF(this.ClientRectangle.X, this.ClientRectangle.Y,
                this.ClientRectangle.Width, this.ClientRectangle.Height);
            ClientDC.SetClip(rectClientF);

            //--取得设备描述表句柄-hdc 创建与指定设备兼容的内存设备描述表-memdc  --
            hdc = ClientDC.GetHdc();
            // The memory DC is made compatible with the window DC. GetHbitmap supplies a GDI copy
            // of imgBuffer to select into it, so memDC draws into that GDI bitmap rather than into
            // imgBuffer.
            memdc = CreateCompatibleDC(hdc);
            SelectObject(memdc, imgBuffer.GetHbitmap());
            memDC = Graphics.FromHdc(memdc);

            // Example: a width of 240 with StepCount 12 gives steps of 20. Green covers 0–200,
            // yellow 200–220 and red 220–240.
            float splitW =rectClientF.Width/this._stepCount;
            RectangleF greenRect = new RectangleF(rectClientF.X, rectClientF.Y, 
                rectClientF.Width-splitW*2, rectClientF.Height);
            RectangleF yellowRect = new RectangleF(greenRect.Right,rectClientF.Y,splitW,rectClientF.Height);
            RectangleF redRect = new RectangleF(yellowRect.Right,rectClientF.Y,splitW,rectClientF.Height);
            // Maps the value linearly onto the full width. With range -80..0 and value -30 this
            // gives (−30 + 80) / 80 × 240 = 150.
            float lineWidth = (this._value-this._minValue)/(this._maxValue-this._minValue)*rectClientF.Width;
            // Case one, the fill ends inside green. At 150 ≤ 200, green is bright from 0 to 150
            // and dark from 150 to 200, and yellow and red stay dark.
            if(lineWidth<=rectClientF.Width-splitW*2)
            {
                RectangleF tmpRect = new RectangleF(rectClientF.X, rectClientF.Y, lineWidth, rectClientF.Height);
                using(Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    memDC.FillRectangle(tmpBrush, tmpRect);
                }

                RectangleF tmpRect1 = new RectangleF(tmpRect.Right,rectClientF.Y,rectClientF.Width-splitW*2-lineWidth,rectClientF.Height);
                using(Brush tmpBrush = new SolidBrush(this._leftDark))
                {
                    memDC.FillRectangle(tmpBrush, tmpRect1);
                }
                using(Brush tmpBrush = new SolidBrush(this._midDark))
                {
                    memDC.FillRectangle(tmpBrush, yellowRect);
                }
                using(Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    memDC.FillRectangle(tmpBrush, redRect);
                }
            }
            else if(lineWidth<=rectClientF.Width-splitW)
            {
                // Case two, the fill ends inside yellow. Value -10 gives 210, so green is fully
                // bright, yellow is bright from 200 to 210 and dark from 210 to 220, and red is
                // dark.
                using(Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    memDC.FillRectangle(tmpBrush, greenRect);
                }
                RectangleF tmpRect =new RectangleF(greenRect.Right,rectClientF.Y,lineWidth-greenRect.Width,rectClientF.Height);
                using(Brush tmpBrush = new SolidBrush(this._midBright))
                {
                    memDC.FillRectangle(tmpBrush, tmpRect);
                }
                RectangleF tmpRect1 =new RectangleF(tmpRect.Right,rectClientF.Y,rectClientF.Width-splitW-lineWidth,rectClientF.Height);
                using(Brush tmpBrush = new SolidBrush(this._midDark))
                {
                    memDC.FillRectangle(tmpBrush, tmpRect1);
                }
                using(Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    memDC.FillRectangle(tmpBrush,redRect );
                }

            }
            else if (lineWidth <= rectClientF.Width)
            {
                // Case three, the fill ends inside red. Value -5 gives 225, so bright red spans
                // 225 − 200 − 20 = 5 px from 220, and dark red covers the remaining 240 − 225 =
                // 15.
                using (Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    memDC.FillRectangle(tmpBrush, greenRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._midBright))
                {
                    memDC.FillRectangle(tmpBrush, yellowRect);
                }
                RectangleF tmpRect = new RectangleF(yellowRect.Right, rectClientF.Y, lineWidth - (rectClientF.Width - splitW * 2) - splitW, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._rightBright))
                {
                    memDC.FillRectangle(tmpBrush, tmpRect);
                }
                RectangleF tmpRect1 = new RectangleF(tmpRect.Right, rectClientF.Y, rectClientF.Width - lineWidth, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    memDC.FillRectangle(tmpBrush, tmpRect1);
                }
            }
            else if (lineWidth > rectClientF.Width)
            {
                // A value above MaxValue, possible after the range was narrowed, gives a fill
                // wider than the bar, and every zone is drawn bright.
                using (Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    memDC.FillRectangle(tmpBrush, greenRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._midBright))
                {
                    memDC.FillRectangle(tmpBrush, yellowRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._rightBright))
                {
                    memDC.FillRectangle(tmpBrush, redRect);
                }
            }
            else
            {
                // The four tests above cover every number, so this branch runs only when lineWidth
                // is NaN. That happens when MinValue, MaxValue and the value are all equal, giving
                // 0/0. All zones are then dark.
                using (Brush tmpBrush = new SolidBrush(this._leftDark))
                {
                    memDC.FillRectangle(tmpBrush, greenRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._midDark))
                {
                    memDC.FillRectangle(tmpBrush, yellowRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    memDC.FillRectangle(tmpBrush, redRect);
                }
            }
            // Draws StepCount + 1 dividers at x = i × step, the first at 0 and the last at the
            // right edge. Each pass grows the rectangle one pixel up and down, and Height serves
            // as the end y, so the lines run from above the top to past the bottom and are cut at
            // the edges.
            for (int i = 0; i <= this._stepCount; i++)
            {
                rectClientF.Inflate(0,1);
                memDC.DrawLine(new Pen(this._lineColor, this._splitWidth), i * splitW, rectClientF.Y, i * splitW, rectClientF.Height);
            }
            // Copies the whole memory bitmap to the window's top-left corner. The window DC is
            // still needed here, so ReleaseHdc must come after this call.
            BitBlt(hdc,0, 0,this.Width, this.Height,memdc,0,0,13369376); 
            ClientDC.ReleaseHdc(hdc);
            DeleteDC(memdc);
            DeleteObject(imgBuffer.GetHbitmap());
            imgBuffer.Dispose();
        }
        #region 重载方法
        /// <summary>
        /// This paint path builds the same picture in a managed Bitmap through Graphics.FromImage
        /// and draws it onto the paint Graphics, so no native handles are involved.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            //--写屏--//
            Bitmap imgBuffer = new Bitmap(this.Width, this.Height);
            Graphics gridGraph = Graphics.FromImage(imgBuffer);
            RectangleF rectClientF = new RectangleF(this.ClientRectangle.X, this.ClientRectangle.Y,
                this.ClientRectangle.Width, this.ClientRectangle.Height);

            // Uses the same step and zone layout as DrawLevel. On the default width of 250 with
            // StepCount 12, each step is about 20.83 px, so green covers about 208.3 px.
            float splitW = rectClientF.Width / this._stepCount;
            RectangleF greenRect = new RectangleF(rectClientF.X, rectClientF.Y,
                rectClientF.Width - splitW * 2, rectClientF.Height);
            RectangleF yellowRect = new RectangleF(greenRect.Right, rectClientF.Y, splitW, rectClientF.Height);
            RectangleF redRect = new RectangleF(yellowRect.Right, rectClientF.Y, splitW, rectClientF.Height);
            // The same linear mapping as DrawLevel. The branches below pick fills exactly as its
            // five cases do.
            float lineWidth = (this._value - this._minValue) / (this._maxValue - this._minValue) * rectClientF.Width;
            // The fill ends inside green: bright up to lineWidth, dark to the end of green, with
            // yellow and red dark.
            if (lineWidth <= rectClientF.Width - splitW * 2)
            {
                RectangleF tmpRect = new RectangleF(rectClientF.X, rectClientF.Y, lineWidth, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    gridGraph.FillRectangle(tmpBrush, tmpRect);
                }

                RectangleF tmpRect1 = new RectangleF(tmpRect.Right, rectClientF.Y, rectClientF.Width - splitW * 2 - lineWidth, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._leftDark))
                {
                    gridGraph.FillRectangle(tmpBrush, tmpRect1);
                }
                using (Brush tmpBrush = new SolidBrush(this._midDark))
                {
                    gridGraph.FillRectangle(tmpBrush, yellowRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    gridGraph.FillRectangle(tmpBrush, redRect);
                }
            }
            else if (lineWidth <= rectClientF.Width - splitW)
            {
                // The fill ends inside yellow: green is bright, yellow is split at lineWidth, and
                // red is dark.
                using (Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    gridGraph.FillRectangle(tmpBrush, greenRect);
                }
                RectangleF tmpRect = new RectangleF(greenRect.Right, rectClientF.Y, lineWidth - greenRect.Width, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._midBright))
                {
                    gridGraph.FillRectangle(tmpBrush, tmpRect);
                }
                RectangleF tmpRect1 = new RectangleF(tmpRect.Right, rectClientF.Y, rectClientF.Width - splitW - lineWidth, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._midDark))
                {
                    gridGraph.FillRectangle(tmpBrush, tmpRect1);
                }
                using (Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    gridGraph.FillRectangle(tmpBrush, redRect);
                }

            }
            else if (lineWidth <= rectClientF.Width)
            {
                // The fill ends inside red: green and yellow are bright, and red is split at
                // lineWidth.
                using (Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    gridGraph.FillRectangle(tmpBrush, greenRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._midBright))
                {
                    gridGraph.FillRectangle(tmpBrush, yellowRect);
                }
                RectangleF tmpRect = new RectangleF(yellowRect.Right, rectClientF.Y, lineWidth - (rectClientF.Width - splitW * 2) - splitW, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._rightBright))
                {
                    gridGraph.FillRectangle(tmpBrush, tmpRect);
                }
                RectangleF tmpRect1 = new RectangleF(tmpRect.Right, rectClientF.Y, rectClientF.Width - lineWidth, rectClientF.Height);
                using (Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    gridGraph.FillRectangle(tmpBrush, tmpRect1);
                }
            }
            else if (lineWidth > rectClientF.Width)
            {
                // The fill is wider than the bar because the value lies above MaxValue, so all
                // three zones are bright.
                using (Brush tmpBrush = new SolidBrush(this._leftBright))
                {
                    gridGraph.FillRectangle(tmpBrush, greenRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._midBright))
                {
                    gridGraph.FillRectangle(tmpBrush, yellowRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._rightBright))
                {
                    gridGraph.FillRectangle(tmpBrush, redRect);
                }
            }
            else
            {
                // Reached only for a NaN fill width, as with equal MinValue, MaxValue and value.
                // Every zone is dark.
                using (Brush tmpBrush = new SolidBrush(this._leftDark))
                {
                    gridGraph.FillRectangle(tmpBrush, greenRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._midDark))
                {
                    gridGraph.FillRectangle(tmpBrush, yellowRect);
                }
                using (Brush tmpBrush = new SolidBrush(this._rightDark))
                {
                    gridGraph.FillRectangle(tmpBrush, redRect);
                }
            }

            // These dividers match DrawLevel's. The growing rectangle pushes the line ends beyond
            // the bitmap, which cuts them at its edges.
            for (int i = 0; i <= this._stepCount; i++)
            {
                rectClientF.Inflate(0, 1);
                gridGraph.DrawLine(new Pen(this._lineColor, this._splitWidth), i * splitW, rectClientF.Y, i * splitW, rectClientF.Height);
            }
            // The finished bitmap is drawn in one call. The Graphics and the Bitmap are then
            // disposed, since a new pair is created on every paint.
            g.DrawImage(imgBuffer, 0, 0);
            gridGraph.Dispose();
            imgBuffer.Dispose();
        }

        #endregion 重载方法
    }
}
