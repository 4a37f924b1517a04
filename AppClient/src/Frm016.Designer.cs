namespace DevOperate.ST1688A2
{
    partial class Frm016
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm016
            // 
            this.Name = "Frm016";
            this.Text = "Frm016";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
