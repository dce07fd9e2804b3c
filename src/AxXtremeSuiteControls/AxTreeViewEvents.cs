// Type Library Wrapper 
namespace AxXtremeSuiteControls
{
	/// <summary>
	/// Carries the caller's ref cancel value into handlers. BeforeLabelEdit reads cancel back after
	/// the handlers run, so whatever a handler stores here is the value the control receives.
	/// </summary>
	public class _DTreeViewEvents_BeforeLabelEditEvent
	{
		public short cancel;
		public _DTreeViewEvents_BeforeLabelEditEvent(short cancel)
		{
			this.cancel = cancel;
		}
	}
	/// <summary>
	/// AfterLabelEdit reads both fields back. A handler can therefore replace newString as well as
	/// set cancel: setting newString to "Root" makes the caller's ref string "Root" when the
	/// callback returns.
	/// </summary>
	public class _DTreeViewEvents_AfterLabelEditEvent
	{
		public short cancel;
		public string newString;
		public _DTreeViewEvents_AfterLabelEditEvent(short cancel, string newString)
		{
			this.cancel = cancel;
			this.newString = newString;
		}
	}
	/// <summary>
	/// Holds the node passed with the callback. NodeCheck reads nothing back from this object after
	/// the handlers finish.
	/// </summary>
	public class _DTreeViewEvents_NodeCheckEvent
	{
		public XtremeSuiteControls.TreeViewNode node;
		public _DTreeViewEvents_NodeCheckEvent(XtremeSuiteControls.TreeViewNode node)
		{
			this.node = node;
		}
	}
	/// <summary>
	/// KeyDown reads keyCode back after the handlers run. shift is input only: KeyDown takes it by
	/// value, so a handler's change to shift never reaches the caller.
	/// </summary>
	public class _DTreeViewEvents_KeyDownEvent
	{
		public short keyCode;
		public short shift;
		public _DTreeViewEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// The keyAscii field is returned through KeyPress's ref parameter. If a handler writes 0 here,
	/// the caller receives 0 in place of the key it sent.
	/// </summary>
	public class _DTreeViewEvents_KeyPressEvent
	{
		public short keyAscii;
		public _DTreeViewEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}
	/// <summary>
	/// The same read-back rule applies as for the key-down arguments: keyCode returns to the caller
	/// and shift does not.
	/// </summary>
	public class _DTreeViewEvents_KeyUpEvent
	{
		public short keyCode;
		public short shift;
		public _DTreeViewEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}
	/// <summary>
	/// Expand, Collapse, NodeClick and Expanding each pass one node by value, and their multicaster
	/// methods copy nothing back, so these objects only carry input.
	/// </summary>
	public class _DTreeViewEvents_ExpandEvent
	{
		public XtremeSuiteControls.TreeViewNode node;
		public _DTreeViewEvents_ExpandEvent(XtremeSuiteControls.TreeViewNode node)
		{
			this.node = node;
		}
	}
	public class _DTreeViewEvents_CollapseEvent
	{
		public XtremeSuiteControls.TreeViewNode node;
		public _DTreeViewEvents_CollapseEvent(XtremeSuiteControls.TreeViewNode node)
		{
			this.node = node;
		}
	}
	public class _DTreeViewEvents_NodeClickEvent
	{
		
		public XtremeSuiteControls.TreeViewNode node;
		public _DTreeViewEvents_NodeClickEvent(XtremeSuiteControls.TreeViewNode node)
		{
			this.node = node;
		}
	}
	public class _DTreeViewEvents_ExpandingEvent
	{
		public XtremeSuiteControls.TreeViewNode node;
		public _DTreeViewEvents_ExpandingEvent(XtremeSuiteControls.TreeViewNode node)
		{
			this.node = node;
		}
	}
	/// <summary>
	/// OLEStartDrag reads both fields back. A handler may substitute a different data object or
	/// narrow allowedEffects before the caller continues.
	/// </summary>
	public class _DTreeViewEvents_OLEStartDragEvent
	{
		
