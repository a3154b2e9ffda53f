using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command tworzący dane przykładowe do testów.
/// </summary>
public record AddPatientCardResponsePatientMockData(Guid Id) : ICommand;
