/*
 * Writes a titled message at a TraceLevel severity, with an exception.
 */
using System;
using System.Diagnostics;

namespace Test.ParserV2.TestParser
{
  public interface IWriter
  {
    void Write(string title, string message, TraceLevel severity, Exception ex);
  }
}
