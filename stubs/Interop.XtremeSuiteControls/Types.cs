// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls: the enums and object
// types that the wrappers name, declarations only, with no member that no wrapper uses.
namespace XtremeSuiteControls
{
    public enum AppearanceStyle
    {
    }

    public enum ComboBoxStyle
    {
    }

    public interface DataObject
    {
    }

    public enum DateTimeFormat
    {
    }

    public enum GroupBoxBorderStyle
    {
    }

    public interface ImageManagerIcons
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
}
