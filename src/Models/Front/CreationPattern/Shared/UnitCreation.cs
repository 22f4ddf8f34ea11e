namespace EMCAdapter.Base.Models.Front.CreationPattern.Shared
{
    /// <summary>
    /// A unit that a value creation shape allows; no line of the library reads a member of it.
    /// </summary>
    public class UnitCreation
    {
    }
}
