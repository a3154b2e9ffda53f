/*
 * Routes a request object to a handler by its runtime type, within a partial class that implements
 * the Mediator library's IMediator. The generic Send matches the request against a fixed list of
 * command and query types. For each match it checks that the caller's TResponse is exactly the
 * response type that request declares, calls the Send overload for that concrete request type, and
 * reinterprets the returned task as ValueTask<TResponse>. Requests that match no listed type,
 * including null, go to ThrowArgumentNullOrInvalidMessage. Requests that match a type but come
 * with a different TResponse fall through to SendAsync<TResponse>.
 */
namespace WelreNo.CyleZo.API.Mediator {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Diagnostics;
	using global::System.Diagnostics.CodeAnalysis;
	using global::System.IO;
	using global::System.Runtime.CompilerServices;
	using global::System.Threading;
	using global::System.Threading.Tasks;
	using Microsoft.Extensions.DependencyInjection;

	using global::Mediator;
	using global::WelreNo.CyleZo.API.Token;
	using global::WelreNo.CyleZo.API.DTO.v1.Response;
	using global::WelreNo.CyleZo.API.Controllers.v1;
	using global::WelreNo.CyleZo.API.DTO.v1;
	using global::WelreNo.CyleZo.API.Commands;
	using global::WelreNo.CyleZo.API.Queries;
	using global::WelreNo.CyleZo.API.DTO.v0;
	using global::WelreNo.CyleZo.API.Mediator;
	using global::System.Text.Json;
	using global::FluentResults;

	public sealed partial class Mediator : global::Mediator.IMediator
	{
		
