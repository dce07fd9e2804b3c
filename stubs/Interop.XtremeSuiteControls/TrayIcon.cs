// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the TrayIcon ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DTrayIcon
    {
        string Text { get; set; }
        stdole.StdPicture Icon { get; set; }
        void ShowBalloonTip(int timeout, string tipTitle, string tipText, int tipIcon);
        void MinimizeToTray(int hWnd);
        void MaximizeFromTray(int hWnd);
        void AboutBox();
    }

    public interface _DTrayIconEvents
    {
        void BalloonTipShown();
        void BalloonTipClosed();
        void BalloonTipClicked();
        void DblClick();
        void Click();
        void MouseUp(short button, short shift, int x, int y);
        void MouseDown(short button, short shift, int x, int y);
    }
}
