// Stand-in for EMC.Api.Base, written from EMCAdapter.Base's callers: the service's own models,
// plain and immutable, with the constructors and properties that the adapters use.
using EMC.Api.Base.Models.Shared.SatelliteData.Table;
using EMC.Api.Base.Models.Shared.SatelliteData.Visual;
using System.Collections.Generic;

namespace EMC.Api.Base.Models
{
    /// <summary>
    /// Element of the service's record; EMCAdapter.Base only names it.
    /// </summary>
    public class EMCElement
    {
    }
}

namespace EMC.Api.Base.Models.Shared.SatelliteData
{
    public class Container
    {
        public List<ValueConcept> ValueConcepts { get; }
        public List<ValueUnit> ValueUnits { get; }
        public List<ValueRangeUnit> ValueRangeUnits { get; }
        public List<ValueRatioUnit> ValueRatioUnits { get; }
        public List<ValueRatio2Unit> ValueRatio2Units { get; }

        public Container(List<ValueConcept> valueConcepts, List<ValueUnit> valueUnits, List<ValueRangeUnit> valueRangeUnits,
            List<ValueRatioUnit> valueRatioUnits, List<ValueRatio2Unit> valueRatio2Units)
        {
            ValueConcepts = valueConcepts;
            ValueUnits = valueUnits;
            ValueRangeUnits = valueRangeUnits;
            ValueRatioUnits = valueRatioUnits;
            ValueRatio2Units = valueRatio2Units;
        }
    }

    public class ProtocolContainer
    {
        public List<VisualData> VisualDatas { get; }

        public ProtocolContainer(List<VisualData> visualDatas)
        {
            VisualDatas = visualDatas;
        }
    }
}
