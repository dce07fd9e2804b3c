// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the RadioButton ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Unlike the interface a type-library import generates, this one carries no ComImport, Guid or
    /// DispId attributes, so it cannot bind to a live control.
    /// </summary>
    public interface _DRadioButton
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
        AlignmentStyle TextAlignment { get; set; }
        bool MultiLine { get; set; }
        bool Value { get; set; }
        bool RightToLeft { get; set; }
        bool EnableMarkup { get; set; }
        bool DrawFocusRect { get; set; }
        CheckAlignment Alignment { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        string ControlToolTip { get; set; }
        MarkupContext MarkupContext { get; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DRadioButtonEvents
    {
        void Click();
        void DblClick();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
    }
}
