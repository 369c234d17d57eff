/*
 * Implements IVECurrentProject for tests by forwarding log writes to a TestEngine, with the
 * three-argument overload filling in the engine's current analysis id; GetInformation is not
 * supported and throws.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Tests;
using System;

using System.Diagnostics;

namespace Talmerex.VisualExpert.ParserV2.LocalTests
{
    class TestCurrentProject:IVECurrentProject
    {
       TestEngine testEngine;
       public TestCurrentProject(TestEngine testEngine)
       {
           this.testEngine = testEngine;
       }

       public VEProjectInformation GetInformation()
       {
        throw new NotImplementedException();
       }
       public void WriteLog(String title, String message, TraceLevel severity)
       {
        this.WriteLog(testEngine.CurrentAnalyzeId, title, message, severity);
       }
       public void WriteLog(int analyseId, string title, string message, System.Diagnostics.TraceLevel severity)
       {
        // The id is prefixed to the title; for example, id 7 and title "Load" become "Analyse
        // :7,Load".
        testEngine.WriteLog("Analyse :" + analyseId.ToString() + "," + title, message, severity, null);
       }
    }
}
