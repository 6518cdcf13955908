/*
 * Checks that each handler delegate type hands its argument object to the lambda, and that
 * IsConnected keeps its flag through a DataContractSerializer write and read.
 */
using System.IO;
using System.Runtime.Serialization;
using WiimoteLib;
using Xunit;

public class EventTests
{
	[Fact]
	public void HandlersReceiveTheirArguments()
	{
		// The flags start as null, so an assertion fails if its handler never ran.
		bool? connected = null, stateConnected = null, inserted = null;
		WiimoteConnectionStateHandler connection = (s, a) => connected = a.isConnected;
		WiimoteChangedEventHandler changed = (s, a) => stateConnected = a.state.isConnected;
		WiimoteExtensionChangedEventHandler extensionChanged = (s, a) => inserted = a.inserted;
		connection(this, new WiimoteConnectionStateArgs(false));
		changed(this, new WiimoteChangedEventArgs(new IsConnected { isConnected = true }));
		extensionChanged(this, new WiimoteExtensionChangedEventArgs(false));
		Assert.False(connected);
		Assert.True(stateConnected);
		Assert.False(inserted);
	}

	[Fact]
	public void IsConnectedKeepsItsFlagThroughDataContractSerializer()
	{
		var serializer = new DataContractSerializer(typeof(IsConnected));
		var stream = new MemoryStream();
		serializer.WriteObject(stream, new IsConnected { isConnected = true });
		// WriteObject leaves the stream at its end, so rewinding lets ReadObject start at the
		// data.
		stream.Position = 0;
		Assert.True(((IsConnected)serializer.ReadObject(stream)).isConnected);
	}
}
