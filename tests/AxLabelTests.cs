/*
 * MouseUp has no ref arguments, so the test only checks that button, shift, x and y pass unchanged
 * from the AxLabel multicaster into MouseUpEvent's arguments.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxLabelTests
{
    [Fact]
    public void MouseUpReachesTheHandlerAndCaptionNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var label = new AxLabel();
            form.Controls.Add(label);
            _DLabelEvents_MouseUpEvent received = null;
            label.MouseUpEvent += (s, e) => received = e;

            new AxLabelEventMulticaster(label).MouseUp(2, 4, 15, 25);

            Assert.Equal(2, received.button);
            Assert.Equal(4, received.shift);
            Assert.Equal(15, received.x);
            Assert.Equal(25, received.y);
            // Without an ActiveX control behind the label, the Caption getter throws.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => label.Caption);
            Assert.Contains("PropertyGet:Caption", error.ToString());
        }
    }
}
