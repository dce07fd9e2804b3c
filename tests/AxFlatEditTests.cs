/*
 * Raises KeyPressEvent on AxFlatEdit through its multicaster and checks that the handler's
 * keyAscii of 66 replaces the caller's 97 in the ref argument.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxFlatEditTests
{
    [Fact]
    public void KeyPressReachesTheHandlerAndItsKeyAsciiComesBack()
    {
        using (var form = new Form())
        {
            var edit = new AxFlatEdit();
            form.Controls.Add(edit);
            _DFlatEditEvents_KeyPressEvent received = null;
            edit.KeyPressEvent += (s, e) => { received = e; e.keyAscii = 66; };
            short keyAscii = 97;

            new AxFlatEditEventMulticaster(edit).KeyPress(ref keyAscii);

            Assert.NotNull(received);
            Assert.Equal(66, keyAscii);
            // AboutBox is passed as a method group, and it throws because no ActiveX control
            // stands behind the wrapper.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(edit.AboutBox);
            Assert.Contains("Invoke:AboutBox", error.ToString());
        }
    }
}
