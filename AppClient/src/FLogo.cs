/*
 * Borderless splash form with red made transparent; the timer handler disables the timer before
 * closing so it fires only once.
 */
using System.Windows.Forms;

namespace AppClient
{
    public partial class FLogo : System.Windows.Forms.Form
    {
        public FLogo()
        {
            InitializeComponent();
        }
 

        private void myTimer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            myTimer1.Enabled = false;
            this.Close();
        }

    }
}
