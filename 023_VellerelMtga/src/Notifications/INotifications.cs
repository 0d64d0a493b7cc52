/*
 * Defines contracts for notification channels and local notifications with their data types, plus
 * do-nothing implementations for platforms without notifications. Scheduling hands back a receipt
 * that later identifies the notification for cancelling or status checks.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Vellerel.Mtga.Notifications
{
	public class NotificationChannelData
	{
		public string ChannelUID;

		public string Name;

		public string Description;
	}

	public interface INotificationChannels
	{
		void InitializeChannel(NotificationChannelData channel);
	}

	public class NoNotificationChannels : INotificationChannels
	{
		/// <summary>
		/// Ignores every channel.
		/// </summary>
		public void InitializeChannel(NotificationChannelData channel) {}
	}

	public class LocalNotificationData
	{
		public string Title;
		public string Body;
	}

	public interface ILocalNotifications
	{
		IEnumerator RequestNotificationAuth();

		void RegisterForNotificationRecieved(Action<ILocalNotificationReceipt> onNotification);

		void Schedule(LocalNotificationData data, DateTimeOffset fireTime, out ILocalNotificationReceipt receipt);

		void Cancel(ILocalNotificationReceipt receipt);

		LocalNotificationStatus CheckNotificationStatus(ILocalNotificationReceipt receipt);

		ILocalNotificationReceipt GetLastNotificationIntentReceipt();
	}

	public enum LocalNotificationStatus
	{
		Unknown,
		Scheduled
	}

	public class NoLocalNotifications : ILocalNotifications
	{
		/// <summary>
		/// Yields a single null and ends, with no authorisation requested.
		/// </summary>
		public IEnumerator RequestNotificationAuth()
		{
			yield return null;
		}

		public void RegisterForNotificationRecieved(Action<ILocalNotificationReceipt> onNotification) { }

		/// <summary>
		/// Nothing is scheduled and the receipt is null.
		/// </summary>
		public void Schedule(LocalNotificationData data, DateTimeOffset fireTime, out ILocalNotificationReceipt receipt)
		{
			receipt = null;
		}

		public void Cancel(ILocalNotificationReceipt sentReceipt) {}

		/// <summary>
		/// Reports Unknown for any receipt, including null.
		/// </summary>
		public LocalNotificationStatus CheckNotificationStatus(ILocalNotificationReceipt receipt)
		{
			return LocalNotificationStatus.Unknown;
		}

		/// <summary>
		/// Always null.
		/// </summary>
		public ILocalNotificationReceipt GetLastNotificationIntentReceipt()
		{
			return null;
		}
	}
}
