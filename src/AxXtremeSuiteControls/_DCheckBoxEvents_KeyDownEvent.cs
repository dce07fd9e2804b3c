/*
 * Writable key-down arguments for AxCheckBox.KeyDownEvent, holding the key code and shift state
 * copied in by the constructor.
 */
namespace AxXtremeSuiteControls
{

    public class _DCheckBoxEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DCheckBoxEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }

    }
}
