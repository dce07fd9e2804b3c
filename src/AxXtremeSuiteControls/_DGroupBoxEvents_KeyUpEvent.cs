/*
 * Mutable argument for KeyUp; handlers may change keyCode, and the sink copies it back after they
 * run.
 */
namespace AxXtremeSuiteControls
{

    public class _DGroupBoxEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DGroupBoxEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }

    }
}
