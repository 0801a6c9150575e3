public enum NotificationTypes
{
}
