/*
 * Checks that the AxListView multicaster hands the typed text to the AfterLabelEdit handler. It
 * also checks that both ref arguments, the new text and cancel, are copied back to the caller.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxListViewTests
{
    [Fact]
    public void AfterLabelEditReachesTheHandlerAndBothRefArgumentsComeBack()
    {
        using (var form = new Form())
        {
            var listView = new AxListView();
            form.Controls.Add(listView);
            string receivedNewString = null;
            // Cancel goes from 0 to 1, so a value that was not copied back would fail the check.
            listView.AfterLabelEdit += (s, e) => { receivedNewString = e.newString; e.newString = "Renamed"; e.cancel = 1; };
            short cancel = 0;
            var newString = "Typed";

            new AxListViewEventMulticaster(listView).AfterLabelEdit(ref cancel, ref newString);

            Assert.Equal("Typed", receivedNewString);
            Assert.Equal("Renamed", newString);
            Assert.Equal(1, cancel);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => listView.SelectedCount);
            Assert.Contains("PropertyGet:SelectedCount", error.ToString());
        }
    }
}
