/*
 * Four kinds of shared data, implicitly 0 to 3; ResolverData is the default.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VESharedDataType
{
    ResolverData,
    MainData,
    CustomData,
    OtherData
}
