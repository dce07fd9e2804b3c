// Stand-in for the type-library interop assembly Interop.XtremeSuiteControls (the CommonDialog ActiveX
// control): declarations only, with just the members that the wrapper and its event sink use.
namespace XtremeSuiteControls
{
    public interface _DCommonDialog
    {
        uint Color { get; set; }
        int Flags { get; set; }
        bool CancelError { get; set; }
        string FileName { get; set; }
        string Filter { get; set; }
        string DefaultExt { get; set; }
        string DialogTitle { get; set; }
        string InitDir { get; set; }
        int DialogStyle { get; set; }
        int FilterIndex { get; set; }
        int MaxFileSize { get; set; }
        stdole.StdFont Font { get; set; }
        string HelpFile { get; set; }
        int HelpCommand { get; set; }
        int HelpContext { get; set; }
        string HelpKey { get; set; }
        string RegistryKey { get; set; }
        string ProfileName { get; set; }
        int ParentHwnd { get; set; }
        int Copies { get; set; }
        int FromPage { get; set; }
        int ToPage { get; set; }
        int hDC { get; set; }
        int Min { get; set; }
        int Max { get; set; }
        string FileTitle { get; }
        int ShowColor();
        int ShowOpen();
        int ShowSave();
        int ShowBrowseFolder();
        int ShowFont();
        int ShowHelp();
        int ShowTipOfTheDay(bool startup);
        int ShowWindowList(int hWndMDIClient);
        string GetNextFileName();
        int ShowPrinter();
        void AboutBox();
    }

    public interface _DCommonDialogEvents
    {
    }
}
