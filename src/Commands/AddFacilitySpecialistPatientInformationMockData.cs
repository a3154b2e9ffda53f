using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command tworzący przykładowe dane obiektu, specjalisty i pacjenta do testów.
/// </summary>
public record AddFacilitySpecialistPatientInformationMockData(Guid UserProfileId) : ICommand;
