/*
 * Raises OLEDragOver through the radio button's event multicaster, as a COM event sink would. It
 * checks that every argument reaches the handler and that the handler's new effect comes back
 * through the ref argument. It also checks that reading Value throws while no ActiveX control is
 * behind the wrapper.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxRadioButtonTests
{
    [Fact]
    public void OLEDragOverReachesTheHandlerAndItsEffectComesBack()
    {
        using (var form = new Form())
        {
            var radioButton = new AxRadioButton();
            form.Controls.Add(radioButton);
            _DRadioButtonEvents_OLEDragOverEvent received = null;
            int receivedEffect = 0;
            // The handler records effect before setting it to 0. This separates the value passed
            // in (1) from the value written back (0).
            radioButton.OLEDragOver += (s, e) => { received = e; receivedEffect = e.effect; e.effect = 0; };
            var effect = 1;

            new AxRadioButtonEventMulticaster(radioButton).OLEDragOver(null, ref effect, 1, 4, 10, 20, 2);

            Assert.Equal(1, receivedEffect);
            Assert.Equal(1, received.button);
            Assert.Equal(4, received.shift);
            Assert.Equal(10, received.x);
            Assert.Equal(20, received.y);
            Assert.Equal(2, received.state);
            Assert.Equal(0, effect);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => radioButton.Value);
            Assert.Contains("PropertyGet:Value", error.ToString());
        }
    }
}
