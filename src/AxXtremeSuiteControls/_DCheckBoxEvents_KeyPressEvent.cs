/*
 * Writable holder for AxCheckBox.KeyPressEvent's keyAscii value, set by the constructor.
 */
namespace AxXtremeSuiteControls
{

    public class _DCheckBoxEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DCheckBoxEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }

    }
}
