/*
 * Raises MouseWheel through the resizer's multicaster and checks that the handler gets the wheel
 * delta. It also checks that reading VScrollPosition throws an InvalidActiveXStateException that
 * names the getter.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxResizerTests
{
    [Fact]
    public void MouseWheelReachesTheHandlerAndVScrollPositionNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var resizer = new AxResizer();
            form.Controls.Add(resizer);
            short zDelta = 0;
            resizer.MouseWheelEvent += (s, e) => zDelta = e.zDelta;

            // zDelta starts at 0, so reading -120 afterwards shows that the handler ran and
            // received the value.
            new AxResizerEventMulticaster(resizer).MouseWheel(-120);

            Assert.Equal(-120, zDelta);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => resizer.VScrollPosition);
            Assert.Contains("PropertyGet:VScrollPosition", error.ToString());
        }
    }
}
