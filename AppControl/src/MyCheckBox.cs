/*
 * Draws a check box entirely by hand: the text sits to the right of a 17-pixel square at the left
 * edge, and the square shows an embedded image picked by enabled state, check state and the last
 * mouse event. The mouse overrides only set MouseState, and its setter invalidates the control, so
 * each enter, press, release or leave repaints the box. Every image is fetched by name with the
 * ControlMess.AppStyle prefix on each paint and disposed right after it is drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using AppResource;

namespace AppControl
{
    [DefaultProperty("Checked")]
    [DefaultEvent("CheckedChanged")]
    [ToolboxBitmap(typeof(CheckBox))]
    public class MyCheckBox : CheckBox
    {
        public MyCheckBox()
            : base()
        {
            // UserPaint hands all drawing to OnPaint, and double buffering with
            // AllPaintingInWmPaint avoids flicker. ResizeRedraw repaints on resize because
            // ImageRect is centred on the current height.
            this.SetStyle(
                  ControlStyles.UserPaint |
                  ControlStyles.ResizeRedraw |
                  ControlStyles.Selectable |
                  ControlStyles.AllPaintingInWmPaint |
                  ControlStyles.OptimizedDoubleBuffer, true);
            // Turning Opaque off, together with the transparent BackColor below, lets the parent
            // show around the text and image.
            this.SetStyle(ControlStyles.Opaque, false);
            this.UpdateStyles();
            this.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Area to the right of the 17-pixel image column, e.g. a 100x20 control gives x 17, width
        /// 83.
        /// </summary>
        internal Rectangle TextRect { get { return new Rectangle(17, 0, this.Width - 17, this.Height); } }
        /// <summary>
        /// A 17x17 square at the left, centred vertically, e.g. Height 25 gives y = (25 - 17) / 2 =
        /// 4.
        /// </summary>
        internal Rectangle ImageRect { get { return new Rectangle(0, (this.Height - 17) / 2, 17, 17); } }
        /// <summary>
        /// Last mouse transition, read by OnPaint to choose between normal and highlight images.
        /// </summary>
        private EMouseState _mouseState = EMouseState.Normal;
        /// <summary>
        /// Setting this always invalidates, even to the same value, so a state change is never left
        /// unpainted.
        /// </summary>
        internal EMouseState MouseState { get { return _mouseState; } set { _mouseState = value; this.Invalidate(); } }

        /// <summary>
        /// Only adds a designer default value; get and set pass straight to the base.
        /// </summary>
        [DefaultValue("MyCheckBox")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }
        /// <summary>
        /// base.OnPaint is not called, so only the text and images drawn here appear. The text is
        /// drawn first and the box image goes on top in its own rectangle.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter;
            // Disabled text is drawn LightGray whatever ForeColor is set.
            var foreColor = this.Enabled ? this.ForeColor : Color.LightGray;
            TextRenderer.DrawText(e.Graphics, Text, Font, TextRect, foreColor, flags);

            // A disabled box ignores the mouse state and shows only the check state.
            if (!this.Enabled)
            {
                switch (CheckState)
                {
                    case System.Windows.Forms.CheckState.Checked:
                        using (var bmp_tick = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox.tick_normal.png"))
                            g.DrawImage(bmp_tick, ImageRect);
                        break;
                    // Indeterminate draws the tick image and then layers a second image over it in
                    // the same rectangle.
                    case System.Windows.Forms.CheckState.Indeterminate:
                        using (var bmp_tick = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox.tick_normal.png"))
                            g.DrawImage(bmp_tick, ImageRect);
                        using (var bmp_mark = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox._tick_highlight.png"))
                            g.DrawImage(bmp_mark, ImageRect);
                        break;
                    case System.Windows.Forms.CheckState.Unchecked:
                        // The unchecked image is copied into a new Bitmap before drawing; both are
                        // disposed when the using blocks end.
                        using (var img_normal1 = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox.normal.png"))
                        using (var bmp_normal1 = new Bitmap(img_normal1))
                            g.DrawImage(bmp_normal1, ImageRect);
                        break;
                }
            }
            else
            {
                // CheckBox.Checked is true for Indeterminate too, so an indeterminate box first
                // gets the tick image here and then an overlay below.
                switch (_mouseState)
                {
                    case EMouseState.Normal:
                    case EMouseState.Leave:
                        if (Checked)
                        {
                            using (var bmp_normal = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox.tick_normal.png"))
                                g.DrawImage(bmp_normal, ImageRect);
                        }
                        else
                        {
                            using (var bmp_normal = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox.normal.png"))
                                g.DrawImage(bmp_normal, ImageRect);
                        }
                        break;
                    // Up keeps the highlight images, so the box stays highlighted after a release
                    // until the mouse leaves.
                    case EMouseState.Move:
                    case EMouseState.Down:
                    case EMouseState.Up:
                        if (Checked)
                        {
                            using (var bmp_highlight = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox.tick_highlight.png"))
                                g.DrawImage(bmp_highlight, ImageRect);
                        }
                        else
                        {
                            using (var bmp_highlight = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox.hightlight.png"))
                                g.DrawImage(bmp_highlight, ImageRect);
                        }
                        break;
                    default: break;
                }
                // Overlay for the indeterminate state: Down and Move use one image, Normal, Leave
                // and Up use the other.
                if (CheckState == System.Windows.Forms.CheckState.Indeterminate)
                {
                    if (MouseState == EMouseState.Down || MouseState == EMouseState.Move)
                    {
                        using (var bmp_pressed = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox._tick_normal.png"))
                            g.DrawImage(bmp_pressed, ImageRect);
                    }
                    else
                    {
                        using (var bmp_pressed = AssemblyHelper.GetImage(ControlMess.AppStyle + ".CheckBox._tick_highlight.png"))
                            g.DrawImage(bmp_pressed, ImageRect);
                    }
                }
            }
        }
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            base.OnMouseEnter(eventargs);
            // Hovering is stored as Move, which paints the highlight images.
            MouseState = EMouseState.Move;
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            MouseState = EMouseState.Down;
        }
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            base.OnMouseLeave(eventargs);
            // Leave paints the same images as Normal.
            MouseState = EMouseState.Leave;
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            MouseState = EMouseState.Up;
        }
    }
}
