using AppClient;

namespace DevOperate.ST1688A2
{
    /// <summary>
    /// 压限: limiter and compressor page of the 4-output product, hosted by Frm010 (the Limit
    /// page).
    /// </summary>
    public partial class Frm016 : BaseForm, IForm, ILangForm
    {
        public Frm016()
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
