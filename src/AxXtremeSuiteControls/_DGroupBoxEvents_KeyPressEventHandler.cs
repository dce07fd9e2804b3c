/*
 * Delegate signature taking a sender and a group box KeyPress argument.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DGroupBoxEvents_KeyPressEventHandler(object sender, _DGroupBoxEvents_KeyPressEvent e);
}
