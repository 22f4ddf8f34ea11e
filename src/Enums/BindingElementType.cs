/*
 * Lists binding element levels as fixed ushort codes, which EnumCoverter.ToType maps onto
 * CreationElementType.
 */
namespace EMCAdapter.Base.Enums
{

    public enum BindingElementType : ushort
    {
        Non = 0,
        ParametricFeatureLevel = 820,
        PossibleLocalizationsOfThePathologicalSignLevel = 1062,
        CharacterLevel = 1063,
        CrucialArchitipesLevel = 1065,
        IndicatorsLevel = 1407,
        ResearchResultsLevel = 1582,
    }
}
