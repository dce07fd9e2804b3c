/*
 * Argument object for key-down notifications, holding a key code and shift state as shorts.
 */
namespace AxXtremeSuiteControls
{
    public class _DRadioButtonEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DRadioButtonEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
