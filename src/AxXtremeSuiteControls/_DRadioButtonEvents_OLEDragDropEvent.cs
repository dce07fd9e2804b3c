/*
 * Carries the data object, effect and mouse state of a radio button drop. Every field is public
 * and writable, and the constructor stores each argument unchanged, null data included.
 */
namespace AxXtremeSuiteControls
{
    public class _DRadioButtonEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DRadioButtonEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
