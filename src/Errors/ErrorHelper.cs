/*
 * Turns the name of an Error subclass into a readable sentence-case message, which every error
 * type computes once into a static field.
 */
using FluentResults;
using System.Text;

namespace WelreNo.CyleZo.API.Errors;

internal static class ErrorHelper
{
    public static string MessageFromClassName<T>()
        where T : Error
    {
        var msg = new StringBuilder(typeof(T).Name);
        // Only an exact trailing "Error" is cut, so UpdateErrorOccuredError keeps its inner
        // "Error" and becomes "UpdateErrorOccured".
        if (typeof(T).Name.EndsWith("Error"))
        {
            msg.Remove(msg.Length - 5, 5);
        }

        // Starts at 1 so the first letter stays capital; for example EntryNotRegistered becomes
        // "Entry not registered".
        for (var i = 1; i < msg.Length; i++)
        {
            if (char.IsUpper(msg[i]))
            {
                // Inserts the space, inserts a lowercase copy after it, then removes the original
                // capital, leaving i on the lowercase letter.
                msg.Insert(i++, ' ');
                msg.Insert(i, char.ToLowerInvariant(msg[i]));
                msg.Remove(i += 1, 1);
            }
        }

        return msg.ToString();
    }
}
