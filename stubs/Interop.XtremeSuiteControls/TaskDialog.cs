// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the TaskDialog ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DTaskDialog
    {
        void AboutBox();
    }

    public interface _DTaskDialogEvents
    {
        void ButtonClicked(int id, ref object closeDialog);
        void HyperlinkClicked(string uRL);
        void RadioButtonClicked(int id);
        void VerificationClicked(bool @checked);
        void ExpandButtonClicked(bool expanded);
        void Timer(int milliSeconds, ref object reset);
        void Constructed();
        void InputBoxChanged();
    }
}
