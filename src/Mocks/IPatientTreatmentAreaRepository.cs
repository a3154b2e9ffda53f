namespace WelreNo.CyleZo.API.Mocks;

/// <summary>
/// Treatment areas of patient cards, keyed by the patient card id.
/// </summary>
public interface IPatientTreatmentAreaRepository : IKeyValueRepository<Guid, IEnumerable<string>> {
}
