/*
 * Handler signature for AxRadioButton.KeyDownEvent, taking sender and argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_KeyDownEventHandler(object sender, _DRadioButtonEvents_KeyDownEvent e);
}
