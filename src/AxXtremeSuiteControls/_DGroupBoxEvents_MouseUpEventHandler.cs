/*
 * Delegate signature taking a sender and a group box MouseUp argument.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DGroupBoxEvents_MouseUpEventHandler(object sender, _DGroupBoxEvents_MouseUpEvent e);
}
