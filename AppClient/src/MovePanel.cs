/*
 * Lets a panel drag the form that contains it. Pressing the left button records where in the panel
 * the press happened. Each mouse move places the form so that this point stays under the cursor,
 * and releasing any button ends the drag.
 */
namespace AppClient
{
    using AppControl;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 无边框窗体移动面板类
    /// </summary>
    public class MovePanel : MyPanel
    {
        private bool leftFlag;
        private Point mouseOff;

        /// <summary>
        /// 无边框窗体移动面板构造函数
        /// </summary>
        public MovePanel()
        {
        }

        /// <summary>
        /// 鼠标按键按下时事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // Stored negated so that adding it to the cursor's screen position yields the new
                // form location; e.g. pressed at (10, 5) with the cursor at (300, 200) puts the
                // form at (290, 195).
                this.mouseOff = new Point(-e.X, -e.Y);
                this.leftFlag = true;
            }
        }

        /// <summary>
        /// 拖动窗体时移动
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this.leftFlag)
            {
                Point position = Control.MousePosition;
                position.Offset(this.mouseOff.X, this.mouseOff.Y);
                this.FindForm().Location = position;//移动所在窗体
            }
        }

        /// <summary>
        /// 鼠标按键弹起时事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.leftFlag = false;
        }
    }
}
