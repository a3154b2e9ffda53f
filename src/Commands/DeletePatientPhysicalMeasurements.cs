using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do usunięcia danych przypisanych do modelu PatientPhysicalMeasurements
/// </summary>
public record DeletePatientPhysicalMeasurements(Guid PatientCardId) : ICommand;
