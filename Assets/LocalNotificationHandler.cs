/*
 * Nests a local notification event value type inside a Unity component.
 */
using System;
using UnityEngine;
using Base;

public partial class LocalNotificationHandler : MonoBehaviour
{
	public struct LocalNotificationEvent
	{
		public LocalNotificationEvent(DateTime newTriggerTime, NotificationTypes newNotificationType)
		{ }

		/// <summary>
		/// Adds a building type to the two-argument form; neither constructor body stores its
		/// arguments.
		/// </summary>
		public LocalNotificationEvent(DateTime newTriggerTime, NotificationTypes newNotificationType, BuildingType newBuildingType)
		{}
	}
}
