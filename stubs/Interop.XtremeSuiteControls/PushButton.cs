// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the PushButton ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// The interop assembly gives this dispinterface a Guid and each member a DispId. This stub
    /// declares no COM attributes, so only names and signatures match.
    /// </summary>
    public interface _DPushButton
    {
        bool Value { get; set; }
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool Default { get; set; }
        bool Transparent { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        AlignmentStyle TextAlignment { get; set; }
        bool MultiLine { get; set; }
        bool Checked { get; set; }
        stdole.StdPicture Picture { get; set; }
        ImageManagerIcon Icon { get; set; }
        bool RightToLeft { get; set; }
        AlignmentStyle ImageAlignment { get; set; }
        TextImageRelationStyle TextImageRelation { get; set; }
        int ImageGap { get; set; }
        int BorderGap { get; set; }
        PushButtonStyle Style { get; set; }
        bool EnableMarkup { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        bool DrawFocusRect { get; set; }
        string BuddyControl { get; set; }
        string ControlToolTip { get; set; }
        bool GreyDisabledPicture { get; set; }
        int MousePointer { get; set; }
        MarkupContext MarkupContext { get; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DPushButtonEvents
    {
        void Click();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void DropDown();
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
    }
}
