/*
 * Exposes both database managers and one log method taking a title, a message, a TraceLevel
 * severity and an exception.
 */
using System;
using System.Diagnostics;

namespace Talmerex.VisualExpert.Common
{
    public interface IVEProvider
    {
        IVEDBManager DB { get; }
        IVEDBManagerV2 DB2 { get; }

        void WriteLog(string title, string message, TraceLevel severity, Exception ex);
    }
}
