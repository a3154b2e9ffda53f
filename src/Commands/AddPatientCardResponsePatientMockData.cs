using FluentResults;
using Mediator;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command tworzący dane przykładowe do testów.
/// </summary>
public record AddPatientCardResponsePatientMockData : ICommand<Result>;
