namespace AppClient
{
    /// <summary>
    /// 输出均衡: EQ page of the outputs, shown by the head button PEQ while AppCommon.ShowInEq is
    /// false.
    /// </summary>
    public partial class Frm009 : BaseForm, IForm, ILangForm
    {
        public Frm009()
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
