// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the Resizer ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Lacks the ComImport, Guid and DispId attributes a type-library import attaches, so a live
    /// Resizer control cannot be reached through it.
    /// </summary>
    public interface _DResizer
    {
        uint BackColor { get; set; }
        int hWnd { get; set; }
        int VScrollLargeChange { get; set; }
        int VScrollSmallChange { get; set; }
        int VScrollPosition { get; set; }
        int VScrollMaximum { get; set; }
        int HScrollLargeChange { get; set; }
        int HScrollSmallChange { get; set; }
        int HScrollPosition { get; set; }
        int HScrollMaximum { get; set; }
        stdole.StdPicture MouseIcon { get; set; }
        ResizerBorderStyle BorderStyle { get; set; }
        bool AutoSize { get; set; }
        bool ShowSizeIcon { get; set; }
        int ClientMinWidth { get; set; }
        int ClientMinHeight { get; set; }
        int ClientMaxWidth { get; set; }
        int ClientMaxHeight { get; set; }
        void AddControl(string name, int x, int y, int width, int height);
        void AboutBox();
    }

    public interface _DResizerEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void DblClick();
        void VScroll();
        void HScroll();
        void MouseWheel(short zDelta);
    }
}
