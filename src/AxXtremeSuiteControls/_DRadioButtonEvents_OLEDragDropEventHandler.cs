/*
 * Handler signature for AxRadioButton.OLEDragDrop, taking sender and drop argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_OLEDragDropEventHandler(object sender, _DRadioButtonEvents_OLEDragDropEvent e);
}
