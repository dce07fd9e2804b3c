// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the ComboBox ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DComboBox
    {
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        bool Sorted { get; set; }
        bool Locked { get; set; }
        AppearanceStyle Appearance { get; set; }
        int ListIndex { get; set; }
        int TopIndex { get; set; }
        ComboBoxStyle Style { get; set; }
        string Text { get; set; }
        bool RightToLeft { get; set; }
        bool DrawFocusRect { get; set; }
        int SelLength { get; set; }
        int SelStart { get; set; }
        string SelText { get; set; }
        bool AutoComplete { get; set; }
        int DropDownItemCount { get; set; }
        int DropDownWidth { get; set; }
        int MaxLength { get; set; }
        bool EnableMarkup { get; set; }
        bool DroppedState { get; set; }
        string ControlToolTip { get; set; }
        bool UpdateBackColorOnAppearanceChange { get; set; }
        bool UpdateForeColorOnAppearanceChange { get; set; }
        int ListCount { get; }
        int NewIndex { get; }
        ToolTipContext ToolTipContext { get; }
        string get_List(int index);
        void set_List(int index, string param0);
        void AddItem(string item, object index, object data);
        void Clear();
        void RemoveItem(int index);
        object get_ItemData(int index);
        void set_ItemData(int index, object param0);
        int FindItem(int indexStart, string @string, bool exact);
        string get_MarkupList(int index);
        void set_MarkupList(int index, string param0);
        void AboutBox();
    }

    /// <summary>
    /// Unlike the event interface a type-library import produces, this one has no Guid,
    /// InterfaceType or DispId attributes, so COM cannot dispatch the control's events to an
    /// implementation of it.
    /// </summary>
    public interface _DComboBoxEvents
    {
        void Click();
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void Change();
        void DblClick();
        void DropDown();
    }
}
