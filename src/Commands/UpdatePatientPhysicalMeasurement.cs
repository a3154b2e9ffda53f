using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

/// <summary>
/// Command służący do aktualizacji danych przypisanych do modelu PatientPhysicalMeasurements
/// </summary>
public record UpdatePatientPhysicalMeasurements(Guid PatientCardId, PatientPhysicalMeasurementsDTO Measurements) : ICommand<UpdatePatientPhysicalMeasurementsResponse>;

/// <summary>
/// Created is true when the patient card had no measurements before.
/// </summary>
public record UpdatePatientPhysicalMeasurementsResponse(PatientPhysicalMeasurementsDTO Measurements, bool Created);
