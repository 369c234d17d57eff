using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// The numbers are serialized. Active is 0, so an absent or default status reads as Active, never
/// as Deleted.
/// </summary>
[ProtoContract]
public enum VEItemCustomDataStatus
{
    Active = 0,

    Deleted = 1
}

[ProtoContract]
public enum VEItemCustomDataType
{
    None = 0,

    AI_ExplainLogic = 1,
    
    AI_ExplainBusiness = 2,
    // Kinds named by the macros (025) with no member of that meaning.
    AIUnitTest = 3
}
