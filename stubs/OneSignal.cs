// Stand-in for the push-notification SDK (namespace OneSignalPush). No notifications are sent or
// received: it records the app id, the opened-notification handler and the in-focus display
// option, and hands an opened notification to that handler.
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
            InAppAlert,
            Notification
        }

        public static OSInFocusDisplayOption inFocusDisplayType = OSInFocusDisplayOption.InAppAlert;
        public static string appId;
        public static NotificationOpened opened;

        public static Init StartInit(string appId) => new Init(appId);

        /// <summary>What the push service does when the user opens a notification.</summary>
        public static void Open(OSNotificationOpenedResult result) => opened?.Invoke(result);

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
