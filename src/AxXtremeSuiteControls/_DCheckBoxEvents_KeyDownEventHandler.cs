/*
 * Signature of AxCheckBox.KeyDownEvent handlers: a sender plus key-down arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_KeyDownEventHandler(object sender, _DCheckBoxEvents_KeyDownEvent e);
}
