/*
 * Sends one text to one place chosen by a Msg value: the status bar, the log, or an information,
 * warning or error message box. A Msg value with no case here shows nothing and does not throw.
 */
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;

namespace TelnoRio
{
    /// <summary>
    /// 消息：状态栏、日志或消息框
    /// </summary>
    public static class MsgBox
    {
        public static void Show(string s, Msg msg)
        {
            switch (msg)
            {
            case Msg.Status:
                StatusBarService.SetMessage(s);
                break;
            case Msg.Log:
                LoggingService.Info(s);
                break;
            case Msg.Info:
                MessageService.ShowMessage(s);
                break;
            case Msg.Warning:
                MessageService.ShowWarning(s);
                break;
            case Msg.Error:
                MessageService.ShowError(s);
                break;
            }
        }
    }
}
