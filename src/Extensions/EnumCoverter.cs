/*
 * Maps a BindingElementType to a CreationElementType: only
 * PossibleLocalizationsOfThePathologicalSignLevel yields Localization.
 */
using EMCAdapter.Base.Enums;

namespace EMCAdapter.Base.Extensions
{
    public static class EnumCoverter
    {
        public static CreationElementType ToType(this BindingElementType type)
        {
            switch (type)
            {
                case BindingElementType.PossibleLocalizationsOfThePathologicalSignLevel: return CreationElementType.Localization;
                case BindingElementType.CharacterLevel: return CreationElementType.Default;
                case BindingElementType.ResearchResultsLevel: return CreationElementType.Default;
                // The default label shares the Non case, so every other value returns Default,
                // including unlisted members such as ParametricFeatureLevel and values that are
                // not defined members.
                default:
                case BindingElementType.Non: return CreationElementType.Default;
            }
        }

    }
}
