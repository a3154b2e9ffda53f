/*
 * Supplies the current date and time, with its offset, through one property.
 */
using System;

namespace WelreNo.CyleZo.API.Abstractions
{
    public interface IDateTimeProvider
    {
        DateTimeOffset Now { get; }
    }
}
