// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the Label ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DLabel
    {
        uint BackColor { get; set; }
        string Caption { get; set; }
        bool Enabled { get; set; }
        stdole.StdFont Font { get; set; }
        uint ForeColor { get; set; }
        AlignmentStyle Alignment { get; set; }
        bool Transparent { get; set; }
        bool UseMnemonic { get; set; }
        bool WordWrap { get; set; }
        bool RightToLeft { get; set; }
        bool AutoEllipsis { get; set; }
        bool AutoSize { get; set; }
        ImageManagerIcon Icon { get; set; }
        bool EnableMarkup { get; set; }
        string ControlToolTip { get; set; }
        MarkupContext MarkupContext { get; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DLabelEvents
    {
        void Click();
        void DblClick();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
    }
}
