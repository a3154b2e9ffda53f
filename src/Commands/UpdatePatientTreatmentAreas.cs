using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do aktualizacji obszarów leczenia przypisanych do pacjenta
/// </summary>
public record UpdatePatientTreatmentAreas(Guid PatientCardId, IEnumerable<string> TreatmentAreas) : ICommand<UpdatePatientTreatmentAreasResponse>;

/// <summary>
/// Created is true when the patient card had no treatment areas before.
/// </summary>
public record UpdatePatientTreatmentAreasResponse(IEnumerable<string> TreatmentAreas, bool Created);
