/*
 * Backed by long: Common is zero, Phantom positive, Cancelled and Test negative.
 */
namespace EMCAdapter.Base.Enums;

public enum RecordStatus : long
{
    Phantom = 1,
    Common = 0,
    Cancelled = -100,
    Test = -100500
}
