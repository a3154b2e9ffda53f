/*
 * Reports the installed device configuration version and, when the update service knows of another
 * one, that available version and where it would come from. Service failures are returned with
 * their errors unchanged.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Services.Device;
using FluentResults;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetDeviceConfigurationVersion : IQuery<SystemConfigurationVersionResponseDto>;

public sealed class GetDeviceConfigurationVersionHandler : IQueryHandler<GetDeviceConfigurationVersion, SystemConfigurationVersionResponseDto> {
    private readonly IDeviceUpdateService _deviceUpdateService;

    public GetDeviceConfigurationVersionHandler(IDeviceUpdateService deviceUpdateService) {
        _deviceUpdateService = deviceUpdateService;
    }

    public async ValueTask<Result<SystemConfigurationVersionResponseDto>> Handle(GetDeviceConfigurationVersion request, CancellationToken cancellationToken) {
        var result = await _deviceUpdateService.GetDeviceConfigurationVersionAsync(cancellationToken);

        if (result.IsFailed) {
            return Result.Fail(result.Errors);
        }

        // Available stays null when the service reports no available version; its Source is
        // "local" while a maintenance flash drive is connected and "remote" otherwise.
        return new SystemConfigurationVersionResponseDto() {
            Version = result.Value.CurrentVersion,
            Available = result.Value.AvailableVersion is not null
                ? new SystemConfigurationAvailableVersionResponseDto() {
                    Version = result.Value.AvailableVersion,
                    Source = result.Value.IsMaintenanceFlashDriveConnected ? "local" : "remote",
                }
                : null,
        }.ToResult();
    }
}
