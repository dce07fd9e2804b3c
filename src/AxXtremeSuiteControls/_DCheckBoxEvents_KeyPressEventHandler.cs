/*
 * Signature of AxCheckBox.KeyPressEvent handlers: a sender plus key-press arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_KeyPressEventHandler(object sender, _DCheckBoxEvents_KeyPressEvent e);
}
