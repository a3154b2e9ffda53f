using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do usunięcia obszarów leczenia przypisanych do pacjenta
/// </summary>
public record DeletePatientTreatmentAreas(Guid PatientCardId) : ICommand;
