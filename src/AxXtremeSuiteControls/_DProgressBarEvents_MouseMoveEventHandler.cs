/*
 * Delegate signature taking a sender and a progress bar MouseMove argument.
 */
namespace AxXtremeSuiteControls
{
	public delegate void _DProgressBarEvents_MouseMoveEventHandler(object sender, _DProgressBarEvents_MouseMoveEvent e);
}
