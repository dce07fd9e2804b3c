/*
 * Forwards tab control COM events to the RaiseOn methods of the AxTabControl that owns this sink,
 * always with that control as sender. The item events pass a tab item object one way.
 * BeforeItemClick returns a bool cancel flag, and the two drag events return effect, through their
 * ref parameters once handlers finish.
 */
namespace AxXtremeSuiteControls
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM sees this sink only as the tab control event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTabControlEventMulticaster : XtremeSuiteControls._DTabControlEvents
    {
        private AxTabControl parent;

        public AxTabControlEventMulticaster(AxTabControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Hands handlers the newly selected item; nothing is returned to the control.
        /// </summary>
        public virtual void SelectedChanged(XtremeSuiteControls.TabControlItem item)
        {
            _DTabControlEvents_SelectedChangedEvent e = new _DTabControlEvents_SelectedChangedEvent(item);
            parent.RaiseOnSelectedChanged(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DTabControlEvents_MouseUpEvent e = new _DTabControlEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Here button is an int identifying the navigate button, unlike the short mouse button in
        /// the mouse events.
        /// </summary>
        public virtual void NavigateButtonClick(int button)
        {
            _DTabControlEvents_NavigateButtonClickEvent e = new _DTabControlEvents_NavigateButtonClickEvent(button);
            parent.RaiseOnNavigateButtonClick(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DTabControlEvents_MouseMoveEvent e = new _DTabControlEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        /// <summary>
        /// cancel is a bool here, unlike the short flag in the list view's label events; the
        /// handler's final value goes back to the control.
        /// </summary>
        public virtual void BeforeItemClick(XtremeSuiteControls.TabControlItem item, ref bool cancel)
        {
            _DTabControlEvents_BeforeItemClickEvent e = new _DTabControlEvents_BeforeItemClickEvent(item, cancel);
            parent.RaiseOnBeforeItemClick(parent, e);
            cancel = e.cancel;
        }

        /// <summary>
        /// Only effect is written back after the handlers return.
        /// </summary>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DTabControlEvents_OLEDragOverEvent e = new _DTabControlEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            parent.RaiseOnOLEDragOver(parent, e);
            effect = e.effect;
        }

        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DTabControlEvents_OLEDragDropEvent e = new _DTabControlEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            parent.RaiseOnOLEDragDrop(parent, e);
            effect = e.effect;
        }

        /// <summary>
        /// Passes the item whose position changed; no value is returned.
        /// </summary>
        public virtual void ItemOrderChanged(XtremeSuiteControls.TabControlItem item)
        {
            _DTabControlEvents_ItemOrderChangedEvent e = new _DTabControlEvents_ItemOrderChangedEvent(item);
            parent.RaiseOnItemOrderChanged(parent, e);
        }

        /// <summary>
        /// The double-clicked item is passed one way, with no ref parameter.
        /// </summary>
        public virtual void ItemDblClick(XtremeSuiteControls.TabControlItem item)
        {
            _DTabControlEvents_ItemDblClickEvent e = new _DTabControlEvents_ItemDblClickEvent(item);
            parent.RaiseOnItemDblClick(parent, e);
        }
    }
}
