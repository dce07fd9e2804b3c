/*
 * Raises MouseUp through the tray icon's multicaster and checks that all four arguments reach the
 * handler. It also checks that reading Icon throws an InvalidActiveXStateException naming the
 * getter.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxTrayIconTests
{
    [Fact]
    public void MouseUpReachesTheHandlerAndIconNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var trayIcon = new AxTrayIcon();
            form.Controls.Add(trayIcon);
            _DTrayIconEvents_MouseUpEvent received = null;
            trayIcon.MouseUpEvent += (s, e) => received = e;

            new AxTrayIconEventMulticaster(trayIcon).MouseUp(2, 0, 16, 9);

            // The fields are compared in the order button, shift, x, y, which is the order the
            // multicaster call passes them.
            Assert.Equal(new[] { 2, 0, 16, 9 }, new[] { received.button, received.shift, received.x, received.y });
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => trayIcon.Icon);
            Assert.Contains("PropertyGet:Icon", error.ToString());
        }
    }
}
