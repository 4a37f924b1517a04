namespace AppClient
{
    /// <summary>
    /// 输入均衡: EQ page of the inputs, shown by the head button PEQ while AppCommon.ShowInEq is true.
    /// </summary>
    public partial class Frm008 : BaseForm, IForm, ILangForm
    {
        public Frm008()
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
