/*
 * Checks that MouseDown values pass unchanged from the AxProgressBar multicaster into
 * MouseDownEvent. Button, shift, x and y each differ, so a swapped argument would fail a check.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxProgressBarTests
{
    [Fact]
    public void MouseDownReachesTheHandlerAndAboutBoxNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var progressBar = new AxProgressBar();
            form.Controls.Add(progressBar);
            _DProgressBarEvents_MouseDownEvent received = null;
            progressBar.MouseDownEvent += (s, e) => received = e;

            new AxProgressBarEventMulticaster(progressBar).MouseDown(1, 2, 30, 40);

            Assert.Equal(1, received.button);
            Assert.Equal(2, received.shift);
            Assert.Equal(30, received.x);
            Assert.Equal(40, received.y);
            // Calling AboutBox without an ActiveX control behind the wrapper throws.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(progressBar.AboutBox);
            Assert.Contains("Invoke:AboutBox", error.ToString());
        }
    }
}
