/*
 * Separates default protocols from complaint and research protocols by int value.
 */
namespace EMCAdapter.Base.Enums;

public enum ProtocolType
{
    Default = 0,
    Complaints = 1,
    Researches = 2,
}
