/*
 * Keeps treatment areas per Guid in memory, and a key with no entry reads as an empty sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace WelreNo.CyleZo.API.Mocks;

internal class PatientTreatmentAreaRepositoryMock : KeyValueRepositoryMockBase<Guid, IEnumerable<string>>, IPatientTreatmentAreaRepository {
    protected override IEnumerable<string> DefaultValue { get; } = Enumerable.Empty<string>();
}
