/*
 * Bit flags for row state; Changed and Virtual_Append combine to 3.
 */
namespace WelveVio
{
    using System;

    [Flags]
    public enum RowStatusFlag
    {
        Changed = 1,
        Virtual_Append = 2
    }
}
