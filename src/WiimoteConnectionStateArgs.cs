/*
 * Event data for WiimoteConnectionStateHandler, carrying one flag for whether the Wiimote is
 * connected.
 */
using System;

namespace WiimoteLib
{
#pragma warning disable 1591 // missing XML comments warning
    public class WiimoteConnectionStateArgs : EventArgs
    {
        /// <summary>
        /// Public and writable, so a handler can change it after construction.
        /// </summary>
        public bool isConnected;

        public WiimoteConnectionStateArgs(bool isConnected)
        {
            this.isConnected = isConnected;
        }
    }
#pragma warning restore 1591
}
