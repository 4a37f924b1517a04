namespace AppClient
{
    /// <summary>
    /// 页面接口: a page that shows the current device row (CSysMess.CurDevRow). FrmMain calls both
    /// members on every page after a device is set up or read, and RefreshForm before it shows a
    /// page.
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// 初始化参数: ranges, visible channels and values from the current device row.
        /// </summary>
        void InitiParam();

        /// <summary>
        /// 刷新窗体: shows the current values of the device row.
        /// </summary>
        void RefreshForm();
    }
}
