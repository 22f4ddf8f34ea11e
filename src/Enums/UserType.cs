/*
 * Classifies a user as Patient or Author, with Non as zero.
 */
namespace EMCAdapter.Base.Enums;
public enum UserType
{
    Non = 0,
    Patient = 1,
    Author = 2
}
