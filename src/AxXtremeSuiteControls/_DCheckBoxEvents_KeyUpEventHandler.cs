/*
 * Signature of AxCheckBox.KeyUpEvent handlers: a sender plus key-up arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_KeyUpEventHandler(object sender, _DCheckBoxEvents_KeyUpEvent e);
}
