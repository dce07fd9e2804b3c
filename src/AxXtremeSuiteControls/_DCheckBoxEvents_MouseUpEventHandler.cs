/*
 * Signature of AxCheckBox.MouseUpEvent handlers: a sender plus mouse-up arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_MouseUpEventHandler(object sender, _DCheckBoxEvents_MouseUpEvent e);
}
