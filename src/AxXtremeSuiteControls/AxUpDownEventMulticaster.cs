/*
 * Receives the up-down control's COM callbacks for _DUpDownEvents and forwards each to the owning
 * AxUpDown through its internal Raise methods. Each callback passes the parent as sender with a
 * new empty EventArgs, since none of these three events carries data.
 */
using System;
using System.Runtime.InteropServices;

namespace AxXtremeSuiteControls
{
    /// <summary>
    /// AxUpDownEventMulticaster
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxUpDownEventMulticaster : XtremeSuiteControls._DUpDownEvents
    {
        /// <summary>
        /// Set once by the constructor and used as both call target and sender.
        /// </summary>
        private AxUpDown parent;

        public AxUpDownEventMulticaster(AxUpDown parent) {
            this.parent = parent;
        }

        /// <summary>
        /// UpClick
        /// </summary>
        public virtual void UpClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUpClick(parent, e);
        }
        /// <summary>
        /// DownClick
        /// </summary>
        public virtual void DownClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDownClick(parent, e);
        }
        /// <summary>
        /// Change
        /// </summary>
        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
    }
}
