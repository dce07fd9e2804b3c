/*
 * Argument for KeyPress; a handler may overwrite keyAscii, which the sink returns to the caller.
 */
namespace AxXtremeSuiteControls
{

    public class _DGroupBoxEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DGroupBoxEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }

    }
}
