// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls: the enums and object
// types that the wrappers name, declarations only, with no member that no wrapper uses.
namespace XtremeSuiteControls
{
    public enum AlignmentStyle
    {
    }

    public enum AppearanceStyle
    {
    }

    public interface DataObject
    {
    }

    public enum DateTimeFormat
    {
    }

    public interface ImageManagerIcon
    {
    }

    public interface MarkupContext
    {
    }

    public enum ScrollBarOrientation
    {
    }

    public interface ToolTipContext
    {
    }

    public enum UpDownAlignment
    {
    }

    public enum UpDownOrientation
    {
    }
}
