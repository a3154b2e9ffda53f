/*
 * Keeps physical measurements per Guid in memory, and a key with no entry reads as
 * PatientPhysicalMeasurementsDTO.Default.
 */
using WelreNo.CyleZo.API.DTO.v0;

namespace WelreNo.CyleZo.API.Mocks;

internal sealed class PatientPhysicalMeasurementsRepositoryMock: KeyValueRepositoryMockBase<Guid, PatientPhysicalMeasurementsDTO>, IPatientPhysicalMeasurementsRepository {
    protected override PatientPhysicalMeasurementsDTO DefaultValue { get; } = PatientPhysicalMeasurementsDTO.Default;
}
