/*
 * Raises UpClick through the up-down's multicaster and checks that only that handler runs. It also
 * checks that reading Max throws an exception naming the getter.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxUpDownTests
{
    [Fact]
    public void UpClickReachesTheHandlerAndMaxNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var upDown = new AxUpDown();
            form.Controls.Add(upDown);
            var clicks = 0;
            upDown.UpClick += (s, e) => clicks++;
            // DownClick adds 10. A final count of 1 therefore shows that UpClick ran once and
            // DownClick not at all.
            upDown.DownClick += (s, e) => clicks += 10;

            new AxUpDownEventMulticaster(upDown).UpClick();

            Assert.Equal(1, clicks);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => upDown.Max);
            Assert.Contains("PropertyGet:Max", error.ToString());
        }
    }
}
