using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Mediator;
using WelreNo.CyleZo.API.Commands;
using FluentResults;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using System.IO;
using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.Queries;
using WelreNo.CyleZo.API.DTO.v0;

namespace WelreNo.CyleZo.API.Mediator;

[GeneratedCode("Mediator.SourceGenerator", "2.1.0.0")] [DebuggerNonUserCode] [DebuggerStepThrough] public sealed partial class Mediator : global::Mediator.IMediator, global::Mediator.ISender, global::Mediator.IPublisher
{
    // Request handler mappings
    private async ValueTask<TResponse> SendAsync<TResponse>(global::Mediator.IRequest<TResponse> request, CancellationToken cancellationToken = default)
    {
        switch (request)
        {
            case AddFacilitySpecialistPatientInformationMockData t:
                var handlerResult0 = await Send(t, cancellationToken);
                Result handlerResponse0 = handlerResult0;
                return Unsafe.As<Result, TResponse>(ref handlerResponse0);

            case AddPatientCardResponsePatientMockData t:
                var handlerResult1 = await Send(t, cancellationToken);
                Result handlerResponse1 = handlerResult1;
                return Unsafe.As<Result, TResponse>(ref handlerResponse1);

            case AddTrainingSpecialistMockNameAndSurname t:
                var handlerResult2 = await Send(t, cancellationToken);
                Result handlerResponse2 = handlerResult2;
                return Unsafe.As<Result, TResponse>(ref handlerResponse2);

            case ConnectToWiFiNetwork t:
                var handlerResult3 = await Send(t, cancellationToken);
                Result<WifiConnectResponseDto> handlerResponse3 = handlerResult3;
                return Unsafe.As<Result<WifiConnectResponseDto>, TResponse>(ref handlerResponse3);

            case CreateFacility t:
                var handlerResult4 = await Send(t, cancellationToken);
                Result<CreateFacilityResult> handlerResponse4 = handlerResult4;
                return Unsafe.As<Result<CreateFacilityResult>, TResponse>(ref handlerResponse4);

            case CreatePatient t:
                var handlerResult5 = await Send(t, cancellationToken);
                Result<PatientInfoResponseDto> handlerResponse5 = handlerResult5;
                return Unsafe.As<Result<PatientInfoResponseDto>, TResponse>(ref handlerResponse5);

            case CreateAnonymousPatient t:
                var handlerResult6 = await Send(t, cancellationToken);
                Result<PatientInfoResponseDto> handlerResponse6 = handlerResult6;
                return Unsafe.As<Result<PatientInfoResponseDto>, TResponse>(ref handlerResponse6);

            case CreateTraining t:
                var handlerResult7 = await Send(t, cancellationToken);
                Result<TrainingResponseDto> handlerResponse7 = handlerResult7;
                return Unsafe.As<Result<TrainingResponseDto>, TResponse>(ref handlerResponse7);

            case DeletePatientPhysicalMeasurements t:
                var handlerResult8 = await Send(t, cancellationToken);
                Result handlerResponse8 = handlerResult8;
                return Unsafe.As<Result, TResponse>(ref handlerResponse8);

            case DeletePatientTreatmentAreas t:
                var handlerResult9 = await Send(t, cancellationToken);
                Result handlerResponse9 = handlerResult9;
                return Unsafe.As<Result, TResponse>(ref handlerResponse9);

            case DisconnectFromWiFiNetwork t:
                var handlerResult10 = await Send(t, cancellationToken);
                Result handlerResponse10 = handlerResult10;
                return Unsafe.As<Result, TResponse>(ref handlerResponse10);

            case FinishTraining t:
                var handlerResult11 = await Send(t, cancellationToken);
                Result handlerResponse11 = handlerResult11;
                return Unsafe.As<Result, TResponse>(ref handlerResponse11);

            case ForgetWiFiNetwork t:
                var handlerResult12 = await Send(t, cancellationToken);
                Result handlerResponse12 = handlerResult12;
                return Unsafe.As<Result, TResponse>(ref handlerResponse12);

            case LoginUser t:
                var handlerResult13 = await Send(t, cancellationToken);
                Result<LoginUserResult> handlerResponse13 = handlerResult13;
                return Unsafe.As<Result<LoginUserResult>, TResponse>(ref handlerResponse13);

            case LogoutUser t:
                var handlerResult14 = await Send(t, cancellationToken);
                Result handlerResponse14 = handlerResult14;
                return Unsafe.As<Result, TResponse>(ref handlerResponse14);

            case PassthroughOldApiRequest t:
                var handlerResult15 = await Send(t, cancellationToken);
                Result handlerResponse15 = handlerResult15;
                return Unsafe.As<Result, TResponse>(ref handlerResponse15);

            case PrepareTrainingDataEntry t:
                var handlerResult16 = await Send(t, cancellationToken);
                Result<TrainingDataEntryResponseDto> handlerResponse16 = handlerResult16;
                return Unsafe.As<Result<TrainingDataEntryResponseDto>, TResponse>(ref handlerResponse16);

            case PrepareTrainingDataEntries t:
                var handlerResult17 = await Send(t, cancellationToken);
                Result<IEnumerable<TrainingDataEntryResponseDto>> handlerResponse17 = handlerResult17;
                return Unsafe.As<Result<IEnumerable<TrainingDataEntryResponseDto>>, TResponse>(ref handlerResponse17);

            case RestartAfterDeviceUpdate t:
                var handlerResult18 = await Send(t, cancellationToken);
                Result handlerResponse18 = handlerResult18;
                return Unsafe.As<Result, TResponse>(ref handlerResponse18);

            case SetFacilityOwnerPassword t:
                var handlerResult19 = await Send(t, cancellationToken);
                Result handlerResponse19 = handlerResult19;
                return Unsafe.As<Result, TResponse>(ref handlerResponse19);

            case StartDeviceUpdate t:
                var handlerResult20 = await Send(t, cancellationToken);
                Result handlerResponse20 = handlerResult20;
                return Unsafe.As<Result, TResponse>(ref handlerResponse20);

            case StartTraining t:
                var handlerResult21 = await Send(t, cancellationToken);
                Result handlerResponse21 = handlerResult21;
                return Unsafe.As<Result, TResponse>(ref handlerResponse21);

            case UpdateFacility t:
                var handlerResult22 = await Send(t, cancellationToken);
                Result<FacilityInfoResponseDto> handlerResponse22 = handlerResult22;
                return Unsafe.As<Result<FacilityInfoResponseDto>, TResponse>(ref handlerResponse22);

            case UpdatePatient t:
                var handlerResult23 = await Send(t, cancellationToken);
                Result<FacilityPatientInfoResponseDto> handlerResponse23 = handlerResult23;
                return Unsafe.As<Result<FacilityPatientInfoResponseDto>, TResponse>(ref handlerResponse23);

            case UpdatePatientPhysicalMeasurements t:
                var handlerResult24 = await Send(t, cancellationToken);
                Result<UpdatePatientPhysicalMeasurementsResponse> handlerResponse24 = handlerResult24;
                return Unsafe.As<Result<UpdatePatientPhysicalMeasurementsResponse>, TResponse>(ref handlerResponse24);

            case UpdatePatientTreatmentAreas t:
                var handlerResult25 = await Send(t, cancellationToken);
                Result<UpdatePatientTreatmentAreasResponse> handlerResponse25 = handlerResult25;
                return Unsafe.As<Result<UpdatePatientTreatmentAreasResponse>, TResponse>(ref handlerResponse25);

            case UpdateTraining t:
                var handlerResult26 = await Send(t, cancellationToken);
                Result<TrainingResponseDto> handlerResponse26 = handlerResult26;
                return Unsafe.As<Result<TrainingResponseDto>, TResponse>(ref handlerResponse26);

            case UploadTrainingDataEntry t:
                var handlerResult27 = await Send(t, cancellationToken);
                Result handlerResponse27 = handlerResult27;
                return Unsafe.As<Result, TResponse>(ref handlerResponse27);

            case EnumerateWifiNetworks t:
                var handlerResult28 = await Send(t, cancellationToken);
                Result<WiFiScanResultResponseDto> handlerResponse28 = handlerResult28;
                return Unsafe.As<Result<WiFiScanResultResponseDto>, TResponse>(ref handlerResponse28);

            case ExtractPhysicalMeasurement t:
                var handlerResult29 = await Send(t, cancellationToken);
                Result<ExtractPhysicalMeasurementResponse> handlerResponse29 = handlerResult29;
                return Unsafe.As<Result<ExtractPhysicalMeasurementResponse>, TResponse>(ref handlerResponse29);

            case GetApiInfo t:
                var handlerResult30 = await Send(t, cancellationToken);
                Result<ApiInfoDTO> handlerResponse30 = handlerResult30;
                return Unsafe.As<Result<ApiInfoDTO>, TResponse>(ref handlerResponse30);

            case GetBodyParts t:
                var handlerResult31 = await Send(t, cancellationToken);
                Result<IEnumerable<BodyPartResponseDto>> handlerResponse31 = handlerResult31;
                return Unsafe.As<Result<IEnumerable<BodyPartResponseDto>>, TResponse>(ref handlerResponse31);

            case GetClassificationPackages t:
                var handlerResult32 = await Send(t, cancellationToken);
                Result<IEnumerable<ClassificationPackageResponseDto>> handlerResponse32 = handlerResult32;
                return Unsafe.As<Result<IEnumerable<ClassificationPackageResponseDto>>, TResponse>(ref handlerResponse32);

            case GetCurrentSpecialistPatients t:
                var handlerResult33 = await Send(t, cancellationToken);
                Result<PagedPayloadDto<PatientResponseDto>> handlerResponse33 = handlerResult33;
                return Unsafe.As<Result<PagedPayloadDto<PatientResponseDto>>, TResponse>(ref handlerResponse33);

            case GetCurrentUser t:
                var handlerResult34 = await Send(t, cancellationToken);
                Result<UserInfoResponseDto> handlerResponse34 = handlerResult34;
                return Unsafe.As<Result<UserInfoResponseDto>, TResponse>(ref handlerResponse34);

            case GetDeviceConfigurationVersion t:
                var handlerResult35 = await Send(t, cancellationToken);
                Result<SystemConfigurationVersionResponseDto> handlerResponse35 = handlerResult35;
                return Unsafe.As<Result<SystemConfigurationVersionResponseDto>, TResponse>(ref handlerResponse35);

            case GetDeviceSerialNumber t:
                var handlerResult36 = await Send(t, cancellationToken);
                Result<DeviceSerialNumberResponseDto> handlerResponse36 = handlerResult36;
                return Unsafe.As<Result<DeviceSerialNumberResponseDto>, TResponse>(ref handlerResponse36);

            case GetDeviceUpdateStatus t:
                var handlerResult37 = await Send(t, cancellationToken);
                Result<UpdateStatusResponseDto> handlerResponse37 = handlerResult37;
                return Unsafe.As<Result<UpdateStatusResponseDto>, TResponse>(ref handlerResponse37);

            case GetFacility t:
                var handlerResult38 = await Send(t, cancellationToken);
                Result<FacilityInfoResponseDto> handlerResponse38 = handlerResult38;
                return Unsafe.As<Result<FacilityInfoResponseDto>, TResponse>(ref handlerResponse38);

            case GetFacilityNameV0 t:
                var handlerResult39 = await Send(t, cancellationToken);
                Result<object> handlerResponse39 = handlerResult39;
                return Unsafe.As<Result<object>, TResponse>(ref handlerResponse39);

            case GetFacilityNameV1 t:
                var handlerResult40 = await Send(t, cancellationToken);
                Result<FacilityNameResponseDto> handlerResponse40 = handlerResult40;
                return Unsafe.As<Result<FacilityNameResponseDto>, TResponse>(ref handlerResponse40);

            case GetFacilityPatients t:
                var handlerResult41 = await Send(t, cancellationToken);
                Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>> handlerResponse41 = handlerResult41;
                return Unsafe.As<Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>, TResponse>(ref handlerResponse41);

            case GetIcd10 t:
                var handlerResult42 = await Send(t, cancellationToken);
                Result<IEnumerable<Icd10ResponseDto>> handlerResponse42 = handlerResult42;
                return Unsafe.As<Result<IEnumerable<Icd10ResponseDto>>, TResponse>(ref handlerResponse42);

            case GetOwnedFacilities t:
                var handlerResult43 = await Send(t, cancellationToken);
                Result<PagedPayloadDto<FacilityInfoResponseDto>> handlerResponse43 = handlerResult43;
                return Unsafe.As<Result<PagedPayloadDto<FacilityInfoResponseDto>>, TResponse>(ref handlerResponse43);

            case GetPatientAvailableIcd10Diagnosis t:
                var handlerResult44 = await Send(t, cancellationToken);
                Result<List<Icd10DiagnoseResponseDto>> handlerResponse44 = handlerResult44;
                return Unsafe.As<Result<List<Icd10DiagnoseResponseDto>>, TResponse>(ref handlerResponse44);

            case GetPatient t:
                var handlerResult45 = await Send(t, cancellationToken);
                Result<FacilityPatientInfoResponseDto> handlerResponse45 = handlerResult45;
                return Unsafe.As<Result<FacilityPatientInfoResponseDto>, TResponse>(ref handlerResponse45);

            case WelreNo.CyleZo.API.Queries.GetPatientPhysicalMeasurements t:
                var handlerResult46 = await Send(t, cancellationToken);
                Result<PatientPhysicalMeasurementsDTO> handlerResponse46 = handlerResult46;
                return Unsafe.As<Result<PatientPhysicalMeasurementsDTO>, TResponse>(ref handlerResponse46);

            case GetPatientTreatmentAreas t:
                var handlerResult47 = await Send(t, cancellationToken);
                Result<IEnumerable<string>> handlerResponse47 = handlerResult47;
                return Unsafe.As<Result<IEnumerable<string>>, TResponse>(ref handlerResponse47);

            case GetRandomNameAndSurname t:
                var handlerResult48 = await Send(t, cancellationToken);
                Result<NameAndSurname> handlerResponse48 = handlerResult48;
                return Unsafe.As<Result<NameAndSurname>, TResponse>(ref handlerResponse48);

            case GetRecentTrainings t:
                var handlerResult49 = await Send(t, cancellationToken);
                Result<PagedPayloadDto<TrainingResponseDto>> handlerResponse49 = handlerResult49;
                return Unsafe.As<Result<PagedPayloadDto<TrainingResponseDto>>, TResponse>(ref handlerResponse49);

            case GetTrainingDataEntry t:
                var handlerResult50 = await Send(t, cancellationToken);
                Result<Stream> handlerResponse50 = handlerResult50;
                return Unsafe.As<Result<Stream>, TResponse>(ref handlerResponse50);

            case GetTraining t:
                var handlerResult51 = await Send(t, cancellationToken);
                Result<TrainingResponseDto> handlerResponse51 = handlerResult51;
                return Unsafe.As<Result<TrainingResponseDto>, TResponse>(ref handlerResponse51);

            case GetTrainingTemplateFilters t:
                var handlerResult52 = await Send(t, cancellationToken);
                Result<TrainingTemplateFiltersResponseDto> handlerResponse52 = handlerResult52;
                return Unsafe.As<Result<TrainingTemplateFiltersResponseDto>, TResponse>(ref handlerResponse52);

            case GetTrainingTemplates t:
                var handlerResult53 = await Send(t, cancellationToken);
                Result<PagedPayloadDto<TrainingTemplateResponseDto>> handlerResponse53 = handlerResult53;
                return Unsafe.As<Result<PagedPayloadDto<TrainingTemplateResponseDto>>, TResponse>(ref handlerResponse53);

            case GetTrainingTypes t:
                var handlerResult54 = await Send(t, cancellationToken);
                Result<IEnumerable<TrainingTypeResponseDto>> handlerResponse54 = handlerResult54;
                return Unsafe.As<Result<IEnumerable<TrainingTypeResponseDto>>, TResponse>(ref handlerResponse54);

            case GetWiFiStatus t:
                var handlerResult55 = await Send(t, cancellationToken);
                Result<WiFiStatusResponseDto> handlerResponse55 = handlerResult55;
                return Unsafe.As<Result<WiFiStatusResponseDto>, TResponse>(ref handlerResponse55);
        }
        ThrowArgumentNullOrInvalidMessage(request, nameof(request));
        return default(TResponse);
    }
}
