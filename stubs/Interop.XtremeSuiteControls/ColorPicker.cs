// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the ColorPicker ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DColorPicker
    {
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool Transparent { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        uint SelectedColor { get; set; }
        uint DefaultColor { get; set; }
        bool ShowAutomaticColor { get; set; }
        bool ShowMoreColors { get; set; }
        string ControlToolTip { get; set; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DColorPickerEvents
    {
        void Click();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
    }
}
