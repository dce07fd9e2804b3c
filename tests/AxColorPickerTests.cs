/*
 * Raises KeyDownEvent on AxColorPicker through its multicaster and checks the ref keyCode both
 * ways: in as 65, back out as the handler's 0.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxColorPickerTests
{
    [Fact]
    public void KeyDownReachesTheHandlerAndItsKeyCodeComesBack()
    {
        using (var form = new Form())
        {
            var picker = new AxColorPicker();
            form.Controls.Add(picker);
            _DColorPickerEvents_KeyDownEvent received = null;
            // Copying the arguments before setting keyCode keeps the incoming 65 for the later
            // check.
            picker.KeyDownEvent += (s, e) => { received = new _DColorPickerEvents_KeyDownEvent(e.keyCode, e.shift); e.keyCode = 0; };
            short keyCode = 65;

            new AxColorPickerEventMulticaster(picker).KeyDown(ref keyCode, 2);

            Assert.Equal(65, received.keyCode);
            Assert.Equal(2, received.shift);
            Assert.Equal(0, keyCode);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => picker.SelectedColor);
            Assert.Contains("PropertyGet:SelectedColor", error.ToString());
        }
    }
}
