/*
 * Reference to a concept by numeric Id, PublicId and name.
 */
namespace EMCAdapter.Base.Models.Api.Request.Shared
{
    public class ObjectConcept
    {
        public uint Id { get; set; }
        public string PublicId { get; set; }
        public string Name { get; set; }
    }
}
