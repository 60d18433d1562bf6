// Stands for the Android local-notification plug-in (LocalNotification): notifications are kept in a table and logged, not shown by a device.
using System.Collections.Generic;
using UnityEngine;

public static class LocalNotification
{
    public class Scheduled
    {
        public int Id;
        public long DelayMs;
        public string Title;
        public string Message;
        public Color32 BgColor;
        public bool Sound;
        public bool Vibrate;
        public bool Lights;
    }

    private static readonly Dictionary<int, Scheduled> Notifications = new Dictionary<int, Scheduled>();

    public static IEnumerable<Scheduled> Pending
    {
        get { return Notifications.Values; }
    }

    public static void SendNotification(int id, long delayMs, string title, string message, Color32 bgColor,
        bool sound, bool vibrate, bool lights)
    {
        Notifications[id] = new Scheduled
        {
            Id = id, DelayMs = delayMs, Title = title, Message = message, BgColor = bgColor,
            Sound = sound, Vibrate = vibrate, Lights = lights
        };
        Debug.Log("[LocalNotification] " + id + " in " + delayMs + " ms: " + title + " " + message);
    }

    public static void CancelNotification(int id)
    {
        Notifications.Remove(id);
    }

    public static void ClearNotifications()
    {
        Notifications.Clear();
    }
}
