/*
 * Signature of AxCheckBox.OLEDragDrop handlers: a sender plus drop arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_OLEDragDropEventHandler(object sender, _DCheckBoxEvents_OLEDragDropEvent e);
}
