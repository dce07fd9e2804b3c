/*
 * Handler signature for AxRadioButton.OLEDragOver, taking sender and drag-over argument object.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DRadioButtonEvents_OLEDragOverEventHandler(object sender, _DRadioButtonEvents_OLEDragOverEvent e);
}
