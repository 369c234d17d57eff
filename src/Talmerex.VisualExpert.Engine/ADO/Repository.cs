/*
 * Holds a string payload under a string identifier; both start as null.
 */
#pragma warning disable IDE1006 // Styles d'affectation de noms

namespace Talmerex.VisualExpert.Engine.ADO
{
    public class Repository
    {

        public string Id { get; set; } = null;

        public string Data { get; set; } = null;
    }
}
