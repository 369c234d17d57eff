/*
 * Parameter kinds valued 1 to 5; none is 0.
 */
namespace Talmerex.VisualGuard.Security.Database.Generic.EntityManager
{
    public enum ParamType
    {
        NVARCHAR = 1,
        DATA = 2,
        TEXT = 3,
        DATETIME = 4,
        Int = 5
    } ;
}
