using FluentResults;
using Mediator;

namespace WelreNo.CyleZo.API.Commands;


/// <summary>
/// Command uzupełniający przykładowe imiona i nazwiska specjalistów w treningach
/// </summary>
public record AddTrainingSpecialistMockNameAndSurname : ICommand<Result>;
