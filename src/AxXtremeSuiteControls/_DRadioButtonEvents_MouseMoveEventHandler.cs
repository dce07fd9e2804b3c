/*
 * Handler signature for AxRadioButton.MouseMoveEvent, taking sender and argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_MouseMoveEventHandler(object sender, _DRadioButtonEvents_MouseMoveEvent e);
}
