/*
 * Command pairing a patient's id with its update request body, typed to yield the facility patient
 * info response DTO.
 */
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Commands;

public sealed record UpdatePatient(Guid PatientId, UpdatePatientRequestDto Body) : ICommand<FacilityPatientInfoResponseDto>;
