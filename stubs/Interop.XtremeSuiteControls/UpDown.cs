// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the UpDown ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DUpDown
    {
        int Value { get; set; }
        int Min { get; set; }
        int Max { get; set; }
        int Increment { get; set; }
        UpDownOrientation Orientation { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        bool Enabled { get; set; }
        bool AutoBuddy { get; set; }
        string BuddyControl { get; set; }
        string BuddyProperty { get; set; }
        bool SyncBuddy { get; set; }
        UpDownAlignment Alignment { get; set; }
        string ControlToolTip { get; set; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DUpDownEvents
    {
        void UpClick();
        void DownClick();
        void Change();
    }
}
