/*
 * Command with no data that asks to forward the current request.
 */
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed record PassthroughOldApiRequest : ICommand;
