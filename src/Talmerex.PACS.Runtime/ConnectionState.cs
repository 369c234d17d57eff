namespace Talmerex.PACS.Runtime {
    using System;

    /// <summary>
    /// State of internet connection of the current machine
    /// </summary>
    [Flags]
    internal enum ConnectionState {
        INTERNET_CONNECTION_MODEM = 1,
        INTERNET_CONNECTION_LAN = 2,
        INTERNET_CONNECTION_PROXY = 4,
        INTERNET_RAS_INSTALLED = 16,
        INTERNET_CONNECTION_OFFLINE = 32,
        INTERNET_CONNECTION_CONFIGURED = 64
    }
}
