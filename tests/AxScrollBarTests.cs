/*
 * Fires Change through the scroll bar's multicaster and checks that the handler gets the wrapper
 * as sender. It also checks that reading Value throws while no ActiveX control is behind it.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxScrollBarTests
{
    [Fact]
    public void ChangeReachesTheHandlerAndValueNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var scrollBar = new AxScrollBar();
            form.Controls.Add(scrollBar);
            object sender = null;
            scrollBar.Change += (s, e) => sender = s;

            new AxScrollBarEventMulticaster(scrollBar).Change();

            // Assert.Same compares references, so the sender must be this exact wrapper instance.
            Assert.Same(scrollBar, sender);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => scrollBar.Value);
            Assert.Contains("PropertyGet:Value", error.ToString());
        }
    }
}
