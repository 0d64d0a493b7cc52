namespace Vellerel.Mtga.Notifications
{
	/// <summary>
	/// Handle to a scheduled local notification, given by Schedule and passed back to Cancel and
	/// CheckNotificationStatus. Each platform implementation keeps what it needs behind it.
	/// </summary>
	public interface ILocalNotificationReceipt
	{
	}
}
