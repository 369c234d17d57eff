/*
 * Lists trace activity kinds with explicit values 0 to 9; UnknownActivity is 9, so the default
 * zero is ActBegin.
 */
namespace Talmerex.VisualExpert.Common
{
    public enum TraceTreeNodeActivityType
    {
        ActBegin = 0,
        ActError = 1,
        ActESQL = 2,
        ActGarbageCollect = 3,
        ActLine = 4,
        ActObjectCreate = 5,
        ActObjectDestroy = 6,
        ActRoutine = 7,
        ActUser = 8,
        UnknownActivity = 9
    }
}
