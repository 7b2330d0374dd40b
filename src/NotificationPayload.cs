/*
 * Pairs an Action string with a string dictionary. The constructor starts Payload empty, not null,
 * though its setter may replace it.
 */
using System;
using System.Collections.Generic;


namespace WelraTor.AlsaNor.Shared 
{
	public class NotificationPayload
	{
		public NotificationPayload()
		{
			Payload = new Dictionary<string, string>();
		}

		public string Action { get; set; }

		public Dictionary<string, string> Payload { get; set; }
	}
}
