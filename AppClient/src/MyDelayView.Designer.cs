using System.Windows.Forms;
namespace AppClient
{
    partial class MyDelayView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.myPanel3 = new AppControl.MyPanel();
            this.txt_Ms = new AppControl.MyUpDownText();
            this.lbl_Ms = new AppControl.MyLable();
            this.myPanel2 = new AppControl.MyPanel();
            this.txt_Cm = new AppControl.MyUpDownText();
            this.lbl_Cm = new AppControl.MyLable();
            this.myPanel1 = new AppControl.MyPanel();
            this.txt_Ft = new AppControl.MyUpDownText();
            this.lbl_Ft = new AppControl.MyLable();
            this.myPanel3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel3
            // 
            this.myPanel3.BackColor = System.Drawing.Color.Transparent;
            this.myPanel3.Border3DStyle = AppControl.MyPanel.BorderMode.RoundFlat;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.txt_Ms);
            this.myPanel3.Controls.Add(this.lbl_Ms);
            this.myPanel3.Location = new System.Drawing.Point(5, 25);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(148, 17);
            this.myPanel3.TabIndex = 12;
            // 
            // txt_Ms
            // 
            this.txt_Ms.AutoSize = true;
            this.txt_Ms.BackColor = System.Drawing.Color.Transparent;
            this.txt_Ms.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_Ms.Increment = 0.1F;
            this.txt_Ms.Location = new System.Drawing.Point(34, 1);
            this.txt_Ms.MaxValue = 20F;
            this.txt_Ms.MinValue = 0F;
            this.txt_Ms.Name = "txt_Ms";
            this.txt_Ms.Places = 2;
            this.txt_Ms.ReadOnly = false;
            this.txt_Ms.ShowBorder = false;
            this.txt_Ms.ShowDownButton = false;
            this.txt_Ms.ShowUpDown = false;
            this.txt_Ms.Size = new System.Drawing.Size(75, 14);
            this.txt_Ms.TabIndex = 7;
            this.txt_Ms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Ms.Unit = "ms";
            this.txt_Ms.Value = 0F;
            // 
            // lbl_Ms
            // 
            this.lbl_Ms.AutoSize = true;
            this.lbl_Ms.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ms.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_Ms.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Ms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.lbl_Ms.Location = new System.Drawing.Point(1, 1);
            this.lbl_Ms.Name = "lbl_Ms";
            this.lbl_Ms.Size = new System.Drawing.Size(33, 12);
            this.lbl_Ms.TabIndex = 0;
            this.lbl_Ms.Text = "MS :";
            this.lbl_Ms.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myPanel2
            // 
            this.myPanel2.BackColor = System.Drawing.Color.Transparent;
            this.myPanel2.Border3DStyle = AppControl.MyPanel.BorderMode.RoundFlat;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.Controls.Add(this.txt_Cm);
            this.myPanel2.Controls.Add(this.lbl_Cm);
            this.myPanel2.Location = new System.Drawing.Point(5, 48);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(148, 17);
            this.myPanel2.TabIndex = 11;
            // 
            // txt_Cm
            // 
            this.txt_Cm.AutoSize = true;
            this.txt_Cm.BackColor = System.Drawing.Color.Transparent;
            this.txt_Cm.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_Cm.Increment = 0.1F;
            this.txt_Cm.Location = new System.Drawing.Point(34, 1);
            this.txt_Cm.MaxValue = 680F;
            this.txt_Cm.MinValue = 0F;
            this.txt_Cm.Name = "txt_Cm";
            this.txt_Cm.Places = 2;
            this.txt_Cm.ReadOnly = false;
            this.txt_Cm.ShowBorder = false;
            this.txt_Cm.ShowDownButton = false;
            this.txt_Cm.ShowUpDown = false;
            this.txt_Cm.Size = new System.Drawing.Size(75, 14);
            this.txt_Cm.TabIndex = 8;
            this.txt_Cm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Cm.Unit = "cm";
            this.txt_Cm.Value = 0F;
            // 
            // lbl_Cm
            // 
            this.lbl_Cm.AutoSize = true;
            this.lbl_Cm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Cm.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_Cm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Cm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.lbl_Cm.Location = new System.Drawing.Point(1, 1);
            this.lbl_Cm.Name = "lbl_Cm";
            this.lbl_Cm.Size = new System.Drawing.Size(33, 12);
            this.lbl_Cm.TabIndex = 1;
            this.lbl_Cm.Text = "CM :";
            this.lbl_Cm.TextStyle = AppControl.TextStyle.Style1;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Border3DStyle = AppControl.MyPanel.BorderMode.RoundFlat;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.txt_Ft);
            this.myPanel1.Controls.Add(this.lbl_Ft);
            this.myPanel1.Location = new System.Drawing.Point(5, 71);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(148, 17);
            this.myPanel1.TabIndex = 10;
            // 
            // txt_Ft
            // 
            this.txt_Ft.AutoSize = true;
            this.txt_Ft.BackColor = System.Drawing.Color.Transparent;
            this.txt_Ft.Dock = System.Windows.Forms.DockStyle.Left;
            this.txt_Ft.Increment = 0.1F;
            this.txt_Ft.Location = new System.Drawing.Point(34, 1);
            this.txt_Ft.MaxValue = 22.31F;
            this.txt_Ft.MinValue = 0F;
            this.txt_Ft.Name = "txt_Ft";
            this.txt_Ft.Places = 2;
            this.txt_Ft.ReadOnly = false;
            this.txt_Ft.ShowBorder = false;
            this.txt_Ft.ShowDownButton = false;
            this.txt_Ft.ShowUpDown = false;
            this.txt_Ft.Size = new System.Drawing.Size(75, 14);
            this.txt_Ft.TabIndex = 9;
            this.txt_Ft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_Ft.Unit = "ft";
            this.txt_Ft.Value = 0F;
            // 
            // lbl_Ft
            // 
            this.lbl_Ft.AutoSize = true;
            this.lbl_Ft.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Ft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_Ft.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Ft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(211)))), ((int)(((byte)(218)))));
            this.lbl_Ft.Location = new System.Drawing.Point(1, 1);
            this.lbl_Ft.Name = "lbl_Ft";
            this.lbl_Ft.Size = new System.Drawing.Size(33, 12);
            this.lbl_Ft.TabIndex = 2;
            this.lbl_Ft.Text = "FT :";
            this.lbl_Ft.TextStyle = AppControl.TextStyle.Style1;
            // 
            // MyDelayView
            // 
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Name = "MyDelayView";
            this.Size = new System.Drawing.Size(166, 97);
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel2.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private AppControl.MyPanel myPanel1;
        private AppControl.MyLable lbl_Ft;
        private AppControl.MyUpDownText txt_Ft;
        private AppControl.MyPanel myPanel2;
        private AppControl.MyUpDownText txt_Cm;
        private AppControl.MyLable lbl_Cm;
        private AppControl.MyPanel myPanel3;
        private AppControl.MyUpDownText txt_Ms;
        private AppControl.MyLable lbl_Ms;
    }
}
