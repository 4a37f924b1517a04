namespace AppClient
{
    /// <summary>
    /// 输出增益: gain page of the outputs, shown by the head button Gain while AppCommon.ShowInGain
    /// is false and by Frm002's OUT button.
    /// </summary>
    public partial class Frm003 : BaseForm, IForm, ILangForm
    {
        public Frm003()
        {
            InitializeComponent();
        }

        public void InitiParam()
        {
        }

        public void RefreshForm()
        {
        }

        public void SetLanguage()
        {
            AppCommon.SetText(this);
        }
    }
}
