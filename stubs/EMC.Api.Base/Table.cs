// Stand-in for EMC.Api.Base, written from EMCAdapter.Base's callers: the measured values of a
// record as the service holds them.
namespace EMC.Api.Base.Models.Shared.SatelliteData.Table
{
    public class ValueConcept
    {
        public double Value { get; }
        public int Lib { get; }
        public long Id { get; }

        public ValueConcept(double value, int lib, long id)
        {
            Value = value;
            Lib = lib;
            Id = id;
        }
    }

    public class ValueUnit
    {
        public double Value { get; }
        public long Unit { get; }

        public ValueUnit(double value, long unit)
        {
            Value = value;
            Unit = unit;
        }
    }

    public class ValueRangeUnit
    {
        public double Value1 { get; }
        public double Value2 { get; }
        public long Unit { get; }

        public ValueRangeUnit(double value1, double value2, long unit)
        {
            Value1 = value1;
            Value2 = value2;
            Unit = unit;
        }
    }

    public class ValueRatioUnit
    {
        public double Value1 { get; }
        public double Value2 { get; }
        public long Unit { get; }

        public ValueRatioUnit(double value1, double value2, long unit)
        {
            Value1 = value1;
            Value2 = value2;
            Unit = unit;
        }
    }

    public class ValueRatio2Unit
    {
        public double Value1 { get; }
        public double Value2 { get; }
        public long Unit { get; }

        public ValueRatio2Unit(double value1, double value2, long unit)
        {
            Value1 = value1;
            Value2 = value2;
            Unit = unit;
        }
    }
}
