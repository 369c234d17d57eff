/*
 * Two matrix result kinds; CRUDMatrix is implicitly 0, so it is the default.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VEMatrixResultType
{
    CRUDMatrix,
    ObjectDependecyMatrix
}
