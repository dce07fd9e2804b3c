// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the TreeView ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Unlike the interface a type-library import generates, this one has no ComImport, Guid or
    /// DispId attributes, so it cannot bind to a live tree view.
    /// </summary>
    public interface _DTreeView
    {
        string PathSeparator { get; set; }
        bool HideSelection { get; set; }
        bool FullRowSelect { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        bool Checkboxes { get; set; }
        bool SingleSel { get; set; }
        bool Scroll { get; set; }
        bool HotTracking { get; set; }
        bool ShowPlusMinus { get; set; }
        TreeViewLinesStyle ShowLines { get; set; }
        TreeViewLabelEdit LabelEdit { get; set; }
        bool UseVisualStyle { get; set; }
        bool RightToLeft { get; set; }
        bool RightToLeftReading { get; set; }
        AppearanceStyle Appearance { get; set; }
        TreeViewNode SelectedItem { get; set; }
        int IconSize { get; set; }
        ImageManagerIcons Icons { get; set; }
        int Indentation { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        bool ShowBorder { get; set; }
        TreeViewNode DropHighlight { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        OLEDragConstants OLEDragMode { get; set; }
        bool Sorted { get; set; }
        bool EnableMarkup { get; set; }
        uint SelectionBackColor { get; set; }
        uint SelectionForeColor { get; set; }
        string ControlToolTip { get; set; }
        bool UpdateBackColorOnAppearanceChange { get; set; }
        bool UpdateForeColorOnAppearanceChange { get; set; }
        TreeViewNodes Nodes { get; }
        ToolTipContext ToolTipContext { get; }
        MarkupContext MarkupContext { get; }
        void StartLabelEdit();
        int GetVisibleCount();
        TreeViewNode HitTest(float x, float y);
        void OLEDrag();
        void SetIconSize(int cx, int cy);
        void AboutBox();
        void EnableExplorerStyle(bool enable, bool autoHideExpandButtons);
    }

    /// <summary>
    /// Its event methods likewise carry no DispId attributes, which the imported source interface
    /// uses to match each incoming event to its method.
    /// </summary>
    public interface _DTreeViewEvents
    {
        void BeforeLabelEdit(ref short cancel);
        void AfterLabelEdit(ref short cancel, ref string newString);
        void CancelLabelEdit();
        void NodeCheck(TreeViewNode node);
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void DblClick();
        void Expand(TreeViewNode node);
        void Collapse(TreeViewNode node);
        void NodeClick(TreeViewNode node);
        void Expanding(TreeViewNode node);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
        void OLEStartDrag(ref DataObject data, ref int allowedEffects);
        void OLECompleteDrag(ref int effect);
        void OLEGiveFeedback(ref int effect, ref bool defaultCursors);
        void OLESetData(DataObject data, ref short dataFormat);
    }
}
