/*
 * Command with no data that asks for the current session to end.
 */
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed record LogoutUser : ICommand;
