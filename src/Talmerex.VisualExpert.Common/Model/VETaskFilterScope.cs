/*
 * Five task filters, implicitly 0 to 4; All is the default value.
 */
namespace Talmerex.VisualExpert.Common.Model;

public enum VETaskFilterScope
{
    All,
    Last30Days,
    MyTasks, 
    DueTasks,
    DueIn30Days,
}
