/*
 * Bit flags, so roles combine: Patient | Owner is 1 + 4 = 5.
 */
using System;

namespace WelreNo.CyleZo.API.Extensions
{
    [Flags]
    public enum Role
    {
        Patient = 1,
        Specialist = 1 << 1,
        Owner = 1 << 2
    }
}
