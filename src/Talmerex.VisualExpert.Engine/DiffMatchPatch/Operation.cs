namespace DiffMatchPatch
{
    /// <summary>
    /// Kind of a diff step: text deleted, inserted, or left equal.
    /// </summary>
    public enum Operation
    {
        DELETE,
        INSERT,
        EQUAL
    }
}
