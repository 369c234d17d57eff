/*
 * Action codes for RequestAction; None is 0, the default.
 */
namespace Talmerex.PACS.Runtime.Model {
    public enum RequestActionType {
        None = 0,
        Cancel = 1,
        Delete = 2
    }
}
