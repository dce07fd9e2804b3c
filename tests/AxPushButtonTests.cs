/*
 * Raises KeyPressEvent on AxPushButton through its multicaster. It checks that keyAscii 97 reaches
 * the handler and that the handler's 65 comes back through the ref argument.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxPushButtonTests
{
    [Fact]
    public void KeyPressReachesTheHandlerAndItsKeyAsciiComesBack()
    {
        using (var form = new Form())
        {
            var button = new AxPushButton();
            form.Controls.Add(button);
            short receivedKeyAscii = 0;
            button.KeyPressEvent += (s, e) => { receivedKeyAscii = e.keyAscii; e.keyAscii = 65; };
            short keyAscii = 97;

            new AxPushButtonEventMulticaster(button).KeyPress(ref keyAscii);

            Assert.Equal(97, receivedKeyAscii);
            Assert.Equal(65, keyAscii);
            // Without an ActiveX control, the Caption getter throws, and the exception's text
            // names the property get.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => button.Caption);
            Assert.Contains("PropertyGet:Caption", error.ToString());
        }
    }
}
