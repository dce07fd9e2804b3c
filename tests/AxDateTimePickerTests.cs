/*
 * Fires DropDown through the AxDateTimePicker multicaster and checks that the wrapper itself is
 * passed as sender. Reading Value without an ActiveX control behind the wrapper must throw.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxDateTimePickerTests
{
    [Fact]
    public void DropDownReachesTheHandlerAndValueNeedsTheActiveXControl()
    {
        using (var form = new Form())
        {
            var picker = new AxDateTimePicker();
            form.Controls.Add(picker);
            object sender = null;
            picker.DropDown += (s, e) => sender = s;

            new AxDateTimePickerEventMulticaster(picker).DropDown();

            Assert.Same(picker, sender);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => picker.Value);
            Assert.Contains("PropertyGet:Value", error.ToString());
        }
    }
}
