/*
 * Raises AfterLabelEdit through the tree view's multicaster with two ref arguments. It checks that
 * the handler sees the typed text, and that its new text and cancel flag both come back to the
 * caller. It also checks that reading PathSeparator throws without the ActiveX control.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxTreeViewTests
{
    [Fact]
    public void AfterLabelEditReachesTheHandlerAndBothRefArgumentsComeBack()
    {
        using (var form = new Form())
        {
            var treeView = new AxTreeView();
            form.Controls.Add(treeView);
            string received = null;
            // The handler records the text it received and then replaces both values. The asserts
            // can then tell the incoming "Typed" from the outgoing "Renamed", and cancel moving
            // from 0 to 1.
            treeView.AfterLabelEdit += (s, e) => { received = e.newString; e.newString = "Renamed"; e.cancel = 1; };
            short cancel = 0;
            var newString = "Typed";

            new AxTreeViewEventMulticaster(treeView).AfterLabelEdit(ref cancel, ref newString);

            Assert.Equal("Typed", received);
            Assert.Equal("Renamed", newString);
            Assert.Equal(1, cancel);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => treeView.PathSeparator);
            Assert.Contains("PropertyGet:PathSeparator", error.ToString());
        }
    }
}
