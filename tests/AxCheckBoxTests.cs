/*
 * Calls the AxCheckBox event multicaster directly, as the control's event source would. It checks
 * that KeyDownEvent fires and that a keyCode the handler sets is written back to the ref argument.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxCheckBoxTests
{
    [Fact]
    public void KeyDownReachesTheHandlerAndItsKeyCodeComesBack()
    {
        using (var form = new Form())
        {
            var checkBox = new AxCheckBox();
            form.Controls.Add(checkBox);
            _DCheckBoxEvents_KeyDownEvent received = null;
            checkBox.KeyDownEvent += (s, e) => { received = e; e.keyCode = 13; };
            short keyCode = 32;

            new AxCheckBoxEventMulticaster(checkBox).KeyDown(ref keyCode, 1);

            Assert.Equal(1, received.shift);
            Assert.Equal(13, keyCode);
            // With no ActiveX control behind the wrapper, AboutBox throws rather than doing
            // nothing.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(checkBox.AboutBox);
            Assert.Contains("Invoke:AboutBox", error.ToString());
        }
    }
}