		public XtremeSuiteControls.DataObject data;
		public int allowedEffects;
		public _DTreeViewEvents_OLEStartDragEvent(XtremeSuiteControls.DataObject data, int allowedEffects)
		{
			this.data = data;
			this.allowedEffects = allowedEffects;
		}
	}
	/// <summary>
	/// OLECompleteDrag returns effect to the caller through its ref parameter after the handlers
	/// have run.
	/// </summary>
	public class _DTreeViewEvents_OLECompleteDragEvent
	{
		
		public int effect;
		public _DTreeViewEvents_OLECompleteDragEvent(int effect)
		{
			this.effect = effect;
		}
	}
	/// <summary>
	/// OLEGiveFeedback returns both fields through ref parameters, so a handler can change the
	/// effect and turn defaultCursors off in the same call.
	/// </summary>
	public class _DTreeViewEvents_OLEGiveFeedbackEvent
	{
		
		public int effect;
		public bool defaultCursors;
		public _DTreeViewEvents_OLEGiveFeedbackEvent(int effect, bool defaultCursors)
		{
			this.effect = effect;
			this.defaultCursors = defaultCursors;
		}
	}
	/// <summary>
	/// OLESetData reads only dataFormat back. data is passed by value, so assigning a new object to
	/// this field has no effect on the caller.
	/// </summary>
	public class _DTreeViewEvents_OLESetDataEvent
	{
		
		public XtremeSuiteControls.DataObject data;
		public short dataFormat;
		public _DTreeViewEvents_OLESetDataEvent(XtremeSuiteControls.DataObject data, short dataFormat)
		{
			this.data = data;
			this.dataFormat = dataFormat;
		}
	}
	/// <summary>
	/// MouseDown, MouseMove and MouseUp take every argument by value and read nothing back. The
	/// button, shift and coordinates here are input only and are forwarded exactly as received.
	/// </summary>
	public class _DTreeViewEvents_MouseDownEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DTreeViewEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class _DTreeViewEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DTreeViewEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	public class _DTreeViewEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DTreeViewEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}
	/// <summary>
	/// Of these seven fields, OLEDragOver copies back only effect. Changes to data, button, shift,
	/// x, y or state are discarded when the callback returns.
	/// </summary>
	public class _DTreeViewEvents_OLEDragOverEvent
	{
		public XtremeSuiteControls.DataObject data;
		public int effect;
		public short button;
		public short shift;
		public int x;
		public int y;
		public short state;
		public _DTreeViewEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
		{
			this.data = data;
			this.effect = effect;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.state = state;
		}
	}
	/// <summary>
	/// As with drag-over, OLEDragDrop returns only effect to the caller; the other six fields flow
	/// one way.
	/// </summary>
	public class _DTreeViewEvents_OLEDragDropEvent
	{
		public XtremeSuiteControls.DataObject data;
		public int effect;
		public short button;
		public short shift;
		public int x;
		public int y;
		public _DTreeViewEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
		{
			this.data = data;
			this.effect = effect;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	
	// Handles AxTreeView's events and sends notifications up to AxTreeView's client
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxTreeViewEventMulticaster : XtremeSuiteControls._DTreeViewEvents
	{
		/// <summary>
		/// The wrapper whose RaiseOn methods every callback forwards to. It is also passed as the
		/// sender, so handlers see the wrapper, not this multicaster. Because the class interface
		/// type is None, COM reaches this object only through the events interface it implements.
		/// </summary>
		AxTreeView parent;
		/// <summary>
		/// Every callback dereferences parent without a check, so it must be non-null before the
		/// first notification arrives.
		/// </summary>
		public AxTreeViewEventMulticaster(AxTreeView parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Each callback with ref parameters follows three steps: wrap the incoming values in a
		/// fresh event object, raise the event on the parent, then copy the mutable fields back
		/// into the ref parameters. The copy-back must come after the raise, or the caller would
		/// get its original values. For example, cancel arrives as 0, a handler sets e.cancel to 1,
		/// and 1 is returned.
		/// </summary>
		public virtual void BeforeLabelEdit(ref short cancel)
		{
			_DTreeViewEvents_BeforeLabelEditEvent e = new _DTreeViewEvents_BeforeLabelEditEvent(cancel);
			parent.RaiseOnBeforeLabelEdit(parent, e);
			cancel = e.cancel;
		}
		/// <summary>
		/// If several handlers are attached, the caller receives whatever e holds once the raise
		/// returns, not any single handler's value.
		/// </summary>
		public virtual void AfterLabelEdit(ref short cancel, ref string newString)
		{
			_DTreeViewEvents_AfterLabelEditEvent e = new _DTreeViewEvents_AfterLabelEditEvent(cancel, newString);
			parent.RaiseOnAfterLabelEdit(parent, e);
			cancel = e.cancel;
			newString = e.newString;
		}
		/// <summary>
		/// The callback has no arguments, so a new empty EventArgs is created for each call;
		/// DblClick does the same.
		/// </summary>
		public virtual void CancelLabelEdit()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCancelLabelEdit(parent, e);
		}
		/// <summary>
		/// A by-value callback: the node goes out to handlers and nothing returns.
		/// </summary>
		public virtual void NodeCheck(XtremeSuiteControls.TreeViewNode node)
		{
			_DTreeViewEvents_NodeCheckEvent e = new _DTreeViewEvents_NodeCheckEvent(node);
			parent.RaiseOnNodeCheck(parent, e);
		}
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DTreeViewEvents_MouseDownEvent e = new _DTreeViewEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}
		
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DTreeViewEvents_MouseMoveEvent e = new _DTreeViewEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
		
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DTreeViewEvents_MouseUpEvent e = new _DTreeViewEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
		
		/// <summary>
		/// shift arrives by value, so only keyCode can be altered by handlers; KeyUp below behaves
		/// the same way.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DTreeViewEvents_KeyDownEvent e = new _DTreeViewEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}
		/// <summary>
		/// keyAscii is both input and output, so one handler can read the key and replace it in the
		/// same call.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			_DTreeViewEvents_KeyPressEvent e = new _DTreeViewEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DTreeViewEvents_KeyUpEvent e = new _DTreeViewEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}
		
		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDblClick(parent, e);
		}
		public virtual void Expand(XtremeSuiteControls.TreeViewNode node)
		{
			_DTreeViewEvents_ExpandEvent e = new _DTreeViewEvents_ExpandEvent(node);
			parent.RaiseOnExpand(parent, e);
		}
		public virtual void Collapse(XtremeSuiteControls.TreeViewNode node)
		{
			_DTreeViewEvents_CollapseEvent e = new _DTreeViewEvents_CollapseEvent(node);
			parent.RaiseOnCollapse(parent, e);
		}
		public virtual void NodeClick(XtremeSuiteControls.TreeViewNode node)
		{
			_DTreeViewEvents_NodeClickEvent e = new _DTreeViewEvents_NodeClickEvent(node);
			parent.RaiseOnNodeClick(parent, e);
		}
		public virtual void Expanding(XtremeSuiteControls.TreeViewNode node)
		{
			_DTreeViewEvents_ExpandingEvent e = new _DTreeViewEvents_ExpandingEvent(node);
			parent.RaiseOnExpanding(parent, e);
		}
		
