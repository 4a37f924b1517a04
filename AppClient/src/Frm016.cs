using DevOperate.ST1688A1;

namespace DevOperate.ST1688A2
{
    /// <summary>
    /// 压限: limiter and compressor page of the 4-output product, hosted by Frm010 (the Limit
    /// page). It is Frm015 cut after its fourth strip; Frm015 drops the strips of the outputs the
    /// device lacks.
    /// </summary>
    public partial class Frm016 : Frm015
    {
        public Frm016()
        {
            InitializeComponent();
            // Set from the strip, so the width follows the strips however the form is scaled.
            Width = Controls["Out3"].Right;
        }
    }
}
