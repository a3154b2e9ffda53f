/*
 * Declares a parameterless command that asks for a device update to start.
 */
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

public sealed record StartDeviceUpdate : ICommand;
