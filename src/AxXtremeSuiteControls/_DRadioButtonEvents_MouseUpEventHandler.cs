/*
 * Handler signature for AxRadioButton.MouseUpEvent, taking sender and argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_MouseUpEventHandler(object sender, _DRadioButtonEvents_MouseUpEvent e);
}
