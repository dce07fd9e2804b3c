/*
 * Delegate signature taking a sender and a group box MouseDown argument.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DGroupBoxEvents_MouseDownEventHandler(object sender, _DGroupBoxEvents_MouseDownEvent e);
}
