using System;

namespace ManagedWrapper
{
	/// <summary>
	/// One entry of the event filter: an event name and whether it is shown.
	/// </summary>
	class EventFilterLine
	{
		private string eventName;
		private bool enabled;

		public EventFilterLine(string eventName, bool enabled)
		{
			this.eventName = eventName;
			this.enabled = enabled;
		}

		public string EventName
		{
			get { return eventName; }
		}

		public bool Enabled
		{
			get { return enabled; }
		}
	}
}
