namespace EMCAdapter.Base.Models.Front.CreationPattern.Shared
{
    /// <summary>
    /// A concept offered by ValueConceptCreation; no line of the library reads a member of it.
    /// </summary>
    public class ConceptCreation
    {
    }
}
