namespace Talmerex.VisualExpert.Engine.ADO
{
    /// <summary>
    /// A PowerBuilder exception of the project: ExceptionDetails holds the serialized
    /// VEExceptionDetails.
    /// </summary>
    public class VEExceptions
    {
        public int Id { get; set; }
        public string Name { get; set; } = null;
        public string Description { get; set; } = null;
        public string ExceptionType { get; set; } = null;
        public byte[] ExceptionDetails { get; set; }
    }
}
