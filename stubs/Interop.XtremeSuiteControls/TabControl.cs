// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the TabControl ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Carries no ComImport, Guid or DispId attributes, unlike the imported interface, so it cannot
    /// reach a live tab control.
    /// </summary>
    public interface _DTabControl
    {
        int hWnd { get; set; }
        bool Enabled { get; set; }
        stdole.StdFont Font { get; set; }
        bool AllowReorder { get; set; }
        ImageManagerIcons Icons { get; set; }
        bool DrawFocusRect { get; set; }
        bool RightToLeft { get; set; }
        bool AutoResizeClient { get; set; }
        int ItemCount { get; set; }
        int SelectedItem { get; set; }
        XTPTabAppearanceStyle Appearance { get; set; }
        XTPTabColorStyle Color { get; set; }
        int HeaderScrollOffset { get; set; }
        bool EnableMarkup { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        XTPTabItemButtonFlags ShowCloseItemButton { get; set; }
        TabPaintManager PaintManager { get; }
        TabControlItem Selected { get; }
        ToolTipContext ToolTipContext { get; }
        float ClientLeft { get; }
        float ClientTop { get; }
        float ClientWidth { get; }
        float ClientHeight { get; }
        TabControlItem InsertItem(int index, string caption, int child, int image);
        void SetImageList(object imageList);
        void RemoveItem(int index);
        TabControlItem Item(int index);
        void RemoveAll();
        TabControlItem HitTest(int x, int y);
        void ShowNavigateButton(XTPTabNavigateButton button, XTPTabNavigateButtonFlags flags);
        void GetClientRect(out int left, out int top, out int right, out int bottom);
        void AboutBox();
    }

    /// <summary>
    /// Its methods also lack the DispId attributes that a real event sink needs to route each
    /// incoming event.
    /// </summary>
    public interface _DTabControlEvents
    {
        void SelectedChanged(TabControlItem item);
        void MouseUp(short button, short shift, int x, int y);
        void NavigateButtonClick(int button);
        void MouseMove(short button, short shift, int x, int y);
        void BeforeItemClick(TabControlItem item, ref bool cancel);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
        void ItemOrderChanged(TabControlItem item);
        void ItemDblClick(TabControlItem item);
    }
}
