/*
 * Writable key-up arguments for AxCheckBox.KeyUpEvent, holding the key code and shift state copied
 * in by the constructor.
 */
namespace AxXtremeSuiteControls
{

    public class _DCheckBoxEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DCheckBoxEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }

    }
}
