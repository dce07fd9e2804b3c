/*
 * Carries the combo box's COM events into .NET. AxComboBoxEventMulticaster implements the COM
 * event interface, wraps each call's arguments in one of the small event classes below, and passes
 * them to the parent AxComboBox's raise methods. For the key events that pass a value by ref,
 * whatever value a handler leaves in the event object is written back, so a handler can change the
 * key the control sees.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;
    
    public class _DComboBoxEvents_KeyDownEvent
    {
        
        public short keyCode;
        
        public short shift;
        
        public _DComboBoxEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    public class _DComboBoxEvents_KeyPressEvent
    {
        
        public short keyAscii;
        
        public _DComboBoxEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
    
    public class _DComboBoxEvents_KeyUpEvent
    {
        
        public short keyCode;
        
        public short shift;
        
        public _DComboBoxEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented _DComboBoxEvents interface, with
    /// no generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxComboBoxEventMulticaster : XtremeSuiteControls._DComboBoxEvents
    {
        
        private AxComboBox parent;
        
        public AxComboBoxEventMulticaster(AxComboBox parent)
        {
            this.parent = parent;
        }
        
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(parent, e);
        }
        
        /// <summary>
        /// Only keyCode goes back to the control. shift is passed by value, so a handler's change
        /// to e.shift is dropped when this method returns.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DComboBoxEvents_KeyDownEvent e = new _DComboBoxEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// If a handler changes e.keyAscii from 97 to 65, the control receives 65 through the ref
        /// parameter once the raise call returns.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            _DComboBoxEvents_KeyPressEvent e = new _DComboBoxEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Same write-back rule as KeyDown: keyCode is returned to the control and shift is not.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DComboBoxEvents_KeyUpEvent e = new _DComboBoxEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        public virtual void Change()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnChange(parent, e);
        }
        
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void DropDown()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDropDown(parent, e);
        }
    }

    public delegate void _DComboBoxEvents_KeyDownEventHandler(object sender, _DComboBoxEvents_KeyDownEvent e);
    public delegate void _DComboBoxEvents_KeyPressEventHandler(object sender, _DComboBoxEvents_KeyPressEvent e);
    public delegate void _DComboBoxEvents_KeyUpEventHandler(object sender, _DComboBoxEvents_KeyUpEvent e);
}
