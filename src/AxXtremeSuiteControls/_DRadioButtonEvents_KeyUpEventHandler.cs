/*
 * Handler signature for AxRadioButton.KeyUpEvent, taking sender and argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_KeyUpEventHandler(object sender, _DRadioButtonEvents_KeyUpEvent e);
}
