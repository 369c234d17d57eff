/*
 * Holds one drive's type and serial number as plain strings.
 */
namespace Talmerex.PACS.Runtime {
    using System;

    internal class HardDrive {
        public string Type { get; set; }
        public string SerialNumber { get; set; }
    }
}
