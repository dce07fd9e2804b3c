// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the ListBox ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Unlike the interop assembly, which gives this dispinterface a Guid and each member a DispId,
    /// the interface in this stub has no COM attributes, so it fixes member names and signatures
    /// only.
    /// </summary>
    public interface _DListBox
    {
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        bool Sorted { get; set; }
        int ColumnWidth { get; set; }
        ListBoxMultiSelectStyle MultiSelect { get; set; }
        AppearanceStyle Appearance { get; set; }
        int ListIndex { get; set; }
        int TopIndex { get; set; }
        ListBoxStyle Style { get; set; }
        bool RightToLeft { get; set; }
        bool ShowBorder { get; set; }
        uint SelectionBackColor { get; set; }
        uint SelectionForeColor { get; set; }
        bool EnableMarkup { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        OLEDragConstants OLEDragMode { get; set; }
        bool DrawFocusRect { get; set; }
        string Text { get; set; }
        string ControlToolTip { get; set; }
        int ListCount { get; }
        int SelCount { get; }
        MarkupContext MarkupContext { get; }
        int NewIndex { get; }
        ToolTipContext ToolTipContext { get; }
        string get_List(int index);
        void set_List(int index, string param0);
        void AddItem(string item, object index, object data);
        void Clear();
        void RemoveItem(int index);
        bool get_Selected(int index);
        void set_Selected(int index, bool param0);
        bool get_Checked(int index);
        void set_Checked(int index, bool param0);
        string get_MarkupList(int index);
        void set_MarkupList(int index, string param0);
        object get_ItemData(int index);
        void set_ItemData(int index, object param0);
        int FindItem(int indexStart, string @string, bool exact);
        void OLEDrag();
        int HitTest(float x, float y);
        void AboutBox();
    }

    public interface _DListBoxEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void Click();
        void DblClick();
        void ItemCheck(int item);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
        void OLEStartDrag(ref DataObject data, ref int allowedEffects);
        void OLECompleteDrag(ref int effect);
        void OLEGiveFeedback(ref int effect, ref bool defaultCursors);
        void OLESetData(DataObject data, ref short dataFormat);
    }
}
