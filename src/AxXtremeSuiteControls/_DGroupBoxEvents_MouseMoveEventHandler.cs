/*
 * Delegate signature taking a sender and a group box MouseMove argument.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DGroupBoxEvents_MouseMoveEventHandler(object sender, _DGroupBoxEvents_MouseMoveEvent e);
}
