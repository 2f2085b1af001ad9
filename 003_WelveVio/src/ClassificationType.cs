/*
 * Three classification levels; PUBLIC is zero, so it is the default.
 */
namespace WelveVio
{
    public enum ClassificationType
    {
        CONFIDENTIAL = 2,
        PRIVATE = 1,
        PUBLIC = 0
    }
}
