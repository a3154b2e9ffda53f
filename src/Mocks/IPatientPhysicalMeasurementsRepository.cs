using WelreNo.CyleZo.API.DTO.v0;

namespace WelreNo.CyleZo.API.Mocks;

/// <summary>
/// Physical measurements of patient cards, keyed by the patient card id.
/// </summary>
public interface IPatientPhysicalMeasurementsRepository : IKeyValueRepository<Guid, PatientPhysicalMeasurementsDTO> {
}