		/// <summary>
		/// effect is copied back after the raise, so a handler can accept or refuse the drop
		/// position it is shown. state and the remaining drag details cannot be changed.
		/// </summary>
		public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
		{
			_DTreeViewEvents_OLEDragOverEvent e = new _DTreeViewEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
			parent.RaiseOnOLEDragOver(parent, e);
			effect = e.effect;
		}
		
		/// <summary>
		/// effect is the only drop result returned; the data object is passed by value and stays as
		/// the caller supplied it.
		/// </summary>
		public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
		{
			_DTreeViewEvents_OLEDragDropEvent e = new _DTreeViewEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
			parent.RaiseOnOLEDragDrop(parent, e);
			effect = e.effect;
		}
		
		/// <summary>
		/// Both parameters are ref, so a handler can replace the data object itself. The caller
		/// then receives e.data as it stands, null included if a handler cleared it.
		/// </summary>
		public virtual void OLEStartDrag(ref XtremeSuiteControls.DataObject data, ref int allowedEffects)
		{
			_DTreeViewEvents_OLEStartDragEvent e = new _DTreeViewEvents_OLEStartDragEvent(data, allowedEffects);
			parent.RaiseOnOLEStartDrag(parent, e);
			data = e.data;
			allowedEffects = e.allowedEffects;
		}
		/// <summary>
		/// Only effect exists here, and it round-trips through the event object like the other ref
		/// callbacks.
		/// </summary>
		public virtual void OLECompleteDrag(ref int effect)
		{
			_DTreeViewEvents_OLECompleteDragEvent e = new _DTreeViewEvents_OLECompleteDragEvent(effect);
			parent.RaiseOnOLECompleteDrag(parent, e);
			effect = e.effect;
		}
		/// <summary>
		/// Both values are copied back in the order effect, then defaultCursors; neither assignment
		/// depends on the other.
		/// </summary>
		public virtual void OLEGiveFeedback(ref int effect, ref bool defaultCursors)
		{
			_DTreeViewEvents_OLEGiveFeedbackEvent e = new _DTreeViewEvents_OLEGiveFeedbackEvent(effect, defaultCursors);
			parent.RaiseOnOLEGiveFeedback(parent, e);
			effect = e.effect;
			defaultCursors = e.defaultCursors;
		}
		/// <summary>
		/// data reaches handlers for filling, but only dataFormat is written back to the caller.
		/// </summary>
		public virtual void OLESetData(XtremeSuiteControls.DataObject data, ref short dataFormat)
		{
			_DTreeViewEvents_OLESetDataEvent e = new _DTreeViewEvents_OLESetDataEvent(data, dataFormat);
			parent.RaiseOnOLESetData(parent, e);
			dataFormat = e.dataFormat;
		}	
	}

