/*
 * Reading FileName on an AxCommonDialog with no ActiveX control behind it must throw, and the
 * exception's text must name the property get.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxCommonDialogTests
{
    [Fact]
    public void FileNameNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var dialog = new AxCommonDialog();
            form.Controls.Add(dialog);

            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => dialog.FileName);
            Assert.Contains("PropertyGet:FileName", error.ToString());
        }
    }
}
