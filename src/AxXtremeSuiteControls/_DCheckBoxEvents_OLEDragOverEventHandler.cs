/*
 * Signature of AxCheckBox.OLEDragOver handlers: a sender plus drag-over arguments.
 */
namespace AxXtremeSuiteControls
{
    public delegate void _DCheckBoxEvents_OLEDragOverEventHandler(object sender, _DCheckBoxEvents_OLEDragOverEvent e);
}