	/// <summary>
	/// Handler signatures for the events the parent raises. Each receives the parent as sender and
	/// the matching event object, whose public fields a handler may change wherever the multicaster
	/// copies them back.
	/// </summary>
	public delegate void _DTreeViewEvents_BeforeLabelEditEventHandler(object sender, _DTreeViewEvents_BeforeLabelEditEvent e);
	public delegate void _DTreeViewEvents_AfterLabelEditEventHandler(object sender, _DTreeViewEvents_AfterLabelEditEvent e);
	public delegate void _DTreeViewEvents_NodeCheckEventHandler(object sender, _DTreeViewEvents_NodeCheckEvent e);
	public delegate void _DTreeViewEvents_MouseDownEventHandler(object sender, _DTreeViewEvents_MouseDownEvent e);
	public delegate void _DTreeViewEvents_MouseMoveEventHandler(object sender, _DTreeViewEvents_MouseMoveEvent e);
	public delegate void _DTreeViewEvents_MouseUpEventHandler(object sender, _DTreeViewEvents_MouseUpEvent e);
	public delegate void _DTreeViewEvents_KeyDownEventHandler(object sender, _DTreeViewEvents_KeyDownEvent e);
	public delegate void _DTreeViewEvents_KeyPressEventHandler(object sender, _DTreeViewEvents_KeyPressEvent e);
	public delegate void _DTreeViewEvents_KeyUpEventHandler(object sender, _DTreeViewEvents_KeyUpEvent e);
	public delegate void _DTreeViewEvents_ExpandEventHandler(object sender, _DTreeViewEvents_ExpandEvent e);
	public delegate void _DTreeViewEvents_CollapseEventHandler(object sender, _DTreeViewEvents_CollapseEvent e);
	public delegate void _DTreeViewEvents_NodeClickEventHandler(object sender, _DTreeViewEvents_NodeClickEvent e);
	public delegate void _DTreeViewEvents_ExpandingEventHandler(object sender, _DTreeViewEvents_ExpandingEvent e);
	public delegate void _DTreeViewEvents_OLEDragOverEventHandler(object sender, _DTreeViewEvents_OLEDragOverEvent e);
	public delegate void _DTreeViewEvents_OLEDragDropEventHandler(object sender, _DTreeViewEvents_OLEDragDropEvent e);
	public delegate void _DTreeViewEvents_OLEStartDragEventHandler(object sender, _DTreeViewEvents_OLEStartDragEvent e);
	public delegate void _DTreeViewEvents_OLECompleteDragEventHandler(object sender, _DTreeViewEvents_OLECompleteDragEvent e);
	public delegate void _DTreeViewEvents_OLEGiveFeedbackEventHandler(object sender, _DTreeViewEvents_OLEGiveFeedbackEvent e);
	public delegate void _DTreeViewEvents_OLESetDataEventHandler(object sender, _DTreeViewEvents_OLESetDataEvent e);
}
