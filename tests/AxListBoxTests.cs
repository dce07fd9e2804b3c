/*
 * Raises KeyDownEvent on AxListBox through its multicaster. It checks that keyCode 46 and shift 2
 * reach the handler and that the handler's 0 is written back to the ref argument.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxListBoxTests
{
    [Fact]
    public void KeyDownReachesTheHandlerAndItsKeyCodeComesBack()
    {
        using (var form = new Form())
        {
            var listBox = new AxListBox();
            form.Controls.Add(listBox);
            short receivedKeyCode = 0, receivedShift = 0;
            // The handler saves the incoming values before clearing keyCode, so the later checks
            // see 46, not 0.
            listBox.KeyDownEvent += (s, e) => { receivedKeyCode = e.keyCode; receivedShift = e.shift; e.keyCode = 0; };
            short keyCode = 46;

            new AxListBoxEventMulticaster(listBox).KeyDown(ref keyCode, 2);

            Assert.Equal(46, receivedKeyCode);
            Assert.Equal(2, receivedShift);
            Assert.Equal(0, keyCode);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => listBox.ListCount);
            Assert.Contains("PropertyGet:ListCount", error.ToString());
        }
    }
}
