/*
 * Signature of AxCheckBox.MouseDownEvent handlers: a sender plus mouse-down arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_MouseDownEventHandler(object sender, _DCheckBoxEvents_MouseDownEvent e);
}
