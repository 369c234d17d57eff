/*
 * Declares the public class ExpressionConverter, which has no members.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Scripting.Expressions
{
    public class ExpressionConverter
    {
    }
}
