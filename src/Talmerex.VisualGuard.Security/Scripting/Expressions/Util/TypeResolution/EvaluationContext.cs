/*
 * Declares a public class with no members, fields or behaviour.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions.Util.TypeResolution
{
    public class EvaluationContext
    {
    }
}
