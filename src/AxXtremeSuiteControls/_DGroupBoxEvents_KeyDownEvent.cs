/*
 * Mutable argument for the group box KeyDown event; handlers may change keyCode, and the sink
 * copies it back.
 */
namespace AxXtremeSuiteControls
{

    public class _DGroupBoxEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DGroupBoxEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }

    }
}
