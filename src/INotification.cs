using System;

/// <summary>
/// A local-notification backend of NotificationManager: shows content under title at triggerTime,
/// once or every day.
/// </summary>
public interface INotification
{
    void Register(int id, string name, string title, string content, DateTime triggerTime, bool repeat);
    void Unregister(int id);
    void ClearAll();
    void Dispose();
}
