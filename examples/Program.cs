using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;

// What a form's code does with a month calendar. Here the ActiveX control itself cannot run, so the
// program calls the control's event sink, as the ActiveX control would, and prints what the handlers got.
static class Program
{
    /// <summary>
    /// AxHost needs a single-threaded apartment; creating the wrapper on any other apartment throws
    /// ThreadStateException.
    /// </summary>
    [STAThread]
    static void Main()
    {
        using (var form = new Form())
        {
            var calendar = new AxMonthCalendar();
            form.Controls.Add(calendar);
            calendar.DateClick += (s, e) => Console.WriteLine("DateClick: " + e.dateClicked.ToString("yyyy-MM-dd"));
            calendar.SelChange += (s, e) =>
            {
                Console.WriteLine("SelChange: " + e.startDate.ToString("yyyy-MM-dd") + " to " + e.endDate.ToString("yyyy-MM-dd") + ", cancelled");
                e.cancel = true;
            };

            var sink = new AxMonthCalendarEventMulticaster(calendar);
            sink.DateClick(new DateTime(2026, 12, 24));
            // Starts false, so the printed value shows what came back through the ref parameter
            // after the handler set e.cancel to true.
            var cancel = false;
            sink.SelChange(new DateTime(2026, 12, 24), new DateTime(2026, 12, 31), ref cancel);
            Console.WriteLine("cancel returned to the control: " + cancel);

            // The catch expects the getter to throw while no control interface is attached.
            try
            {
                Console.WriteLine(calendar.Value);
            }
            catch (AxHost.InvalidActiveXStateException error)
            {
                Console.WriteLine("reading Value: " + error.GetType().Name + " (" + error + ")");
            }
        }
    }
}
