/*
 * Plain data record: an event name, a method name, a Mono.Cecil type and an attached flag.
 */
using System;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{
    using Mono.Cecil;
    
    public class EventRegistration
    {
        public String EventName;
        public String MethodName;
        public TypeDefinition AttachSourceType;
        public Boolean IsAttached;
    }
}
