/*
 * Minimal record pairing a string id with a string payload.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class MasterRepository
    {
        public string Id { get; set; } = null;
        public string Data { get; set; } = null;
    }
}
