// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the ProgressBar ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DProgressBar
    {
        void AboutBox();
    }

    public interface _DProgressBarEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
    }
}
