// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the GroupBox ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DGroupBox
    {
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool Transparent { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        GroupBoxBorderStyle BorderStyle { get; set; }
        bool RightToLeft { get; set; }
        void AboutBox();
    }

    public interface _DGroupBoxEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
    }
}
