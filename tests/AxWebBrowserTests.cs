/*
 * Raises BeforeNavigate2 through the browser's multicaster and checks that the URL reaches the
 * handler. It also checks that the handler's cancel comes back through the ref argument, and that
 * reading LocationURL throws without the ActiveX control.
 */
using System;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using Xunit;

public class AxWebBrowserTests
{
    [Fact]
    public void BeforeNavigate2ReachesTheHandlerAndItsCancelComesBack()
    {
        using (var form = new Form())
        {
            var browser = new AxWebBrowser();
            form.Controls.Add(browser);
            object receivedUrl = null;
            browser.BeforeNavigate2 += (s, e) => { receivedUrl = e.uRL; e.cancel = true; };
            // Every one of these parameters is ref, so each needs its own variable. Only uRL is
            // checked on the handler side.
            object uRL = "http://localhost/", flags = 0, frame = "", postData = null, headers = "";
            var cancel = false;

            new AxWebBrowserEventMulticaster(browser).BeforeNavigate2(null, ref uRL, ref flags, ref frame, ref postData, ref headers, ref cancel);

            Assert.Equal("http://localhost/", receivedUrl);
            Assert.True(cancel);
            var error = Assert.Throws<AxHost.InvalidActiveXStateException>(() => browser.LocationURL);
            Assert.Contains("PropertyGet:LocationURL", error.ToString());
        }
    }
}
