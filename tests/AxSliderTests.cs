/*
 * Raises MouseDown through the slider's multicaster and checks that the button, shift and
 * coordinates reach the handler. It also checks that reading Value throws an exception naming the
 * getter.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxSliderTests
{
    [Fact]
    public void MouseDownReachesTheHandlerAndValueNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var slider = new AxSlider();
            form.Controls.Add(slider);
            _DSliderEvents_MouseDownEvent received = null;
            slider.MouseDownEvent += (s, e) => received = e;

            new AxSliderEventMulticaster(slider).MouseDown(1, 4, 30, 7);

            // The four fields are gathered in call order, so one array comparison checks them all.
            // The distinct values 1, 4, 30 and 7 show that no two arguments were swapped.
            Assert.Equal(new[] { 1, 4, 30, 7 }, new[] { received.button, received.shift, received.x, received.y });
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => slider.Value);
            Assert.Contains("PropertyGet:Value", error.ToString());
        }
    }
}
