// Small replacement for the UnbiasedTime plug-in: Now() is the machine's current local time.
using System;

public class UnbiasedTime
{
    public static readonly UnbiasedTime Instance = new UnbiasedTime();

    public DateTime Now()
    {
        return DateTime.Now;
    }
}
