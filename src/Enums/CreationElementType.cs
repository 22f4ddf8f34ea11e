/*
 * Creation kinds that EnumCoverter.ToType returns for a binding level.
 */
namespace EMCAdapter.Base.Enums
{

    public enum CreationElementType : int
    {
        Default = 0,
        Localization = 1
    }
}
