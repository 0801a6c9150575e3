/// <summary>
/// Declares the enum NotificationTypes with no named members, only its default.
/// </summary>
public enum NotificationTypes
{
}
