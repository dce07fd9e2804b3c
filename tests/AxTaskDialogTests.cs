/*
 * Raises ButtonClicked through the task dialog's multicaster and checks the button id and the
 * closeDialog value that comes back. It then calls AboutBox as a method group and expects an
 * exception naming Invoke:AboutBox.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxTaskDialogTests
{
    [Fact]
    public void ButtonClickedReachesTheHandlerAndItsCloseDialogComesBack()
    {
        using (var form = new Form())
        {
            var dialog = new AxTaskDialog();
            form.Controls.Add(dialog);
            _DTaskDialogEvents_ButtonClickedEvent received = null;
            dialog.ButtonClicked += (s, e) => { received = e; e.closeDialog = false; };
            // closeDialog is a boxed object that starts as true. After the handler sets it to
            // false, the value written back must equal false.
            object closeDialog = true;

            new AxTaskDialogEventMulticaster(dialog).ButtonClicked(7, ref closeDialog);

            Assert.Equal(7, received.id);
            Assert.Equal(false, closeDialog);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(dialog.AboutBox);
            Assert.Contains("Invoke:AboutBox", error.ToString());
        }
    }
}
