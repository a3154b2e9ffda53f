/*
 * Defines two immutable commands that each yield a PatientInfoResponseDto for a facility; one also
 * carries the new patient's request details, and the anonymous one carries only the facility id.
 */
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Commands;

public sealed record CreatePatient : ICommand<PatientInfoResponseDto>
{
	public CreatePatient(Guid FacilityId, CreateNewPatientRequestDto Request)
	{
		this.FacilityId = FacilityId;
		this.Request = Request;
	}

	public Guid FacilityId { get; init; }
	public CreateNewPatientRequestDto Request { get; init; }

	/// <summary>
	/// Lets a handler unpack the command in one step, as var (facilityId, request) = command.
	/// </summary>
	public void Deconstruct(out Guid FacilityId, out CreateNewPatientRequestDto Request)
	{
		FacilityId = this.FacilityId;
		Request = this.Request;
	}
}

public sealed record CreateAnonymousPatient : ICommand<PatientInfoResponseDto>
{
	public CreateAnonymousPatient(Guid FacilityId)
	{
		this.FacilityId = FacilityId;
	}

	public Guid FacilityId { get; init; }

	public void Deconstruct(out Guid FacilityId)
	{
		FacilityId = this.FacilityId;
	}
}
