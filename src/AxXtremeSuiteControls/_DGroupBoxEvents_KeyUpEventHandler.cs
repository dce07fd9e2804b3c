/*
 * Delegate signature taking a sender and a group box KeyUp argument.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DGroupBoxEvents_KeyUpEventHandler(object sender, _DGroupBoxEvents_KeyUpEvent e);
}
