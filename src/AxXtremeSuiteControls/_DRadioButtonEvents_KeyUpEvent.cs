/*
 * Argument object for key-release notifications, with the same key code and shift fields.
 */
namespace AxXtremeSuiteControls
{
    public class _DRadioButtonEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DRadioButtonEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
