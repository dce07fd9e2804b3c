// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the CheckBox ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DCheckBox
    {
        void AboutBox();
    }

    public interface _DCheckBoxEvents
    {
        void Click();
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
