using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeSuiteControls
{
    [DefaultProperty("Value"), DesignTimeVisible(true), AxHost.Clsid("{157ea082-d285-4951-b0f8-e3a844a2d1a0}"), DefaultEvent("DropDown")]
    public class AxPushButton : AxHost
    {
        private XtremeSuiteControls._DPushButton ocx;
        private AxPushButtonEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
        private EventHandler clickEvent;
        private _DPushButtonEvents_MouseDownEventHandler mouseDownEvent;
        private _DPushButtonEvents_MouseMoveEventHandler mouseMoveEvent;
        private _DPushButtonEvents_MouseUpEventHandler mouseUpEvent;
        private _DPushButtonEvents_KeyDownEventHandler keyDownEvent;
        private _DPushButtonEvents_KeyPressEventHandler keyPressEvent;
        private _DPushButtonEvents_KeyUpEventHandler keyUpEvent;
        private EventHandler dropDownEvent;
        private _DPushButtonEvents_OLEDragOverEventHandler oleDragOverEvent;
        private _DPushButtonEvents_OLEDragDropEventHandler oleDragDropEvent;
        public AxPushButton()
            : base("157ea082-d285-4951-b0f8-e3a844a2d1a0")
        {
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        [DispId(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Value
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Value;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Value = value;
            }
        }

        [DispId(-518), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont"), Browsable(true), DispId(-512)]
        public override Font Font
        {
            get
            {
                if ((object)ocx != null && PropsValid())
                {
                    return (Font)GetFontFromIFont((stdole.StdFont)ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if ((object)ocx != null)
                {
                    ocx.Font = (stdole.StdFont)GetIFontFromFont((Font)value);
                }
            }
        }

        [DispId(-501), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                if ((object)ocx != null && PropsValid())
                {
                    return GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if ((object)ocx != null)
                {
                    ocx.BackColor = (uint)((int)GetOleColorFromColor(value));
                }
            }
        }

        [DispId(-513), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("System.UInt32")]
        public override Color ForeColor
        {
            get
            {
                if ((object)ocx != null && PropsValid())
                {
                    return GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if ((object)ocx != null)
                {
                    ocx.ForeColor = (uint)((int)GetOleColorFromColor(value));
                }
            }
        }

        [Browsable(false), DispId(-515), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }

        [Browsable(true), DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                if ((object)ocx != null && PropsValid())
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                if ((object)ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }

        [DispId(1745027088), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Default
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Default;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Default = value;
            }
        }

        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }

        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FlatStyle
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FlatStyle;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FlatStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FlatStyle = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UseVisualStyle;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UseVisualStyle = value;
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }

        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AlignmentStyle TextAlignment
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAlignment;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAlignment = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual bool MultiLine
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MultiLine;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MultiLine = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual bool Checked
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Checked;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Checked", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Checked = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdPicture"), DispId(11)]
        public virtual Image Picture
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return (Image)GetPictureFromIPicture((stdole.StdPicture)ocx.Picture);
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Picture = (stdole.StdPicture)GetIPictureFromPicture((Image)value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13), Browsable(false)]
        public virtual XtremeSuiteControls.ImageManagerIcon Icon
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Icon;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Icon = value;
            }
        }

        [DispId(-611), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override bool RightToLeft
        {
            get
            {
                if ((object)ocx != null && PropsValid())
                {
                    return ocx.RightToLeft;
                }
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
                if ((object)ocx != null)
                {
                    ocx.RightToLeft = (bool)value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
        public virtual XtremeSuiteControls.AlignmentStyle ImageAlignment
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageAlignment;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageAlignment = value;
            }
        }

        [DispId(21), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.TextImageRelationStyle TextImageRelation
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextImageRelation;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextImageRelation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextImageRelation = value;
            }
        }

        [DispId(22), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ImageGap
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageGap;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ImageGap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageGap = value;
            }
        }

        [DispId(23), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderGap
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderGap;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderGap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderGap = value;
            }
        }

        [DispId(24), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.PushButtonStyle Style
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Style;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Style = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual bool EnableMarkup
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableMarkup;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableMarkup = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEDropMode;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEDropMode = value;
            }
        }

        [DispId(32), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawFocusRect
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DrawFocusRect;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DrawFocusRect = value;
            }
        }

        [DispId(33), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BuddyControl
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BuddyControl;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BuddyControl", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BuddyControl = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
        public virtual string ControlToolTip
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlToolTip;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ControlToolTip", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlToolTip = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(34)]
        public virtual bool GreyDisabledPicture
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GreyDisabledPicture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GreyDisabledPicture;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GreyDisabledPicture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GreyDisabledPicture = value;
            }
        }

        [DispId(-521), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MousePointer
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MousePointer;
            }
            set
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MousePointer = value;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40)]
        public virtual XtremeSuiteControls.MarkupContext MarkupContext
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MarkupContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MarkupContext;
            }
        }

        [DispId(71), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual XtremeSuiteControls.ToolTipContext ToolTipContext
        {
            get
            {
                if ((object)ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ToolTipContext", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ToolTipContext;
            }
        }

        public event EventHandler ClickEvent
        {
            add
            {
                EventHandler eventHandler = clickEvent;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref clickEvent, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = clickEvent;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref clickEvent, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

        public event _DPushButtonEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                _DPushButtonEvents_MouseDownEventHandler mouseDownEventHandler = mouseDownEvent;
                _DPushButtonEvents_MouseDownEventHandler mouseDownEventHandler2;
                do
                {
                    mouseDownEventHandler2 = mouseDownEventHandler;
                    _DPushButtonEvents_MouseDownEventHandler value2 = (_DPushButtonEvents_MouseDownEventHandler)Delegate.Combine(mouseDownEventHandler2, value);
                    mouseDownEventHandler = System.Threading.Interlocked.CompareExchange(ref mouseDownEvent, value2, mouseDownEventHandler2);
                }
                while ((object)mouseDownEventHandler != mouseDownEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_MouseDownEventHandler mouseDownEventHandler = mouseDownEvent;
                _DPushButtonEvents_MouseDownEventHandler mouseDownEventHandler2;
                do
                {
                    mouseDownEventHandler2 = mouseDownEventHandler;
                    _DPushButtonEvents_MouseDownEventHandler value2 = (_DPushButtonEvents_MouseDownEventHandler)Delegate.Remove(mouseDownEventHandler2, value);
                    mouseDownEventHandler = System.Threading.Interlocked.CompareExchange(ref mouseDownEvent, value2, mouseDownEventHandler2);
                }
                while ((object)mouseDownEventHandler != mouseDownEventHandler2);
            }
        }

        public event _DPushButtonEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                _DPushButtonEvents_MouseMoveEventHandler mouseMoveEventHandler = mouseMoveEvent;
                _DPushButtonEvents_MouseMoveEventHandler mouseMoveEventHandler2;
                do
                {
                    mouseMoveEventHandler2 = mouseMoveEventHandler;
                    _DPushButtonEvents_MouseMoveEventHandler value2 = (_DPushButtonEvents_MouseMoveEventHandler)Delegate.Combine(mouseMoveEventHandler2, value);
                    mouseMoveEventHandler = System.Threading.Interlocked.CompareExchange(ref mouseMoveEvent, value2, mouseMoveEventHandler2);
                }
                while ((object)mouseMoveEventHandler != mouseMoveEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_MouseMoveEventHandler mouseMoveEventHandler = mouseMoveEvent;
                _DPushButtonEvents_MouseMoveEventHandler mouseMoveEventHandler2;
                do
                {
                    mouseMoveEventHandler2 = mouseMoveEventHandler;
                    _DPushButtonEvents_MouseMoveEventHandler value2 = (_DPushButtonEvents_MouseMoveEventHandler)Delegate.Remove(mouseMoveEventHandler2, value);
                    mouseMoveEventHandler = System.Threading.Interlocked.CompareExchange(ref mouseMoveEvent, value2, mouseMoveEventHandler2);
                }
                while ((object)mouseMoveEventHandler != mouseMoveEventHandler2);
            }
        }

        public event _DPushButtonEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                _DPushButtonEvents_MouseUpEventHandler mouseUpEventHandler = mouseUpEvent;
                _DPushButtonEvents_MouseUpEventHandler mouseUpEventHandler2;
                do
                {
                    mouseUpEventHandler2 = mouseUpEventHandler;
                    _DPushButtonEvents_MouseUpEventHandler value2 = (_DPushButtonEvents_MouseUpEventHandler)Delegate.Combine(mouseUpEventHandler2, value);
                    mouseUpEventHandler = System.Threading.Interlocked.CompareExchange(ref mouseUpEvent, value2, mouseUpEventHandler2);
                }
                while ((object)mouseUpEventHandler != mouseUpEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_MouseUpEventHandler mouseUpEventHandler = mouseUpEvent;
                _DPushButtonEvents_MouseUpEventHandler mouseUpEventHandler2;
                do
                {
                    mouseUpEventHandler2 = mouseUpEventHandler;
                    _DPushButtonEvents_MouseUpEventHandler value2 = (_DPushButtonEvents_MouseUpEventHandler)Delegate.Remove(mouseUpEventHandler2, value);
                    mouseUpEventHandler = System.Threading.Interlocked.CompareExchange(ref mouseUpEvent, value2, mouseUpEventHandler2);
                }
                while ((object)mouseUpEventHandler != mouseUpEventHandler2);
            }
        }

        public event _DPushButtonEvents_KeyDownEventHandler KeyDownEvent
        {
            add
            {
                _DPushButtonEvents_KeyDownEventHandler keyDownEventHandler = keyDownEvent;
                _DPushButtonEvents_KeyDownEventHandler keyDownEventHandler2;
                do
                {
                    keyDownEventHandler2 = keyDownEventHandler;
                    _DPushButtonEvents_KeyDownEventHandler value2 = (_DPushButtonEvents_KeyDownEventHandler)Delegate.Combine(keyDownEventHandler2, value);
                    keyDownEventHandler = System.Threading.Interlocked.CompareExchange(ref keyDownEvent, value2, keyDownEventHandler2);
                }
                while ((object)keyDownEventHandler != keyDownEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_KeyDownEventHandler keyDownEventHandler = keyDownEvent;
                _DPushButtonEvents_KeyDownEventHandler keyDownEventHandler2;
                do
                {
                    keyDownEventHandler2 = keyDownEventHandler;
                    _DPushButtonEvents_KeyDownEventHandler value2 = (_DPushButtonEvents_KeyDownEventHandler)Delegate.Remove(keyDownEventHandler2, value);
                    keyDownEventHandler = System.Threading.Interlocked.CompareExchange(ref keyDownEvent, value2, keyDownEventHandler2);
                }
                while ((object)keyDownEventHandler != keyDownEventHandler2);
            }
        }

        public event _DPushButtonEvents_KeyPressEventHandler KeyPressEvent
        {
            add
            {
                _DPushButtonEvents_KeyPressEventHandler keyPressEventHandler = keyPressEvent;
                _DPushButtonEvents_KeyPressEventHandler keyPressEventHandler2;
                do
                {
                    keyPressEventHandler2 = keyPressEventHandler;
                    _DPushButtonEvents_KeyPressEventHandler value2 = (_DPushButtonEvents_KeyPressEventHandler)Delegate.Combine(keyPressEventHandler2, value);
                    keyPressEventHandler = System.Threading.Interlocked.CompareExchange(ref keyPressEvent, value2, keyPressEventHandler2);
                }
                while ((object)keyPressEventHandler != keyPressEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_KeyPressEventHandler keyPressEventHandler = keyPressEvent;
                _DPushButtonEvents_KeyPressEventHandler keyPressEventHandler2;
                do
                {
                    keyPressEventHandler2 = keyPressEventHandler;
                    _DPushButtonEvents_KeyPressEventHandler value2 = (_DPushButtonEvents_KeyPressEventHandler)Delegate.Remove(keyPressEventHandler2, value);
                    keyPressEventHandler = System.Threading.Interlocked.CompareExchange(ref keyPressEvent, value2, keyPressEventHandler2);
                }
                while ((object)keyPressEventHandler != keyPressEventHandler2);
            }
        }

        public event _DPushButtonEvents_KeyUpEventHandler KeyUpEvent
        {
            add
            {
                _DPushButtonEvents_KeyUpEventHandler keyUpEventHandler = keyUpEvent;
                _DPushButtonEvents_KeyUpEventHandler keyUpEventHandler2;
                do
                {
                    keyUpEventHandler2 = keyUpEventHandler;
                    _DPushButtonEvents_KeyUpEventHandler value2 = (_DPushButtonEvents_KeyUpEventHandler)Delegate.Combine(keyUpEventHandler2, value);
                    keyUpEventHandler = System.Threading.Interlocked.CompareExchange(ref keyUpEvent, value2, keyUpEventHandler2);
                }
                while ((object)keyUpEventHandler != keyUpEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_KeyUpEventHandler keyUpEventHandler = keyUpEvent;
                _DPushButtonEvents_KeyUpEventHandler keyUpEventHandler2;
                do
                {
                    keyUpEventHandler2 = keyUpEventHandler;
                    _DPushButtonEvents_KeyUpEventHandler value2 = (_DPushButtonEvents_KeyUpEventHandler)Delegate.Remove(keyUpEventHandler2, value);
                    keyUpEventHandler = System.Threading.Interlocked.CompareExchange(ref keyUpEvent, value2, keyUpEventHandler2);
                }
                while ((object)keyUpEventHandler != keyUpEventHandler2);
            }
        }

        public event EventHandler DropDown
        {
            add
            {
                EventHandler eventHandler = dropDownEvent;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref dropDownEvent, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
            remove
            {
                EventHandler eventHandler = dropDownEvent;
                EventHandler eventHandler2;
                do
                {
                    eventHandler2 = eventHandler;
                    EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref dropDownEvent, value2, eventHandler2);
                }
                while ((object)eventHandler != eventHandler2);
            }
        }

        public event _DPushButtonEvents_OLEDragOverEventHandler OLEDragOver
        {
            add
            {
                _DPushButtonEvents_OLEDragOverEventHandler oLEDragOverEventHandler = oleDragOverEvent;
                _DPushButtonEvents_OLEDragOverEventHandler oLEDragOverEventHandler2;
                do
                {
                    oLEDragOverEventHandler2 = oLEDragOverEventHandler;
                    _DPushButtonEvents_OLEDragOverEventHandler value2 = (_DPushButtonEvents_OLEDragOverEventHandler)Delegate.Combine(oLEDragOverEventHandler2, value);
                    oLEDragOverEventHandler = System.Threading.Interlocked.CompareExchange(ref oleDragOverEvent, value2, oLEDragOverEventHandler2);
                }
                while ((object)oLEDragOverEventHandler != oLEDragOverEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_OLEDragOverEventHandler oLEDragOverEventHandler = oleDragOverEvent;
                _DPushButtonEvents_OLEDragOverEventHandler oLEDragOverEventHandler2;
                do
                {
                    oLEDragOverEventHandler2 = oLEDragOverEventHandler;
                    _DPushButtonEvents_OLEDragOverEventHandler value2 = (_DPushButtonEvents_OLEDragOverEventHandler)Delegate.Remove(oLEDragOverEventHandler2, value);
                    oLEDragOverEventHandler = System.Threading.Interlocked.CompareExchange(ref oleDragOverEvent, value2, oLEDragOverEventHandler2);
                }
                while ((object)oLEDragOverEventHandler != oLEDragOverEventHandler2);
            }
        }

        public event _DPushButtonEvents_OLEDragDropEventHandler OLEDragDrop
        {
            add
            {
                _DPushButtonEvents_OLEDragDropEventHandler oLEDragDropEventHandler = oleDragDropEvent;
                _DPushButtonEvents_OLEDragDropEventHandler oLEDragDropEventHandler2;
                do
                {
                    oLEDragDropEventHandler2 = oLEDragDropEventHandler;
                    _DPushButtonEvents_OLEDragDropEventHandler value2 = (_DPushButtonEvents_OLEDragDropEventHandler)Delegate.Combine(oLEDragDropEventHandler2, value);
                    oLEDragDropEventHandler = System.Threading.Interlocked.CompareExchange(ref oleDragDropEvent, value2, oLEDragDropEventHandler2);
                }
                while ((object)oLEDragDropEventHandler != oLEDragDropEventHandler2);
            }
            remove
            {
                _DPushButtonEvents_OLEDragDropEventHandler oLEDragDropEventHandler = oleDragDropEvent;
                _DPushButtonEvents_OLEDragDropEventHandler oLEDragDropEventHandler2;
                do
                {
                    oLEDragDropEventHandler2 = oLEDragDropEventHandler;
                    _DPushButtonEvents_OLEDragDropEventHandler value2 = (_DPushButtonEvents_OLEDragDropEventHandler)Delegate.Remove(oLEDragDropEventHandler2, value);
                    oLEDragDropEventHandler = System.Threading.Interlocked.CompareExchange(ref oleDragDropEvent, value2, oLEDragDropEventHandler2);
                }
                while ((object)oLEDragDropEventHandler != oLEDragDropEventHandler2);
            }
        }

        public virtual void AboutBox()
        {
            if ((object)ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxPushButtonEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DPushButtonEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (XtremeSuiteControls._DPushButton)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (clickEvent != null)
            {
                clickEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DPushButtonEvents_MouseDownEvent e)
        {
            if (mouseDownEvent != null)
            {
                mouseDownEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DPushButtonEvents_MouseMoveEvent e)
        {
            if (mouseMoveEvent != null)
            {
                mouseMoveEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DPushButtonEvents_MouseUpEvent e)
        {
            if (mouseUpEvent != null)
            {
                mouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, _DPushButtonEvents_KeyDownEvent e)
        {
            if (keyDownEvent != null)
            {
                keyDownEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DPushButtonEvents_KeyPressEvent e)
        {
            if (keyPressEvent != null)
            {
                keyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DPushButtonEvents_KeyUpEvent e)
        {
            if (keyUpEvent != null)
            {
                keyUpEvent(sender, e);
            }
        }

        internal void RaiseOnDropDown(object sender, EventArgs e)
        {
            if (dropDownEvent != null)
            {
                dropDownEvent(sender, e);
            }
        }

        internal void RaiseOnOLEDragOver(object sender, _DPushButtonEvents_OLEDragOverEvent e)
        {
            if (oleDragOverEvent != null)
            {
                oleDragOverEvent(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DPushButtonEvents_OLEDragDropEvent e)
        {
            if (oleDragDropEvent != null)
            {
                oleDragDropEvent(sender, e);
            }
        }
    }
}
