using System;
using System.Runtime.Serialization;

namespace WiimoteLib
{
	/// <summary>
	/// Event that is fired when the Wiimote state has changed
	/// </summary>
	public delegate void WiimoteChangedEventHandler(object sender, WiimoteChangedEventArgs args);

	/// <summary>
	/// Event that is fired when a Wiimote extension in inserted or removed
	/// </summary>
	public delegate void WiimoteExtensionChangedEventHandler(object sender, WiimoteExtensionChangedEventArgs args);

	/// <summary>
	/// Event that is fired when connection with the Wiimote has been lost
	/// </summary>
	public delegate void WiimoteConnectionStateHandler(object sender, WiimoteConnectionStateArgs args);

#pragma warning disable 1591 // missing XML comments warning
	/// <summary>
	/// Passed to WiimoteChangedEventHandler; state holds the Wiimote's new state.
	/// </summary>
	public class WiimoteChangedEventArgs : EventArgs
	{
		public IsConnected state;

		public WiimoteChangedEventArgs(IsConnected state)
		{
			this.state = state;
		}
	}

	/// <summary>
	/// Passed to WiimoteExtensionChangedEventHandler; inserted is false when the extension was removed.
	/// </summary>
	public class WiimoteExtensionChangedEventArgs : EventArgs
	{
		public bool inserted;

		public WiimoteExtensionChangedEventArgs(bool inserted)
		{
			this.inserted = inserted;
		}
	}

	/// <summary>
	/// DataContract serialization writes only members marked DataMember, so without that attribute
	/// the flag would be dropped.
	/// </summary>
	[DataContract]
	public struct IsConnected
	{
		/// <summary>
		/// Defaults to false, so an unset value reads as disconnected.
		/// </summary>
		[DataMember]
		public bool isConnected;
	}
#pragma warning restore 1591
}
