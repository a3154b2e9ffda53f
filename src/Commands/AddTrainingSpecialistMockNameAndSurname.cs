using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Queries;

namespace WelreNo.CyleZo.API.Commands;


/// <summary>
/// Command uzupełniający przykładowe imiona i nazwiska specjalistów w treningach
/// </summary>
public record AddTrainingSpecialistMockNameAndSurname(NameAndSurname? NameAndSurname) : ICommand;
