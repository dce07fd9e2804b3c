/*
 * Handler signature for AxRadioButton.KeyPressEvent, taking sender and argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_KeyPressEventHandler(object sender, _DRadioButtonEvents_KeyPressEvent e);
}
