/*
 * Raises BeforeItemClick through the tab control's multicaster and checks the sender. It also
 * checks that the handler's cancel comes back through the ref argument, and that reading ItemCount
 * throws without the ActiveX control.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxTabControlTests
{
    [Fact]
    public void BeforeItemClickReachesTheHandlerAndItsCancelComesBack()
    {
        using (var form = new Form())
        {
            var tabControl = new AxTabControl();
            form.Controls.Add(tabControl);
            object sender = null;
            tabControl.BeforeItemClick += (s, e) => { sender = s; e.cancel = true; };
            // cancel starts as false, so Assert.True passes only if the handler's e.cancel is
            // copied back into this variable.
            var cancel = false;

            new AxTabControlEventMulticaster(tabControl).BeforeItemClick(null, ref cancel);

            Assert.Same(tabControl, sender);
            Assert.True(cancel);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => tabControl.ItemCount);
            Assert.Contains("PropertyGet:ItemCount", error.ToString());
        }
    }
}
