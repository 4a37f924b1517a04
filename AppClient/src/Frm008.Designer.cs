namespace AppClient
{
    partial class Frm008
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Frm009 builds the controls and the scaling; this only names the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm008
            // 
            this.Name = "Frm008";
            this.Text = "Frm008";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
