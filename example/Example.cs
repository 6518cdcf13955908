/*
 * Invokes a connection-state handler lambda directly, printing its flag for true, then false.
 */
#:project ../src/Wiimote.csproj
using WiimoteLib;

WiimoteConnectionStateHandler handler = (sender, args) => Console.WriteLine($"isConnected: {args.isConnected}");
handler(null, new WiimoteConnectionStateArgs(true));
handler(null, new WiimoteConnectionStateArgs(false));
