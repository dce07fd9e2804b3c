/*
 * Delegate signature taking a sender and a progress bar MouseUp argument.
 */
namespace AxXtremeSuiteControls
{
	public delegate void _DProgressBarEvents_MouseUpEventHandler(object sender, _DProgressBarEvents_MouseUpEvent e);
}
