/*
 * Routes each command and query object to its handler through typed Send overloads, one per
 * message type. C# overload resolution picks the target from the argument's static type, so no
 * runtime type lookup happens here. The constructor stores the service provider and builds a
 * DICache from it. It also decides once how to count a service sequence. Every Send rejects a null
 * message through ThrowIfNull, forwards the message and token to the matching Wrapper_For_ member
 * of that cache, and returns its ValueTask unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.Controllers.v1;
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.DTO.v1;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Queries;

using FluentResults;

using Mediator;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable IDE1006 // Разрешаем начинать имена полей с подчеркивания (e.g. _logger)

namespace WelreNo.CyleZo.API.Mediator;

[global::System.CodeDom.Compiler.GeneratedCode("Mediator.SourceGenerator", "2.1.0.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1812:Avoid uninstantiated internal classes", Justification = "Instantiated by generated code")]
[global::System.Diagnostics.DebuggerStepThrough]
[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode'", Justification = "Maximum compatibility")]
public sealed partial class Mediator : IMediator, ISender, IPublisher
{
    /// <summary>
    /// Provider given at construction; the cache and the Dummy service probe in the constructor
    /// both resolve from this same container.
    /// </summary>
    private readonly IServiceProvider _sp;
    /// <summary>
    /// Holds one wrapper per message type, and every Send reads its wrapper from here. The cache
    /// must therefore exist before any Send runs, which the constructor ensures. The field is not
    /// readonly, but in this class it is assigned only once.
    /// </summary>
    private DICache _diCache;
    /// <summary>
    /// Counting function chosen once in the constructor, so the array-or-enumerable decision is
    /// never repeated when a length is needed.
    /// </summary>
    private readonly Func<IEnumerable<object>, int> _getServicesLength;

    /// <summary>
    /// Order matters here: _sp is set first because the cache is built from it. The counting
    /// strategy is then picked by asking the provider for the Dummy service type.
    /// </summary>
    public Mediator(IServiceProvider sp)
    {
        _sp = sp;
        _diCache = new(_sp);
        // Reads Length directly with no enumeration. This is only valid when the sequence really
        // is an array of references, since the cast to object[] throws for anything else. That is
        // why it is only selected after the exact type check below.
        Func<IEnumerable<object>, int> lengthArr = static s => ((object[])s).Length;
        // Fallback for any other sequence shape. Count() uses a collection's own count when one is
        // exposed, and otherwise walks every element.
        Func<IEnumerable<object>, int> lengthEnum = static s => s.Count();
        // Probe: all Dummy registrations are requested only to learn which concrete collection
        // type this container returns from GetServices.
        IEnumerable<MediatorDependencyInjectionExtensions.Dummy> services = sp.GetServices<MediatorDependencyInjectionExtensions.Dummy>();
        // Exact type comparison, not an is-check: a Dummy[] selects lengthArr, and any other
        // collection selects lengthEnum. For example, three registrations returned as Dummy[3]
        // give 3 straight from Length. The same three returned by an iterator are walked one by
        // one by Count().
        _getServicesLength = services.GetType() == typeof(MediatorDependencyInjectionExtensions.Dummy[]) ? lengthArr : lengthEnum;
    }

    /// <summary>
    /// Every Send has the same two steps. First the null check, so a null message fails here rather
    /// than inside a wrapper. Then a direct forward to the wrapper for this exact message type. The
    /// ValueTask is returned without await, so this method adds no async state machine. Anything
    /// Handle throws synchronously leaves Send directly instead of being stored in the task.
    /// </summary>
    public ValueTask<Result> Send(AddFacilitySpecialistPatientInformationMockData message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        // Non-generic Result: the caller learns only success or failure, with no payload.
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_AddFacilitySpecialistPatientInformationMockData.Handle(message, cancellationToken);
    }

    /// <summary>
    /// The cancellation token defaults to none and is passed on unchanged. Whether cancellation is
    /// honoured is up to the wrapper's Handle, not this method.
    /// </summary>
    public ValueTask<Result> Send(AddPatientCardResponsePatientMockData message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_AddPatientCardResponsePatientMockData.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(AddTrainingSpecialistMockNameAndSurname message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_AddTrainingSpecialistMockNameAndSurname.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Overloads differ only in message and result types. This one yields
    /// Result&lt;WifiConnectResponseDto&gt;, so the caller gets a typed value on success.
    /// </summary>
    public ValueTask<Result<WifiConnectResponseDto>> Send(ConnectToWiFiNetwork message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_ConnectToWiFiNetwork.Handle(message, cancellationToken);
    }

    public ValueTask<Result<CreateFacilityResult>> Send(CreateFacility message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_CreateFacility.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Shares its result type with the CreateAnonymousPatient overload below. Each message type
    /// still has its own wrapper, so the two are dispatched separately.
    /// </summary>
    public ValueTask<Result<PatientInfoResponseDto>> Send(CreatePatient message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_CreatePatient.Handle(message, cancellationToken);
    }

    public ValueTask<Result<PatientInfoResponseDto>> Send(CreateAnonymousPatient message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_CreateAnonymousPatient.Handle(message, cancellationToken);
    }

    /// <summary>
    /// CreateTraining, UpdateTraining and GetTraining all yield Result&lt;TrainingResponseDto&gt;,
    /// each through its own wrapper.
    /// </summary>
    public ValueTask<Result<TrainingResponseDto>> Send(CreateTraining message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_CreateTraining.Handle(message, cancellationToken);
    }

    /// <summary>
    /// The delete commands return a bare Result, while the matching update commands further down
    /// return typed responses.
    /// </summary>
    public ValueTask<Result> Send(DeletePatientPhysicalMeasurements message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_DeletePatientPhysicalMeasurements.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(DeletePatientTreatmentAreas message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_DeletePatientTreatmentAreas.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(DisconnectFromWiFiNetwork message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_DisconnectFromWiFiNetwork.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(FinishTraining message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_FinishTraining.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(ForgetWiFiNetwork message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_ForgetWiFiNetwork.Handle(message, cancellationToken);
    }

    /// <summary>
    /// The mediator keeps no per-call state; _diCache is only read. Concurrent Sends therefore
    /// share nothing here beyond the cache reference.
    /// </summary>
    public ValueTask<Result<LoginUserResult>> Send(LoginUser message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_LoginUser.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(LogoutUser message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_LogoutUser.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(PassthroughOldApiRequest message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_PassthroughOldApiRequest.Handle(message, cancellationToken);
    }

    public ValueTask<Result<TrainingDataEntryResponseDto>> Send(PrepareTrainingDataEntry message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntry.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Batch counterpart of PrepareTrainingDataEntry above. The IEnumerable inside the result is
    /// whatever Handle produced; this method neither materializes nor copies it.
    /// </summary>
    public ValueTask<Result<IEnumerable<TrainingDataEntryResponseDto>>> Send(PrepareTrainingDataEntries message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_PrepareTrainingDataEntries.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(RestartAfterDeviceUpdate message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_RestartAfterDeviceUpdate.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(SetFacilityOwnerPassword message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_SetFacilityOwnerPassword.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(StartDeviceUpdate message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_StartDeviceUpdate.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(StartTraining message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_StartTraining.Handle(message, cancellationToken);
    }

    public ValueTask<Result<FacilityInfoResponseDto>> Send(UpdateFacility message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_UpdateFacility.Handle(message, cancellationToken);
    }

    public ValueTask<Result<FacilityPatientInfoResponseDto>> Send(UpdatePatient message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_UpdatePatient.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Addresses the same data as DeletePatientPhysicalMeasurements but resolves to a different
    /// wrapper and returns a typed response instead of a bare Result.
    /// </summary>
    public ValueTask<Result<UpdatePatientPhysicalMeasurementsResponse>> Send(UpdatePatientPhysicalMeasurements message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_UpdatePatientPhysicalMeasurements.Handle(message, cancellationToken);
    }

    public ValueTask<Result<UpdatePatientTreatmentAreasResponse>> Send(UpdatePatientTreatmentAreas message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_UpdatePatientTreatmentAreas.Handle(message, cancellationToken);
    }

    public ValueTask<Result<TrainingResponseDto>> Send(UpdateTraining message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_UpdateTraining.Handle(message, cancellationToken);
    }

    public ValueTask<Result> Send(UploadTrainingDataEntry message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Commands_UploadTrainingDataEntry.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Queries start here. They go through the same cache in the same way as the commands above;
    /// only the namespace part of the wrapper name differs.
    /// </summary>
    public ValueTask<Result<WiFiScanResultResponseDto>> Send(EnumerateWifiNetworks message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_EnumerateWifiNetworks.Handle(message, cancellationToken);
    }

    public ValueTask<Result<ExtractPhysicalMeasurementResponse>> Send(ExtractPhysicalMeasurement message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_ExtractPhysicalMeasurement.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Even a query that looks parameterless, such as GetApiInfo, needs a non-null message
    /// instance, because the null check runs before dispatch.
    /// </summary>
    public ValueTask<Result<ApiInfoDTO>> Send(GetApiInfo message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetApiInfo.Handle(message, cancellationToken);
    }

    public ValueTask<Result<IEnumerable<BodyPartResponseDto>>> Send(GetBodyParts message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetBodyParts.Handle(message, cancellationToken);
    }

    public ValueTask<Result<IEnumerable<ClassificationPackageResponseDto>>> Send(GetClassificationPackages message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetClassificationPackages.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Paged result: the PagedPayloadDto from the wrapper is passed through as is, and no paging is
    /// applied in this method.
    /// </summary>
    public ValueTask<Result<PagedPayloadDto<PatientResponseDto>>> Send(GetCurrentSpecialistPatients message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetCurrentSpecialistPatients.Handle(message, cancellationToken);
    }

    public ValueTask<Result<UserInfoResponseDto>> Send(GetCurrentUser message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetCurrentUser.Handle(message, cancellationToken);
    }

    public ValueTask<Result<SystemConfigurationVersionResponseDto>> Send(GetDeviceConfigurationVersion message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetDeviceConfigurationVersion.Handle(message, cancellationToken);
    }

    public ValueTask<Result<DeviceSerialNumberResponseDto>> Send(GetDeviceSerialNumber message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetDeviceSerialNumber.Handle(message, cancellationToken);
    }

    public ValueTask<Result<UpdateStatusResponseDto>> Send(GetDeviceUpdateStatus message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetDeviceUpdateStatus.Handle(message, cancellationToken);
    }

    public ValueTask<Result<FacilityInfoResponseDto>> Send(GetFacility message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacility.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Yields Result&lt;object&gt;, so the caller must cast or serialize the value itself. The V1
    /// overload below returns the typed FacilityNameResponseDto instead.
    /// </summary>
    public ValueTask<Result<object>> Send(GetFacilityNameV0 message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacilityNameV0.Handle(message, cancellationToken);
    }

    public ValueTask<Result<FacilityNameResponseDto>> Send(GetFacilityNameV1 message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacilityNameV1.Handle(message, cancellationToken);
    }

    public ValueTask<Result<PagedPayloadDto<FacilityPatientInfoPartialResponseDto>>> Send(GetFacilityPatients message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetFacilityPatients.Handle(message, cancellationToken);
    }

    public ValueTask<Result<IEnumerable<Icd10ResponseDto>>> Send(GetIcd10 message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetIcd10.Handle(message, cancellationToken);
    }

    public ValueTask<Result<PagedPayloadDto<FacilityInfoResponseDto>>> Send(GetOwnedFacilities message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetOwnedFacilities.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Returns a List rather than an IEnumerable like the other collection results, so callers can
    /// index it or read Count without enumerating again.
    /// </summary>
    public ValueTask<Result<List<Icd10DiagnoseResponseDto>>> Send(GetPatientAvailableIcd10Diagnosis message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetPatientAvailableIcd10Diagnosis.Handle(message, cancellationToken);
    }

    public ValueTask<Result<FacilityPatientInfoResponseDto>> Send(GetPatient message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetPatient.Handle(message, cancellationToken);
    }

    public ValueTask<Result<PatientPhysicalMeasurementsDTO>> Send(GetPatientPhysicalMeasurements message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetPatientPhysicalMeasurements.Handle(message, cancellationToken);
    }

    public ValueTask<Result<IEnumerable<string>>> Send(GetPatientTreatmentAreas message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetPatientTreatmentAreas.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Same null-check-then-forward path as every other overload; the NameAndSurname value comes
    /// entirely from the wrapper.
    /// </summary>
    public ValueTask<Result<NameAndSurname>> Send(GetRandomNameAndSurname message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetRandomNameAndSurname.Handle(message, cancellationToken);
    }

    public ValueTask<Result<PagedPayloadDto<TrainingResponseDto>>> Send(GetRecentTrainings message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetRecentTrainings.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Result&lt;Stream&gt;: the stream is passed through untouched, and this method neither reads,
    /// rewinds nor disposes it.
    /// </summary>
    public ValueTask<Result<Stream>> Send(GetTrainingDataEntry message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetTrainingDataEntry.Handle(message, cancellationToken);
    }

    public ValueTask<Result<TrainingResponseDto>> Send(GetTraining message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetTraining.Handle(message, cancellationToken);
    }

    /// <summary>
    /// Overloads are bound at compile time. A message held in a variable of a base or interface
    /// type will not bind to this or any other overload here.
    /// </summary>
    public ValueTask<Result<TrainingTemplateFiltersResponseDto>> Send(GetTrainingTemplateFilters message, CancellationToken cancellationToken = default)
    {
        ThrowIfNull(message, nameof(message));
        return _diCache.Wrapper_For_WelreNo_CyleZo_API_Queries_GetTrainingTemplateFilters.Handle(message, cancellationToken);
    }
}
