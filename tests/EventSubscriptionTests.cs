/*
 * Checks how the wrappers' events behave in two cases. In the first, seven wrappers each get two
 * handlers and lose the first before their multicaster fires the event. All output goes into one
 * string, so any call of a removed handler would show up as a "1". In the second, sink calls with
 * ref arguments are made with no handler attached. The test then checks that those arguments stay
 * as they were.
 */
using System;
using AxXtremeSuiteControls;
using Xunit;

public class EventSubscriptionTests
{
    // Wrappers whose events have their own add and remove accessors: of two handlers, the one
    // removed is no longer called and the other still is.
    [Fact]
    public void ARemovedHandlerIsNoLongerCalledAndTheOtherStillIs()
    {
        // Each of the seven sections should append exactly one "2", so the final string records
        // both which handler ran and how often.
        var calls = "";
        EventHandler first = (s, e) => calls += "1", second = (s, e) => calls += "2";

        var picker = new AxDateTimePicker();
        picker.Change += first; picker.Change += second; picker.Change -= first;
        new AxDateTimePickerEventMulticaster(picker).Change();

        var pushButton = new AxPushButton();
        pushButton.ClickEvent += first; pushButton.ClickEvent += second; pushButton.ClickEvent -= first;
        new AxPushButtonEventMulticaster(pushButton).Click();

        var radioButton = new AxRadioButton();
        radioButton.DblClick += first; radioButton.DblClick += second; radioButton.DblClick -= first;
        new AxRadioButtonEventMulticaster(radioButton).DblClick();

        var resizer = new AxResizer();
        resizer.HScroll += first; resizer.HScroll += second; resizer.HScroll -= first;
        new AxResizerEventMulticaster(resizer).HScroll();

        var colorPicker = new AxColorPicker();
        colorPicker.ClickEvent += first; colorPicker.ClickEvent += second; colorPicker.ClickEvent -= first;
        new AxColorPickerEventMulticaster(colorPicker).Click();

        var groupBox = new AxGroupBox();
        // GroupBox MouseUp and WebBrowser TitleChange use their own delegate types. An
        // EventHandler cannot be added to them, so new pairs of handlers are built.
        _DGroupBoxEvents_MouseUpEventHandler up1 = (s, e) => calls += "1", up2 = (s, e) => calls += "2";
        groupBox.MouseUpEvent += up1; groupBox.MouseUpEvent += up2; groupBox.MouseUpEvent -= up1;
        new AxGroupBoxEventMulticaster(groupBox).MouseUp(1, 0, 0, 0);

        var browser = new AxWebBrowser();
        _DWebBrowserEvents_TitleChangeEventHandler title1 = (s, e) => calls += "1", title2 = (s, e) => calls += "2";
        browser.TitleChange += title1; browser.TitleChange += title2; browser.TitleChange -= title1;
        new AxWebBrowserEventMulticaster(browser).TitleChange("Title");

        // Seven wrappers, each calling only the second handler once, give seven "2" characters.
        Assert.Equal("2222222", calls);
    }

    // With no handler, the event sink's call goes through and leaves its ref arguments as they were.
    [Fact]
    public void WithNoHandlerTheSinkLeavesItsRefArgumentsAlone()
    {
        // The starting values 40, 1 and "Typed" are not defaults, so any overwrite by the sink
        // would be visible.
        short keyCode = 40, cancel = 1;
        var newString = "Typed";

        // These wrappers are never placed on a form and have no handlers. The test passes only if
        // both calls return without throwing.
        new AxGroupBoxEventMulticaster(new AxGroupBox()).KeyDown(ref keyCode, 0);
        new AxTreeViewEventMulticaster(new AxTreeView()).AfterLabelEdit(ref cancel, ref newString);

        Assert.Equal(40, keyCode);
        Assert.Equal(1, cancel);
        Assert.Equal("Typed", newString);
    }
}
