using AppClient;

namespace DevOperate.ST1688A1
{
    /// <summary>
    /// 压限: limiter and compressor page of the 8-output products, hosted by Frm010 (the Limit
    /// page).
    /// </summary>
    public partial class Frm015 : BaseForm, IForm, ILangForm
    {
        public Frm015()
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
