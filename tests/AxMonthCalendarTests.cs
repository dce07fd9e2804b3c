/*
 * Raises SelChange through the AxMonthCalendar multicaster. It checks that both dates reach the
 * handler unchanged and that the cancel the handler sets to true is written back to the caller's
 * ref bool.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxMonthCalendarTests
{
    [Fact]
    public void SelChangeReachesTheHandlerAndItsCancelComesBack()
    {
        using (var form = new Form())
        {
            var calendar = new AxMonthCalendar();
            form.Controls.Add(calendar);
            _DMonthCalendarEvents_SelChangeEvent received = null;
            calendar.SelChange += (s, e) => { received = e; e.cancel = true; };
            var start = new DateTime(2026, 3, 1);
            var end = new DateTime(2026, 3, 9);
            var cancel = false;

            new AxMonthCalendarEventMulticaster(calendar).SelChange(start, end, ref cancel);

            Assert.Equal(start, received.startDate);
            Assert.Equal(end, received.endDate);
            Assert.True(cancel);
            // SelStart is read from the ActiveX control, which the wrapper lacks here, so it
            // throws.
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => calendar.SelStart);
            Assert.Contains("PropertyGet:SelStart", error.ToString());
        }
    }
}
