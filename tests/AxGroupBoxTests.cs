/*
 * Raises KeyUpEvent on AxGroupBox through its multicaster. It checks that shift 1 reaches the
 * handler and that the keyCode 13 it sets replaces 27 in the caller's ref argument.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxGroupBoxTests
{
    [Fact]
    public void KeyUpReachesTheHandlerAndItsKeyCodeComesBack()
    {
        using (var form = new Form())
        {
            var groupBox = new AxGroupBox();
            form.Controls.Add(groupBox);
            short receivedShift = 0;
            groupBox.KeyUpEvent += (s, e) => { receivedShift = e.shift; e.keyCode = 13; };
            short keyCode = 27;

            new AxGroupBoxEventMulticaster(groupBox).KeyUp(ref keyCode, 1);

            Assert.Equal(1, receivedShift);
            Assert.Equal(13, keyCode);
            // Without an ActiveX control behind the wrapper, reading Caption throws.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => groupBox.Caption);
            Assert.Contains("PropertyGet:Caption", error.ToString());
        }
    }
}
