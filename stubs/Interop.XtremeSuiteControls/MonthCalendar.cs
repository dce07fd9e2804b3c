// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the MonthCalendar ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Unlike the interop type, which carries a Guid and DispIds for COM, this interface has no COM
    /// attributes.
    /// </summary>
    public interface _DMonthCalendar
    {
        System.DateTime Value { get; set; }
        stdole.StdFont Font { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool AutoSize { get; set; }
        System.DateTime MinDate { get; set; }
        System.DateTime MaxDate { get; set; }
        int MaxSelCount { get; set; }
        int MonthColumns { get; set; }
        int MonthRows { get; set; }
        bool MultiSelect { get; set; }
        bool ShowToday { get; set; }
        bool ShowWeekNumbers { get; set; }
        int StartOfWeek { get; set; }
        System.DateTime SelStart { get; set; }
        System.DateTime SelEnd { get; set; }
        int Day { get; set; }
        int Month { get; set; }
        int Year { get; set; }
        void AboutBox();
    }

    public interface _DMonthCalendarEvents
    {
        void SelChange(System.DateTime startDate, System.DateTime endDate, ref bool cancel);
        void DateClick(System.DateTime dateClicked);
        void DblClick();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void Click();
    }
}
