/*
 * Has the same fields as the radio button drop arguments plus state, for a drag-over. Every field
 * is public and writable, and the constructor copies each argument in unchanged, without checks.
 */
namespace AxXtremeSuiteControls
{
    public class _DRadioButtonEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DRadioButtonEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
}
