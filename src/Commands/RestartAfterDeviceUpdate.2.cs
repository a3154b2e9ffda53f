/*
 * Command with no data that asks for a device restart.
 */
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed record RestartAfterDeviceUpdate : ICommand;
