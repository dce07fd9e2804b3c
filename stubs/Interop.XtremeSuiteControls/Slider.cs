// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the Slider ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DSlider
    {
        int Value { get; set; }
        int Min { get; set; }
        int Max { get; set; }
        int SmallChange { get; set; }
        int LargeChange { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        SliderOrientation Orientation { get; set; }
        SliderTickStyle TickStyle { get; set; }
        int TickFrequency { get; set; }
        bool SelectRange { get; set; }
        int SelStart { get; set; }
        int SelLength { get; set; }
        bool ShowTooltips { get; set; }
        string ControlToolTip { get; set; }
        ToolTipContext ToolTipContext { get; }
        void AboutBox();
    }

    public interface _DSliderEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void Click();
        void Scroll();
        void Change();
    }
}
