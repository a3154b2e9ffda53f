/*
 * Command carrying a facility owner's new password as a mutable char array.
 */
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed record SetFacilityOwnerPassword(char[] Password) : ICommand;
