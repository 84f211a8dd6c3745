// Stand-in for the OneSignal push-notification SDK: the members that GameController.Start calls.
// The push service is not here, so no notification arrives; EndInit keeps the handler and says
// that push notifications started.
using System;
using System.Collections.Generic;

public class OneSignal
{
    public enum OSInFocusDisplayOption { None, InAppAlert, Notification }

    public delegate void NotificationOpened(OSNotificationOpenedResult result);

    public static OSInFocusDisplayOption inFocusDisplayType;

    /// <summary>The handler that EndInit registered: an opened notification would go to it.</summary>
    public static NotificationOpened notificationOpened;

    public static UnityBuilder StartInit(string appID)
    {
        return new UnityBuilder { appID = appID };
    }

    public class UnityBuilder
    {
        internal string appID;
        NotificationOpened handler;

        public UnityBuilder HandleNotificationOpened(NotificationOpened inNotificationOpenedDelegate)
        {
            handler = inNotificationOpenedDelegate;
            return this;
        }

        /// <summary>The settings (prompts, in-app URLs) have no effect without the service.</summary>
        public UnityBuilder Settings(Dictionary<string, bool> settings)
        {
            return this;
        }

        public void EndInit()
        {
            notificationOpened = handler;
            Console.WriteLine("Push notifications started for app id " + appID);
        }
    }
}

public class OSNotificationOpenedResult
{
}
