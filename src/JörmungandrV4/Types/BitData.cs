/*
 * Names each bit of a byte as a flag, so values OR together within one byte.
 */
using System;

namespace JörmungandrV4.Types
{
    [Flags]
    internal enum BitData : Byte
    {
        None        = 0,
        First       = 1,
        Second      = 2,
        Third       = 4,
        Forth       = 8,
        Fifth       = 16,
        Sixth       = 32,
        Seventh     = 64,
        Eighth      = 128
    }
}
