using ICSharpCode.SharpDevelop.Gui;

namespace TelnoRio
{
    /// <summary>
    /// 工作台上 TelnoRio 的视图和属性面板
    /// </summary>
    public static class TelnoRioService
    {
        /// <summary>
        /// The workbench's active view, or null when it is not a TelnoRioView.
        /// </summary>
        public static TelnoRioView GetTelnoRioView()
        {
            return WorkbenchSingleton.Workbench.ActiveViewContent as TelnoRioView;
        }

        public static void FlashProgressBar()
        {
            StatusBarService.ShowProgress();
            StatusBarService.HideProgress();
        }

        public static TelnoRioPropertyPad GetKsPropertyPad()
        {
            return (TelnoRioPropertyPad)WorkbenchSingleton.Workbench.GetPad(typeof(TelnoRioPropertyPad)).PadContent;
        }
    }
}
