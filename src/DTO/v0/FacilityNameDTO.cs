namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /facilities/{facilityId}/name, written by GetFacilityNameV0Handler from the facility id and the name
/// in the old API's statistics.
/// </summary>
public sealed record FacilityNameDTO(Guid Id, string? Name);
