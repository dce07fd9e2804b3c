/*
 * Signature of AxCheckBox.MouseMoveEvent handlers: a sender plus mouse-move arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_MouseMoveEventHandler(object sender, _DCheckBoxEvents_MouseMoveEvent e);
}
