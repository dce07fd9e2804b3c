/*
 * Argument object for key-press notifications, holding one short character code.
 */
namespace AxXtremeSuiteControls
{
    public class _DRadioButtonEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DRadioButtonEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
}
