/*
 * Raises KeyPressEvent on AxComboBox through its multicaster. It checks that keyAscii 97 reaches
 * the handler and that the handler's 66 is written back to the ref argument.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxComboBoxTests
{
    [Fact]
    public void KeyPressReachesTheHandlerAndItsKeyAsciiComesBack()
    {
        using (var form = new Form())
        {
            var comboBox = new AxComboBox();
            form.Controls.Add(comboBox);
            short received = 0;
            comboBox.KeyPressEvent += (s, e) => { received = e.keyAscii; e.keyAscii = 66; };
            short keyAscii = 97;

            new AxComboBoxEventMulticaster(comboBox).KeyPress(ref keyAscii);

            Assert.Equal(97, received);
            Assert.Equal(66, keyAscii);
            // With no ActiveX control behind the wrapper, reading ListCount throws.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => comboBox.ListCount);
            Assert.Contains("PropertyGet:ListCount", error.ToString());
        }
    }
}
