/*
 * Grades a protocol result as Ok, Warning or Error; Non is zero.
 */
namespace EMCAdapter.Base.Enums;
public enum ProtocolResultStatus
{
    Non = 0,
    Ok = 1,
    Warning = 2,
    Error = 3,
}
