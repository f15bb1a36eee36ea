// Stand-in for the push-notification SDK (namespace OneSignalPush). No notifications are sent or
// received: it records the app id, the opened-notification handler and the in-focus display
// option.
namespace OneSignalPush
{
    public class OSNotificationOpenedResult
    {
    }

    public static class OneSignal
    {
        public delegate void NotificationOpened(OSNotificationOpenedResult result);

        public enum OSInFocusDisplayOption
        {
            None,
            Notification
        }

        public static OSInFocusDisplayOption inFocusDisplayType;
        public static string appId;
        public static NotificationOpened opened;

        public static Init StartInit(string appId) => new Init(appId);

        /// <summary>Collects the settings and registers them at EndInit.</summary>
        public class Init
        {
            readonly string appId;
            NotificationOpened handler;

            internal Init(string appId) => this.appId = appId;

            public Init HandleNotificationOpened(NotificationOpened handler)
            {
                this.handler = handler;
                return this;
            }

            public void EndInit()
            {
                OneSignal.appId = appId;
                opened = handler;
            }
        }
    }
}
