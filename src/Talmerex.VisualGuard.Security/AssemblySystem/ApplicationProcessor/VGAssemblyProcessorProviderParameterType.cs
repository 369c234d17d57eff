/*
 * Parameter kinds for the assembly processor provider, numbered 1 to 15. No member is 0, so an
 * unset field of this type holds an unnamed value.
 */
using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;

[Serializable]
public enum VGAssemblyProcessorProviderParameterType
{
    TypeName = 1,
    ShowAllFields = 2,
    ShowAllEvents = 3,
    ShowAllTypes = 4,
    ShowAllProps = 5,
    FieldName = 6,
    PropertyName = 7,
    FieldType = 8,
    EventName = 9,
    IsAccessedThroughProperty = 10,
    IsDisplayPrivate = 11,
    IsDisplayInternal = 12,
    IsDisplayFields = 13,
    IsDisplayProps = 14,
    IsDisplayComponents = 15
}
