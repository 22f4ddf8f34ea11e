namespace EMCAdapter.Base.Models.Front.CreationPattern
{
    /// <summary>
    /// A protocol that ITechnical.TryGetAllCreationProtocols finds; no line of the library reads a
    /// member of it.
    /// </summary>
    public class FindedProtocol
    {
    }
}
