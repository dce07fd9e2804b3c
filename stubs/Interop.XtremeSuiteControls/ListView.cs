// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the ListView ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// The interop assembly marks this dispinterface with a Guid and every member with a DispId.
    /// This stub carries no COM attributes, so it only gives the wrapper names and signatures to
    /// compile against.
    /// </summary>
    public interface _DListView
    {
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        bool Checkboxes { get; set; }
        bool MultiSelect { get; set; }
        bool HideSelection { get; set; }
        ListViewStyle View { get; set; }
        bool HideColumnHeaders { get; set; }
        bool GridLines { get; set; }
        bool LabelWrap { get; set; }
        bool FullRowSelect { get; set; }
        bool HotTracking { get; set; }
        bool HoverSelection { get; set; }
        bool FlatScrollBar { get; set; }
        bool AllowColumnReorder { get; set; }
        bool UseVisualStyle { get; set; }
        ListViewLabelEdit LabelEdit { get; set; }
        int IconSize { get; set; }
        bool RightToLeft { get; set; }
        bool Sorted { get; set; }
        int SortKey { get; set; }
        int SortOrder { get; set; }
        AppearanceStyle Appearance { get; set; }
        ImageManagerIcons ColumnHeaderIcons { get; set; }
        ImageManagerIcons Icons { get; set; }
        ListViewItem SelectedItem { get; set; }
        bool LockRedraw { get; set; }
        bool ShowBorder { get; set; }
        ListViewArrange Arrange { get; set; }
        ListViewItem DropHighlight { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        OLEDragConstants OLEDragMode { get; set; }
        string ControlToolTip { get; set; }
        bool UpdateBackColorOnAppearanceChange { get; set; }
        bool UpdateForeColorOnAppearanceChange { get; set; }
        bool ShowSortArrow { get; set; }
        bool EnableMarqueeSelection { get; set; }
        ListViewItems ListItems { get; }
        ListViewColumnHeaders ColumnHeaders { get; }
        int SelectedCount { get; }
        ToolTipContext ToolTipContext { get; }
        void OLEDrag();
        int GetNextSelectedItem(int firstItem);
        void AboutBox();
        void EnableExplorerStyle(bool enable);
        ListViewItem GetFirstVisible();
        ListViewItem HitTest(float x, float y);
        void StartLabelEdit();
        ListViewItem FindItem(string sz, object where, object index, object fPartial);
        void SetIconSize(int cx, int cy);
    }

    public interface _DListViewEvents
    {
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void MouseMove(short button, short shift, int x, int y);
        void MouseDown(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void DblClick();
        void BeforeLabelEdit(ref short cancel);
        void AfterLabelEdit(ref short cancel, ref string newString);
        void ColumnClick(ListViewColumnHeader columnHeader);
        void ItemCheck(ListViewItem item);
        void ItemClick(ListViewItem item);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
        void OLEStartDrag(ref DataObject data, ref int allowedEffects);
        void OLECompleteDrag(ref int effect);
        void OLEGiveFeedback(ref int effect, ref bool defaultCursors);
        void OLESetData(DataObject data, ref short dataFormat);
    }
}
