#nullable enable

namespace WelreNo.CyleZo.API.Mediator
{
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using Microsoft.Extensions.DependencyInjection;
    using global::Mediator;

    public sealed partial class Mediator : IMediator
    {
        private readonly partial struct DICache
        {
            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.CreatePatient, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.PatientInfoResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Commands_CreatePatient
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.CreatePatient, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.PatientInfoResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.CreateAnonymousPatient, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.PatientInfoResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Commands_CreateAnonymousPatient
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.CreateAnonymousPatient, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.PatientInfoResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.CreateTraining, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Commands_CreateTraining
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.CreateTraining, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.DeletePatientPhysicalMeasurements, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_DeletePatientPhysicalMeasurements
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.DeletePatientPhysicalMeasurements, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.DeletePatientTreatmentAreas, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_DeletePatientTreatmentAreas
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.DeletePatientTreatmentAreas, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.DisconnectFromWiFiNetwork, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_DisconnectFromWiFiNetwork
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.DisconnectFromWiFiNetwork, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.FinishTraining, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_FinishTraining
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.FinishTraining, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.ForgetWiFiNetwork, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_ForgetWiFiNetwork
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.ForgetWiFiNetwork, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.LoginUser, global::FluentResults.Result<global::WelreNo.CyleZo.API.Commands.LoginUserResult>> Wrapper_For_WelreNo_CyleZo_API_Commands_LoginUser
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.LoginUser, global::FluentResults.Result<global::WelreNo.CyleZo.API.Commands.LoginUserResult>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.LogoutUser, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_LogoutUser
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.LogoutUser, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.PassthroughOldApiRequest, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_PassthroughOldApiRequest
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.PassthroughOldApiRequest, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.PrepareTrainingDataEntry, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingDataEntryResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntry
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.PrepareTrainingDataEntry, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingDataEntryResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.PrepareTrainingDataEntries, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingDataEntryResponseDto>>> Wrapper_For_WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntries
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.PrepareTrainingDataEntries, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingDataEntryResponseDto>>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.RestartAfterDeviceUpdate, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_RestartAfterDeviceUpdate
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.RestartAfterDeviceUpdate, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.SetFacilityOwnerPassword, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_SetFacilityOwnerPassword
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.SetFacilityOwnerPassword, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.StartDeviceUpdate, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_StartDeviceUpdate
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.StartDeviceUpdate, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.StartTraining, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_StartTraining
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.StartTraining, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdateFacility, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityInfoResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Commands_UpdateFacility
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdateFacility, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityInfoResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdatePatient, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityPatientInfoResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Commands_UpdatePatient
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdatePatient, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityPatientInfoResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdatePatientPhysicalMeasurements, global::FluentResults.Result<global::WelreNo.CyleZo.API.Commands.UpdatePatientPhysicalMeasurementsResponse>> Wrapper_For_WelreNo_CyleZo_API_Commands_UpdatePatientPhysicalMeasurements
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdatePatientPhysicalMeasurements, global::FluentResults.Result<global::WelreNo.CyleZo.API.Commands.UpdatePatientPhysicalMeasurementsResponse>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdatePatientTreatmentAreas, global::FluentResults.Result<global::WelreNo.CyleZo.API.Commands.UpdatePatientTreatmentAreasResponse>> Wrapper_For_WelreNo_CyleZo_API_Commands_UpdatePatientTreatmentAreas
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdatePatientTreatmentAreas, global::FluentResults.Result<global::WelreNo.CyleZo.API.Commands.UpdatePatientTreatmentAreasResponse>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdateTraining, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Commands_UpdateTraining
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UpdateTraining, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.TrainingResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UploadTrainingDataEntry, global::FluentResults.Result> Wrapper_For_WelreNo_CyleZo_API_Commands_UploadTrainingDataEntry
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Commands.UploadTrainingDataEntry, global::FluentResults.Result>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.EnumerateWifiNetworks, global::FluentResults.Result<global::WelreNo.CyleZo.API.Controllers.v1.WiFiScanResultResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Queries_EnumerateWifiNetworks
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.EnumerateWifiNetworks, global::FluentResults.Result<global::WelreNo.CyleZo.API.Controllers.v1.WiFiScanResultResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.ExtractPhysicalMeasurement, global::FluentResults.Result<global::WelreNo.CyleZo.API.Queries.ExtractPhysicalMeasurementResponse>> Wrapper_For_WelreNo_CyleZo_API_Queries_ExtractPhysicalMeasurement
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.ExtractPhysicalMeasurement, global::FluentResults.Result<global::WelreNo.CyleZo.API.Queries.ExtractPhysicalMeasurementResponse>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetApiInfo, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v0.ApiInfoDTO>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetApiInfo
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetApiInfo, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v0.ApiInfoDTO>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetBodyParts, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.BodyPartResponseDto>>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetBodyParts
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetBodyParts, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.BodyPartResponseDto>>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetClassificationPackages, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.ClassificationPackageResponseDto>>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetClassificationPackages
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetClassificationPackages, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.ClassificationPackageResponseDto>>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetCurrentSpecialistPatients, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.PagedPayloadDto<global::WelreNo.CyleZo.API.DTO.v1.Response.PatientResponseDto>>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetCurrentSpecialistPatients
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetCurrentSpecialistPatients, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.PagedPayloadDto<global::WelreNo.CyleZo.API.DTO.v1.Response.PatientResponseDto>>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetCurrentUser, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.UserInfoResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetCurrentUser
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetCurrentUser, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.UserInfoResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetDeviceConfigurationVersion, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.SystemConfigurationVersionResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetDeviceConfigurationVersion
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetDeviceConfigurationVersion, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.SystemConfigurationVersionResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetDeviceSerialNumber, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.DeviceSerialNumberResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetDeviceSerialNumber
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetDeviceSerialNumber, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.DeviceSerialNumberResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetDeviceUpdateStatus, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.UpdateStatusResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetDeviceUpdateStatus
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetDeviceUpdateStatus, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.UpdateStatusResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacility, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityInfoResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacility
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacility, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityInfoResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacilityNameV0, global::FluentResults.Result<object>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacilityNameV0
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacilityNameV0, global::FluentResults.Result<object>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacilityNameV1, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityNameResponseDto>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacilityNameV1
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacilityNameV1, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityNameResponseDto>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacilityPatients, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.PagedPayloadDto<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityPatientInfoPartialResponseDto>>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacilityPatients
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetFacilityPatients, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.PagedPayloadDto<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityPatientInfoPartialResponseDto>>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetIcd10, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.Icd10ResponseDto>>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetIcd10
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetIcd10, global::FluentResults.Result<global::System.Collections.Generic.IEnumerable<global::WelreNo.CyleZo.API.DTO.v1.Response.Icd10ResponseDto>>>>();
            }

            public RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetOwnedFacilities, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.PagedPayloadDto<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityInfoResponseDto>>> Wrapper_For_WelreNo_CyleZo_API_Queries_GetOwnedFacilities
            {
                [MethodImpl(MethodImplOptions.AggressiveInlining)]
                get => _sp.GetRequiredService<RequestClassHandlerWrapper<global::WelreNo.CyleZo.API.Queries.GetOwnedFacilities, global::FluentResults.Result<global::WelreNo.CyleZo.API.DTO.v1.PagedPayloadDto<global::WelreNo.CyleZo.API.DTO.v1.Response.FacilityInfoResponseDto>>>>();
            }
        }
    }
}
