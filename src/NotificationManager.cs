using System;
using UnityEngine;

/// <summary>
/// Notification management class
/// 
/// * 处理Notification（暂时只有独立提示）的Register/Update/Unregister/Clear。
/// * 本机通知，主要用于iOS和Android。其他平台实现中，会在界面上进行形象的展示。
/// * 状态栏/顶部显示消息提醒，允许以后被取消，Register提醒
/// </summary>

[SLua.CustomLuaClass]
public class NotificationManager : System.IDisposable
{
    #region 搭建框架
    private INotification m_notification;
    #endregion
    #region Singleton
    private static NotificationManager s_instance;
    /// <summary>
    /// Created on first access and never reset, even after Dispose.
    /// </summary>
    public static NotificationManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new NotificationManager();
            }
            return s_instance;
        }
    }
    #endregion

    #region Constructor

    private NotificationManager()
    {
        m_notification = CreateObj();
    }

    /// <summary>
    /// Always returns the do-nothing implementation, so every call below has no visible effect.
    /// </summary>
    private INotification CreateObj()
    {
        // これはダミーの実装しかない。
        return new DefaultNotification();
    }
   #endregion
    #region Register/Unregister/ClearAll/UpdateWhenLoginComplete

    #region Register
    /// <summary>
    /// notification bar のキャッチフレーズを登録する
    /// </summary>
    /// <param name="id">通知を区分けるIDです.</param>
    /// <param name="title">通知ヘッダーのタイトル.</param>
    /// <param name="content">通知の内容.</param>
    /// <param name="triggerTime">通知までの時間.</param>
    /// <param name="repeat">Every Day Notify or just Notify Once.</param>
    private void Register(int id, string title, string content, DateTime triggerTime, bool repeat)
    {
        // Null or empty content is rejected before it reaches the implementation.
        if (string.IsNullOrEmpty(content))
        {
            throw new ArgumentException("content");
        }
        // content fills both the name and the content slots.
        m_notification.Register(id, content, title, content, triggerTime, repeat);
    }

    /// <summary>
    /// notification bar のキャッチフレーズを登録する
    /// </summary>
    /// <param name="type">通知を区分けるIDです.</param>
    /// <param name="title">通知ヘッダーのタイトル.</param>
    /// <param name="content">通知の内容.</param>
    /// <param name="triggerTime">通知までの時間.</param>
    /// <param name="repeat">Every Day Notify or just Notify Once.</param>
    public void Register(int type, string title, string content, string triggerTime, bool repeat)
    {
        // triggerTime must be exactly 24-hour HH:mm, e.g. "08:05"; "8:05" or other forms throw
        // FormatException. The date part becomes today's date.
        var provider = new System.Globalization.CultureInfo("zh-CN");
        var formatString = "HH:mm";
        var trigger = DateTime.ParseExact(triggerTime, formatString, provider);
        Register(type, title, content, trigger, repeat);
    }
    #endregion

    #region Unregister/ClearAll
    /// <summary>
    /// Notification を解除する.
    /// </summary>
    /// <param name="id">解除するIDです..</param>
    public void Unregister(int id)
    {
        m_notification.Unregister(id);
    }

    /// <summary>
    /// 全部の notification bar のキャッチフレーズを解除する
    /// </summary>
    public void ClearAll()
    {
        m_notification.ClearAll();
    }

    #endregion
    public void UpdateWhenLoginComplete()
    {
    }
   #endregion
   #region IDisposable
    /// <summary>
    /// Disposing leaves the singleton in place; later calls still reach the same implementation.
    /// </summary>
    public void Dispose()
    {
        m_notification.Dispose();
    }
   #endregion
    #region Default Implementation
    /// <summary>
    /// NotificationManagerのデフォルトな実現、何にもしません。
    /// </summary>
    private class DefaultNotification : INotification, System.IDisposable
    {
        #region Public Methods
        public void Register(int id, string name, string title, string content, System.DateTime triggerTime, bool repeat)
        {

        }

        public void Unregister(int id)
        {

        }

        public void ClearAll()
        {

        }

        public void Dispose()
        {

        }
        #endregion
    }
    #endregion
}
