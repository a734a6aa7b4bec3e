/*
 * Three polarity values; POSITIVE is 0, so default(POLARITY) is POSITIVE.
 */
namespace EDIDEmulator
{
    public enum POLARITY
    {
        POSITIVE = 0,
        NEGATIVE,
        UNKNOWN
    }
}
