/*
 * Declares a runner that applies a task delegate to either a list of source code locations or a
 * list of literal links. It raises separate completion events for a single task and for all tasks
 * of each kind, plus one event when a batch completes.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2
{
  /// <summary>
  /// Encapsulates actions based on a parameter which can be a list of literals or a List of VESourceCodeParserLocation
  /// </summary>
  public interface IRunner
  {
    event EventHandler<SourceCodeBasedTaskCompletedEventArgs> OnSourceCodeBasedTaskCompleted;
    event EventHandler<SourceCodeBasedTaskCompletedEventArgs> OnSourceCodeBasedAllTasksCompleted;
    event EventHandler<LiteralBasedTaskCompletedEventArgs> OnLiteralBasedTaskCompleted;
    event EventHandler<LiteralBasedTaskCompletedEventArgs> OnLiteralBasedAllTasksCompleted;
    event EventHandler<EventArgs> OnBatchCompleted;

    void Run(List<VESourceCodeParserLocation> codeSources, SourceCodeBasedTaskDelegate action);
    void Run(List<VELink> literals, LiteralBasedTaskDelegate action);
  }

  /// <summary>
  /// Task delegates take a task and return a task, so a step can return the same task object or a
  /// different one.
  /// </summary>
  public delegate LiteralBasedTask LiteralBasedTaskDelegate(LiteralBasedTask input);

  public delegate SourceCodeBasedTask SourceCodeBasedTaskDelegate(SourceCodeBasedTask input);
}
