/*
 * Lists value kinds from String to Time, with NON as zero.
 */
namespace EMCAdapter.Base.Enums;

public enum DataType
{
    NON = 0,
    String = 1,
    Double = 2,
    DateTime = 3,
    Date = 4,
    Time = 5,
}
