// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the ScrollBar ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DScrollBar
    {
        bool AutoSize { get; set; }
        int Value { get; set; }
        int _Value { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        int SmallChange { get; set; }
        int LargeChange { get; set; }
        ScrollBarOrientation Orientation { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        string ControlToolTip { get; set; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DScrollBarEvents
    {
        void Change();
        void Scroll();
    }
}
