/*
 * Handler signature for AxRadioButton.MouseDownEvent, taking sender and argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_MouseDownEventHandler(object sender, _DRadioButtonEvents_MouseDownEvent e);
}
