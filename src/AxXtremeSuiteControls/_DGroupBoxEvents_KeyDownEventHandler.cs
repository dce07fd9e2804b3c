/*
 * Signature taking a sender and a _DGroupBoxEvents_KeyDownEvent argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DGroupBoxEvents_KeyDownEventHandler(object sender, _DGroupBoxEvents_KeyDownEvent e);
}