		/// <summary>
		/// Gives callers one generic entry point over the per-type Send overloads. The result comes
		/// from one of three paths: a case whose type and TResponse both match, the default branch,
		/// or the SendAsync fallback after the switch. The cancellationToken is passed on unchanged
		/// on every path that forwards the request. Example: Send&lt;Result&gt;(logoutUser) hits
		/// the LogoutUser case, passes the typeof test and returns that overload's task.
		/// Send&lt;Result&lt;object&gt;&gt;(logoutUser) fails the test, breaks out of the switch
		/// and returns SendAsync&lt;Result&lt;object&gt;&gt;(logoutUser, cancellationToken).
		/// </summary>
		public ValueTask<TResponse> Send<TResponse>(global::Mediator.IRequest<TResponse> request, CancellationToken cancellationToken = default)
		{
			// Type patterns are tested top to bottom, and the first one that fits wins. So if one
			// listed request type derives from another, it ends up in whichever case comes first.
			// A null request matches no type pattern and lands in default.
			switch (request)
			{
				// The pattern variable already has the concrete request type. That lets the call
				// below bind at compile time to the overload for that type rather than back to
				// this generic method.
				case global::WelreNo.CyleZo.API.Commands.AddFacilitySpecialistPatientInformationMockData req__WelreNo_CyleZo_API_Commands_AddFacilitySpecialistPatientInformationMockData:
				{
					// The test is exact type equality, not assignability. TResponse must be
					// FluentResults' non-generic Result itself for this branch to run; a base type
					// or interface of Result does not pass.
					if (typeof(TResponse) == typeof(Result))
					{
						// The task is stored in a local because Unsafe.As works on a ref to a
						// variable and cannot take the call's return value directly.
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_AddFacilitySpecialistPatientInformationMockData, cancellationToken);

						// Unsafe.As reinterprets the ValueTask<Result> in place as
						// ValueTask<TResponse>, with no conversion or boxing. This is valid only
						// because the typeof test just above proves both type arguments are the
						// same type. Without that test, the bits would be read as a different
						// layout.
						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				// Reached when the request type matched but TResponse did not. Breaking, rather
				// than throwing, sends the request to SendAsync<TResponse> after the switch.
				break;
				// Every case from here on repeats the same three steps as the first one, differing
				// only in the request type and the exact response type it requires.
				case global::WelreNo.CyleZo.API.Commands.AddPatientCardResponsePatientMockData req__WelreNo_CyleZo_API_Commands_AddPatientCardResponsePatientMockData:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_AddPatientCardResponsePatientMockData, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.AddTrainingSpecialistMockNameAndSurname req__WelreNo_CyleZo_API_Commands_AddTrainingSpecialistMockNameAndSurname:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_AddTrainingSpecialistMockNameAndSurname, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// This is the first case whose required response is a generic Result<T>. Here
				// TResponse must be Result<WifiConnectResponseDto> exactly.
				case global::WelreNo.CyleZo.API.Commands.ConnectToWiFiNetwork req__WelreNo_CyleZo_API_Commands_ConnectToWiFiNetwork:
				{
					// Generic instantiations compare equal only when every type argument is
					// identical. Result<object> or a Result<T> with a base class of
					// WifiConnectResponseDto therefore fails this test and falls through.
					if (typeof(TResponse) == typeof(Result<WifiConnectResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_ConnectToWiFiNetwork, cancellationToken);

						return Unsafe.As<ValueTask<Result<WifiConnectResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// CreateFacility expects Result<CreateFacilityResult>, unlike UpdateFacility and
				// GetFacility further down, which both expect Result<FacilityInfoResponseDto>.
				case global::WelreNo.CyleZo.API.Commands.CreateFacility req__WelreNo_CyleZo_API_Commands_CreateFacility:
				{
					if (typeof(TResponse) == typeof(Result<CreateFacilityResult>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_CreateFacility, cancellationToken);

						return Unsafe.As<ValueTask<Result<CreateFacilityResult>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// CreatePatient and CreateAnonymousPatient (next case) both require
				// Result<PatientInfoResponseDto>. The typeof tests alone do not tell them apart;
				// the type pattern on the request does.
				case global::WelreNo.CyleZo.API.Commands.CreatePatient req__WelreNo_CyleZo_API_Commands_CreatePatient:
				{
					if (typeof(TResponse) == typeof(Result<PatientInfoResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_CreatePatient, cancellationToken);

						return Unsafe.As<ValueTask<Result<PatientInfoResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// Checked after CreatePatient. A request that is both types would only reach this
				// case if it were not also a CreatePatient.
				case global::WelreNo.CyleZo.API.Commands.CreateAnonymousPatient req__WelreNo_CyleZo_API_Commands_CreateAnonymousPatient:
				{
					if (typeof(TResponse) == typeof(Result<PatientInfoResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_CreateAnonymousPatient, cancellationToken);

						return Unsafe.As<ValueTask<Result<PatientInfoResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// CreateTraining, UpdateTraining and GetTraining all require
				// Result<TrainingResponseDto>. A change to that response type has to be made in
				// all three tests and casts together.
				case global::WelreNo.CyleZo.API.Commands.CreateTraining req__WelreNo_CyleZo_API_Commands_CreateTraining:
				{
					if (typeof(TResponse) == typeof(Result<TrainingResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_CreateTraining, cancellationToken);

						return Unsafe.As<ValueTask<Result<TrainingResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.DeletePatientPhysicalMeasurements req__WelreNo_CyleZo_API_Commands_DeletePatientPhysicalMeasurements:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_DeletePatientPhysicalMeasurements, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.DeletePatientTreatmentAreas req__WelreNo_CyleZo_API_Commands_DeletePatientTreatmentAreas:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_DeletePatientTreatmentAreas, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.DisconnectFromWiFiNetwork req__WelreNo_CyleZo_API_Commands_DisconnectFromWiFiNetwork:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_DisconnectFromWiFiNetwork, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.FinishTraining req__WelreNo_CyleZo_API_Commands_FinishTraining:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_FinishTraining, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.ForgetWiFiNetwork req__WelreNo_CyleZo_API_Commands_ForgetWiFiNetwork:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_ForgetWiFiNetwork, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// LoginUser returns its own Result<LoginUserResult>, while LogoutUser below uses
				// the plain Result. Asking for one with the other's response type takes the
				// SendAsync path.
				case global::WelreNo.CyleZo.API.Commands.LoginUser req__WelreNo_CyleZo_API_Commands_LoginUser:
				{
					if (typeof(TResponse) == typeof(Result<LoginUserResult>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_LoginUser, cancellationToken);

						return Unsafe.As<ValueTask<Result<LoginUserResult>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.LogoutUser req__WelreNo_CyleZo_API_Commands_LogoutUser:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_LogoutUser, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// Forwarded like any other command requiring a plain Result. Nothing in this
				// switch inspects or changes the request before the typed Send call.
				case global::WelreNo.CyleZo.API.Commands.PassthroughOldApiRequest req__WelreNo_CyleZo_API_Commands_PassthroughOldApiRequest:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_PassthroughOldApiRequest, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.PrepareTrainingDataEntry req__WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntry:
				{
					if (typeof(TResponse) == typeof(Result<TrainingDataEntryResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntry, cancellationToken);

						return Unsafe.As<ValueTask<Result<TrainingDataEntryResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// The plural request is separate from PrepareTrainingDataEntry above. The singular
				// one requires Result<TrainingDataEntryResponseDto>, while this one requires a
				// Result over IEnumerable of it.
				case global::WelreNo.CyleZo.API.Commands.PrepareTrainingDataEntries req__WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntries:
				{
					// The element type sits inside IEnumerable, so
					// Result<List<TrainingDataEntryResponseDto>> or
					// Result<TrainingDataEntryResponseDto[]> does not equal this type and falls
					// through.
					if (typeof(TResponse) == typeof(Result<IEnumerable<TrainingDataEntryResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntries, cancellationToken);

						return Unsafe.As<ValueTask<Result<IEnumerable<TrainingDataEntryResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.RestartAfterDeviceUpdate req__WelreNo_CyleZo_API_Commands_RestartAfterDeviceUpdate:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_RestartAfterDeviceUpdate, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.SetFacilityOwnerPassword req__WelreNo_CyleZo_API_Commands_SetFacilityOwnerPassword:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_SetFacilityOwnerPassword, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.StartDeviceUpdate req__WelreNo_CyleZo_API_Commands_StartDeviceUpdate:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_StartDeviceUpdate, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.StartTraining req__WelreNo_CyleZo_API_Commands_StartTraining:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_StartTraining, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// UpdateFacility answers with the same Result<FacilityInfoResponseDto> as
				// GetFacility. Callers can share one TResponse for both requests.
				case global::WelreNo.CyleZo.API.Commands.UpdateFacility req__WelreNo_CyleZo_API_Commands_UpdateFacility:
				{
					if (typeof(TResponse) == typeof(Result<FacilityInfoResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_UpdateFacility, cancellationToken);

						return Unsafe.As<ValueTask<Result<FacilityInfoResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// UpdatePatient and GetPatient both require
				// Result<FacilityPatientInfoResponseDto>, not the PatientInfoResponseDto used by
				// the two create commands.
				case global::WelreNo.CyleZo.API.Commands.UpdatePatient req__WelreNo_CyleZo_API_Commands_UpdatePatient:
				{
					if (typeof(TResponse) == typeof(Result<FacilityPatientInfoResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_UpdatePatient, cancellationToken);

						return Unsafe.As<ValueTask<Result<FacilityPatientInfoResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.UpdatePatientPhysicalMeasurements req__WelreNo_CyleZo_API_Commands_UpdatePatientPhysicalMeasurements:
				{
					if (typeof(TResponse) == typeof(Result<UpdatePatientPhysicalMeasurementsResponse>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_UpdatePatientPhysicalMeasurements, cancellationToken);

						return Unsafe.As<ValueTask<Result<UpdatePatientPhysicalMeasurementsResponse>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.UpdatePatientTreatmentAreas req__WelreNo_CyleZo_API_Commands_UpdatePatientTreatmentAreas:
				{
					if (typeof(TResponse) == typeof(Result<UpdatePatientTreatmentAreasResponse>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_UpdatePatientTreatmentAreas, cancellationToken);

						return Unsafe.As<ValueTask<Result<UpdatePatientTreatmentAreasResponse>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// Shares Result<TrainingResponseDto> with CreateTraining and GetTraining. Only the
				// request type selects which typed Send overload runs.
				case global::WelreNo.CyleZo.API.Commands.UpdateTraining req__WelreNo_CyleZo_API_Commands_UpdateTraining:
				{
					if (typeof(TResponse) == typeof(Result<TrainingResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_UpdateTraining, cancellationToken);

						return Unsafe.As<ValueTask<Result<TrainingResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Commands.UploadTrainingDataEntry req__WelreNo_CyleZo_API_Commands_UploadTrainingDataEntry:
				{
					if (typeof(TResponse) == typeof(Result))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Commands_UploadTrainingDataEntry, cancellationToken);

						return Unsafe.As<ValueTask<Result>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// The query types start here. They are dispatched in exactly the same way as the
				// commands above; the switch treats commands and queries alike.
				case global::WelreNo.CyleZo.API.Queries.EnumerateWifiNetworks req__WelreNo_CyleZo_API_Queries_EnumerateWifiNetworks:
				{
					if (typeof(TResponse) == typeof(Result<WiFiScanResultResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_EnumerateWifiNetworks, cancellationToken);

						return Unsafe.As<ValueTask<Result<WiFiScanResultResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.ExtractPhysicalMeasurement req__WelreNo_CyleZo_API_Queries_ExtractPhysicalMeasurement:
				{
					if (typeof(TResponse) == typeof(Result<ExtractPhysicalMeasurementResponse>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_ExtractPhysicalMeasurement, cancellationToken);

						return Unsafe.As<ValueTask<Result<ExtractPhysicalMeasurementResponse>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetApiInfo req__WelreNo_CyleZo_API_Queries_GetApiInfo:
				{
					if (typeof(TResponse) == typeof(Result<ApiInfoDTO>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetApiInfo, cancellationToken);

						return Unsafe.As<ValueTask<Result<ApiInfoDTO>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetBodyParts req__WelreNo_CyleZo_API_Queries_GetBodyParts:
				{
					if (typeof(TResponse) == typeof(Result<IEnumerable<BodyPartResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetBodyParts, cancellationToken);

						return Unsafe.As<ValueTask<Result<IEnumerable<BodyPartResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetClassificationPackages req__WelreNo_CyleZo_API_Queries_GetClassificationPackages:
				{
					if (typeof(TResponse) == typeof(Result<IEnumerable<ClassificationPackageResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetClassificationPackages, cancellationToken);

						return Unsafe.As<ValueTask<Result<IEnumerable<ClassificationPackageResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// Paged results are wrapped as Result<PagedPayloadDto<T>>. The item type T must
				// match exactly, for example PatientResponseDto here versus
				// FacilityPatientInfoPartialResponseDto for GetFacilityPatients.
				case global::WelreNo.CyleZo.API.Queries.GetCurrentSpecialistPatients req__WelreNo_CyleZo_API_Queries_GetCurrentSpecialistPatients:
				{
					if (typeof(TResponse) == typeof(Result<PagedPayloadDto<PatientResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetCurrentSpecialistPatients, cancellationToken);

						return Unsafe.As<ValueTask<Result<PagedPayloadDto<PatientResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetCurrentUser req__WelreNo_CyleZo_API_Queries_GetCurrentUser:
				{
					if (typeof(TResponse) == typeof(Result<UserInfoResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetCurrentUser, cancellationToken);

						return Unsafe.As<ValueTask<Result<UserInfoResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetDeviceConfigurationVersion req__WelreNo_CyleZo_API_Queries_GetDeviceConfigurationVersion:
				{
					if (typeof(TResponse) == typeof(Result<SystemConfigurationVersionResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetDeviceConfigurationVersion, cancellationToken);

						return Unsafe.As<ValueTask<Result<SystemConfigurationVersionResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetDeviceSerialNumber req__WelreNo_CyleZo_API_Queries_GetDeviceSerialNumber:
				{
					if (typeof(TResponse) == typeof(Result<DeviceSerialNumberResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetDeviceSerialNumber, cancellationToken);

						return Unsafe.As<ValueTask<Result<DeviceSerialNumberResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetDeviceUpdateStatus req__WelreNo_CyleZo_API_Queries_GetDeviceUpdateStatus:
				{
					if (typeof(TResponse) == typeof(Result<UpdateStatusResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetDeviceUpdateStatus, cancellationToken);

						return Unsafe.As<ValueTask<Result<UpdateStatusResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetFacility req__WelreNo_CyleZo_API_Queries_GetFacility:
				{
					if (typeof(TResponse) == typeof(Result<FacilityInfoResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetFacility, cancellationToken);

						return Unsafe.As<ValueTask<Result<FacilityInfoResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// GetFacilityNameV0 and GetFacilityNameV1 are separate request types with
				// different required responses. V0 uses Result<object> and V1 uses
				// Result<FacilityNameResponseDto>.
				case global::WelreNo.CyleZo.API.Queries.GetFacilityNameV0 req__WelreNo_CyleZo_API_Queries_GetFacilityNameV0:
				{
					// Only TResponse equal to Result<object> passes. A V0 request sent as
					// Send<Result<FacilityNameResponseDto>> fails here and goes to SendAsync.
					if (typeof(TResponse) == typeof(Result<object>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetFacilityNameV0, cancellationToken);

						return Unsafe.As<ValueTask<Result<object>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// The V1 request needs the typed Result<FacilityNameResponseDto>. Result<object>
				// is a different closed type and does not match here.
				case global::WelreNo.CyleZo.API.Queries.GetFacilityNameV1 req__WelreNo_CyleZo_API_Queries_GetFacilityNameV1:
				{
					if (typeof(TResponse) == typeof(Result<FacilityNameResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetFacilityNameV1, cancellationToken);

						return Unsafe.As<ValueTask<Result<FacilityNameResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetFacilityPatients req__WelreNo_CyleZo_API_Queries_GetFacilityPatients:
				{
					if (typeof(TResponse) == typeof(Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetFacilityPatients, cancellationToken);

						return Unsafe.As<ValueTask<Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetIcd10 req__WelreNo_CyleZo_API_Queries_GetIcd10:
				{
					if (typeof(TResponse) == typeof(Result<IEnumerable<Icd10ResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetIcd10, cancellationToken);

						return Unsafe.As<ValueTask<Result<IEnumerable<Icd10ResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetOwnedFacilities req__WelreNo_CyleZo_API_Queries_GetOwnedFacilities:
				{
					if (typeof(TResponse) == typeof(Result<PagedPayloadDto<FacilityInfoResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetOwnedFacilities, cancellationToken);

						return Unsafe.As<ValueTask<Result<PagedPayloadDto<FacilityInfoResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// Unlike the other list-returning queries, this one requires a concrete List.
				case global::WelreNo.CyleZo.API.Queries.GetPatientAvailableIcd10Diagnosis req__WelreNo_CyleZo_API_Queries_GetPatientAvailableIcd10Diagnosis:
				{
					// Result<IEnumerable<Icd10DiagnoseResponseDto>> is not equal to
					// Result<List<Icd10DiagnoseResponseDto>>. A caller using the interface form
					// skips this branch.
					if (typeof(TResponse) == typeof(Result<List<Icd10DiagnoseResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetPatientAvailableIcd10Diagnosis, cancellationToken);

						return Unsafe.As<ValueTask<Result<List<Icd10DiagnoseResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetPatient req__WelreNo_CyleZo_API_Queries_GetPatient:
				{
					if (typeof(TResponse) == typeof(Result<FacilityPatientInfoResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetPatient, cancellationToken);

						return Unsafe.As<ValueTask<Result<FacilityPatientInfoResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetPatientPhysicalMeasurements req__WelreNo_CyleZo_API_Queries_GetPatientPhysicalMeasurements:
				{
					if (typeof(TResponse) == typeof(Result<PatientPhysicalMeasurementsDTO>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetPatientPhysicalMeasurements, cancellationToken);

						return Unsafe.As<ValueTask<Result<PatientPhysicalMeasurementsDTO>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// The response is a Result over a sequence of plain strings, not a DTO type.
				case global::WelreNo.CyleZo.API.Queries.GetPatientTreatmentAreas req__WelreNo_CyleZo_API_Queries_GetPatientTreatmentAreas:
				{
					if (typeof(TResponse) == typeof(Result<IEnumerable<string>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetPatientTreatmentAreas, cancellationToken);

						return Unsafe.As<ValueTask<Result<IEnumerable<string>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetRandomNameAndSurname req__WelreNo_CyleZo_API_Queries_GetRandomNameAndSurname:
				{
					if (typeof(TResponse) == typeof(Result<NameAndSurname>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetRandomNameAndSurname, cancellationToken);

						return Unsafe.As<ValueTask<Result<NameAndSurname>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetRecentTrainings req__WelreNo_CyleZo_API_Queries_GetRecentTrainings:
				{
					if (typeof(TResponse) == typeof(Result<PagedPayloadDto<TrainingResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetRecentTrainings, cancellationToken);

						return Unsafe.As<ValueTask<Result<PagedPayloadDto<TrainingResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// GetTrainingDataEntry returns raw data as Result<Stream>, while GetTraining below
				// returns a DTO.
				case global::WelreNo.CyleZo.API.Queries.GetTrainingDataEntry req__WelreNo_CyleZo_API_Queries_GetTrainingDataEntry:
				{
					// The test is against Stream itself. Requesting Result<MemoryStream> or
					// Result<FileStream> fails equality even though those derive from Stream.
					if (typeof(TResponse) == typeof(Result<Stream>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetTrainingDataEntry, cancellationToken);

						return Unsafe.As<ValueTask<Result<Stream>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// The last of the three cases keyed to Result<TrainingResponseDto>.
				case global::WelreNo.CyleZo.API.Queries.GetTraining req__WelreNo_CyleZo_API_Queries_GetTraining:
				{
					if (typeof(TResponse) == typeof(Result<TrainingResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetTraining, cancellationToken);

						return Unsafe.As<ValueTask<Result<TrainingResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetTrainingTemplateFilters req__WelreNo_CyleZo_API_Queries_GetTrainingTemplateFilters:
				{
					if (typeof(TResponse) == typeof(Result<TrainingTemplateFiltersResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetTrainingTemplateFilters, cancellationToken);

						return Unsafe.As<ValueTask<Result<TrainingTemplateFiltersResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetTrainingTemplates req__WelreNo_CyleZo_API_Queries_GetTrainingTemplates:
				{
					if (typeof(TResponse) == typeof(Result<PagedPayloadDto<TrainingTemplateResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetTrainingTemplates, cancellationToken);

						return Unsafe.As<ValueTask<Result<PagedPayloadDto<TrainingTemplateResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				case global::WelreNo.CyleZo.API.Queries.GetTrainingTypes req__WelreNo_CyleZo_API_Queries_GetTrainingTypes:
				{
					if (typeof(TResponse) == typeof(Result<IEnumerable<TrainingTypeResponseDto>>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetTrainingTypes, cancellationToken);

						return Unsafe.As<ValueTask<Result<IEnumerable<TrainingTypeResponseDto>>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// This is the last listed request type. Any other request type reaches default.
				case global::WelreNo.CyleZo.API.Queries.GetWiFiStatus req__WelreNo_CyleZo_API_Queries_GetWiFiStatus:
				{
					if (typeof(TResponse) == typeof(Result<WiFiStatusResponseDto>))
					{
						var result = this.Send(req__WelreNo_CyleZo_API_Queries_GetWiFiStatus, cancellationToken);

						return Unsafe.As<ValueTask<Result<WiFiStatusResponseDto>>, ValueTask<TResponse>>(ref result);
					}

				}
				break;
				// Covers null requests and any runtime type not listed above. This is distinct
				// from the break path, which needs a listed type with a mismatched TResponse.
				default:
				{
					// The request and the parameter name "request" are handed to
					// ThrowArgumentNullOrInvalidMessage. Whatever message or exception results is
					// decided there, not in this switch.
					ThrowArgumentNullOrInvalidMessage(request, "request");
					// This return is reached only if that call returns normally. It then yields a
					// default ValueTask<TResponse> instead of falling through to SendAsync.
					return default;
				}
			}

			// Reached only through a break, meaning a listed request type whose TResponse failed
			// the exact typeof test. Such requests go to SendAsync<TResponse> with the same
			// request and token.
			return this.SendAsync<TResponse>(request, cancellationToken);
		}
	}
}
