// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the DateTimePicker ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DDateTimePicker
    {
        object Value { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        bool CheckBox { get; set; }
        string CustomFormat { get; set; }
        DateTimeFormat Format { get; set; }
        System.DateTime MaxDate { get; set; }
        System.DateTime MinDate { get; set; }
        bool UpDown { get; set; }
        int Year { get; set; }
        int Month { get; set; }
        int Day { get; set; }
        int Hour { get; set; }
        int Minute { get; set; }
        int Second { get; set; }
        string ControlToolTip { get; set; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DDateTimePickerEvents
    {
        void Change();
        void DropDown();
        void CloseUp();
        void DblClick();
    }
}
