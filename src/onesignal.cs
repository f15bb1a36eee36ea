/*
 * Initializes the OneSignal push service on Start with an app ID and an opened-notification
 * callback, then shows incoming notifications as system notifications while the app is focused.
 */
using UnityEngine;
using OneSignalPush;

public class onesignal : MonoBehaviour
{
    static OneSignal.NotificationOpened po;

    // Start is called before the first frame update
    void Start()
    {
        OneSignal.StartInit("YOUR_ONESIGNAL_APP_ID")
                .HandleNotificationOpened(HandleNotificationOpened)
                .EndInit();

        OneSignal.inFocusDisplayType = OneSignal.OSInFocusDisplayOption.Notification;
    }
    private static void HandleNotificationOpened(OSNotificationOpenedResult result)
    {

    }
}
