using System;
using System.Drawing;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class GuardTests
{
    // With no ActiveX control, a property set and a method call throw, naming the member and the kind.
    [Fact]
    public void SettingAPropertyOrCallingAMethodThrowsNamingIt()
    {
        // Not added to a form, so no ActiveX control is ever created.
        var comboBox = new AxComboBox();

        // A setter is tagged PropertySet, not PropertyGet.
        var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => comboBox.ListIndex = 2);
        var call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => comboBox.AddItem("First"));

        Assert.Contains("PropertySet:ListIndex", set.ToString());
        Assert.Contains("Invoke:AddItem", call.ToString());
    }

    // The properties that AxHost also has fall back to AxHost's own value while no ActiveX control is there.
    [Fact]
    public void PropertiesThatAxHostAlsoHasFallBackToItWithoutTheActiveXControl()
    {
        var label = new AxLabel();
        var groupBox = new AxGroupBox();

        // Both setters work without the ActiveX control, and the values read back.
        label.BackColor = Color.Red;
        groupBox.Enabled = false;

        Assert.Equal(Color.Red, label.BackColor);
        Assert.False(groupBox.Enabled);
    }
}
