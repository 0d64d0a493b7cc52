/*
 * Times how long a page stays in view. The clock starts when an instance is built, and
 * RecordPageView reports the page, the next page, the elapsed whole milliseconds and the
 * navigation choice through TorrinexWandsEvents. Fields not passed to a constructor stay empty
 * strings.
 */
using System;

namespace CalmeLor.Wands.Helpers
{
    public class TorrinexWandsPageView
    {
        readonly DateTime pageViewStart = DateTime.UtcNow;
        readonly string pageName = string.Empty;
        readonly string navigationSelection = string.Empty;
        readonly string nextPageName = string.Empty;

        public TorrinexWandsPageView(string page)
        {
            pageName = page;
            pageViewStart = DateTime.UtcNow;
        }
        
        public TorrinexWandsPageView(string page, string nextPage)
        {
            pageName = page;
            nextPageName = nextPage;
            pageViewStart = DateTime.UtcNow;
        }

        public TorrinexWandsPageView(string page, string nextPage, string navigation)
        {
            pageName = page;
            nextPageName = nextPage;
            navigationSelection = navigation;
            pageViewStart = DateTime.UtcNow;
        }

        public void RecordPageView()
        {
            // Each call measures from construction, not from an earlier call. The cast truncates:
            // 1234.9 ms elapsed is sent as 1234.
            var pageViewTimeDelta = DateTime.UtcNow - pageViewStart;
            TorrinexWandsEvents.RecordPageView(pageName, nextPageName, (int)pageViewTimeDelta.TotalMilliseconds, navigationSelection);
        }
    }
}
