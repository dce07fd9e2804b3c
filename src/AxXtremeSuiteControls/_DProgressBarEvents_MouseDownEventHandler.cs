/*
 * Delegate signature taking a sender and a progress bar MouseDown argument.
 */
namespace AxXtremeSuiteControls
{
	public delegate void _DProgressBarEvents_MouseDownEventHandler(object sender, _DProgressBarEvents_MouseDownEvent e);
}
