// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls: the enums and object
// types that the wrappers name, declarations only, with no member that no wrapper uses.
namespace XtremeSuiteControls
{
    /// <summary>
    /// Every enum here is empty, unlike the imported type library, which names each value; code can
    /// still cast integers to these types.
    /// </summary>
    public enum AlignmentStyle
    {
    }

    public enum AppearanceStyle
    {
    }

    public enum CheckAlignment
    {
    }

    public enum ComboBoxStyle
    {
    }

    /// <summary>
    /// These interfaces are empty, whereas the imported types expose the control's members.
    /// </summary>
    public interface DataObject
    {
    }

    public enum DateTimeFormat
    {
    }

    public enum GroupBoxBorderStyle
    {
    }

    public interface ImageManagerIcon
    {
    }

    public interface ImageManagerIcons
    {
    }

    public enum ListBoxMultiSelectStyle
    {
    }

    public enum ListBoxStyle
    {
    }

    public enum ListViewArrange
    {
    }

    public interface ListViewColumnHeader
    {
    }

    public interface ListViewColumnHeaders
    {
    }

    public interface ListViewItem
    {
    }

    public interface ListViewItems
    {
    }

    public enum ListViewLabelEdit
    {
    }

    public enum ListViewStyle
    {
    }

    public interface MarkupContext
    {
    }

    public enum OLEDragConstants
    {
    }

    public enum OLEDropConstants
    {
    }

    public enum PushButtonStyle
    {
    }

    public enum ResizerBorderStyle
    {
    }

    public enum ScrollBarOrientation
    {
    }

    public enum SliderOrientation
    {
    }

    public enum SliderTickStyle
    {
    }

    public interface TabControlItem
    {
    }

    public interface TabPaintManager
    {
    }

    public enum TextImageRelationStyle
    {
    }

    public interface ToolTipContext
    {
    }

    public enum TreeViewLabelEdit
    {
    }

    public enum TreeViewLinesStyle
    {
    }

    public interface TreeViewNode
    {
    }

    public interface TreeViewNodes
    {
    }

    public enum UpDownAlignment
    {
    }

    public enum UpDownOrientation
    {
    }

    public enum WebBrowserScrollBar
    {
    }

    public enum XTPTabAppearanceStyle
    {
    }

    public enum XTPTabColorStyle
    {
    }

    public enum XTPTabItemButtonFlags
    {
    }

    public enum XTPTabNavigateButton
    {
    }

    public enum XTPTabNavigateButtonFlags
    {
    }
}
