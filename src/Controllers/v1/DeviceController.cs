using Asp.Versioning;
using WelreNo.CyleZo.API.Commands;
using WelreNo.CyleZo.API.DTO.v1.Request;
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Queries;
using WelreNo.CyleZo.API.Validation;
using Mediator;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace WelreNo.CyleZo.API.Controllers.v1;

/// <summary>
/// Every endpoint here is anonymous and mapped under the absolute route /device, so none of them
/// depend on an authenticated caller. Each action sends one mediator request and turns the result
/// into a status code, and the first matching check wins.
/// </summary>
[ApiController]
[ApiVersion("1")]
[Route("/device")]
public class DeviceController : ControllerBase
{
    private readonly IMediator _mediator;
    
    public DeviceController(IMediator mediator)
    {
        _mediator = mediator;
    }

    /// <summary>
    /// Gets the device serial number.
    /// </summary>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response containing device serial number.</returns>
    [HttpGet]
    [Route("serial-number")]
    [AllowAnonymous]
    [Produces("application/json")]
    [ProducesResponseType(typeof(DeviceSerialNumberResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetSerialNumber(CancellationToken token)
    {
        var result = await _mediator.Send(new GetDeviceSerialNumber(), token);

        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        // Any failure not matched earlier falls through to the generic unknown-error response. For
        // the read-only queries this is the only failure path.
        return result.ToUnknownError();
    }

    /// <summary>
    /// Gets all wifi networks nearby.
    /// </summary>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response containing a list of wifi networks.</returns>
    [HttpGet]
    [Route("wifi/networks")]
    [AllowAnonymous]
    [Produces("application/json")]
    [ProducesResponseType(typeof(WiFiScanResultResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> ScanNetworks(CancellationToken token)
    {
        var result = await _mediator.Send(new EnumerateWifiNetworks(), token);

        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        return result.ToUnknownError();
    }
    
    /// <summary>
    /// Gets current WiFi status.
    /// </summary>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response containing WiFi status.</returns>
    [HttpGet]
    [Route("wifi/status")]
    [AllowAnonymous]
    [Produces("application/json")]
    [ProducesResponseType(typeof(WiFiStatusResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetWiFiStatus(CancellationToken token)
    {
        var result = await _mediator.Send(new GetWiFiStatus(), token);

        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        return result.ToUnknownError();
    }

    /// <summary>
    /// Connects to a specified WiFi network.
    /// </summary>
    /// <param name="request">Data with SSID and password.</param>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response with connection result.</returns>
    [HttpPost]
    [Route("wifi/connect")]
    [AllowAnonymous]
    [Consumes("application/json")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(WifiConnectResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> ConnectToNetwork(
        [FromBody] ConnectToWiFiRequestDto request,
        CancellationToken token
    )
    {
        var result = await _mediator.Send(new ConnectToWiFiNetwork(request.Ssid, request.Password, request.Hidden),
            token);

        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        // Validation failures are tested before the unknown-network error, so a result carrying
        // both is answered with 422 rather than 400.
        if (result.HasValidationError(out var unprocessableEntity))
        {
            return unprocessableEntity;
        }

        // If network is unknown - we are probably connected to wrong network or the network is incorrect.
        if (result.HasError<Errors.UnknownNetworkError>())
        {
            // An unknown network is the only connect failure reported as 400; every other failure
            // falls through to the unknown-error response.
            return result.ToBadRequest();
        }

        return result.ToUnknownError();
    }
    
    /// <summary>
    /// Disconnects from a specified WiFi network.
    /// </summary>
    /// <param name="request">Data with SSID.</param>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response with disconnection result.</returns>
    [HttpDelete]
    [Route("wifi/disconnect")]
    [AllowAnonymous]
    [Consumes("application/json")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> DisconnectFromNetwork([FromBody] DisconnectWiFiRequestDto request, CancellationToken token)
    {
        var result = await _mediator.Send(new DisconnectFromWiFiNetwork(request.Ssid), token);

        if (result.IsSuccess)
        {
            // Success here returns no body, unlike connect, which returns the handler's value.
            return NoContent();
        }

        if (result.HasValidationError(out var unprocessableEntity))
        {
            return unprocessableEntity;
        }

        return result.ToUnknownError();
    }
    
    /// <summary>
    /// Forgets WiFi network i.e. removes it from the list of saved networks, requiring new password to reconnect.
    /// </summary>
    /// <param name="request">Data with SSID.</param>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response with operation result.</returns>
    [HttpDelete]
    [Route("wifi/forget")]
    [AllowAnonymous]
    [Consumes("application/json")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(ApiValidationProblemDetails), StatusCodes.Status422UnprocessableEntity)]
    public async Task<IActionResult> ForgetNetwork([FromBody] ForgetWifiRequestDto request, CancellationToken token)
    {
        var result = await _mediator.Send(new ForgetWiFiNetwork(request.Ssid), token);

        if (result.IsSuccess)
        {
            return NoContent();
        }

        if (result.HasValidationError(out var unprocessableEntity))
        {
            return unprocessableEntity;
        }

        return result.ToUnknownError();
    }

    /// <summary>
    /// Checks if update is available for the device.
    /// </summary>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response containing information whether update is available or not with details.</returns>
    [HttpGet]
    [Route("update")]
    [AllowAnonymous]
    [Produces("application/json")]
    [ProducesResponseType(typeof(SystemConfigurationVersionResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetDeviceConfigurationVersion(CancellationToken token)
    {
        var result = await _mediator.Send(new GetDeviceConfigurationVersion(), token);

        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        // An unknown device type and a missing configuration package are both reported as 500
        // instead of the generic error response.
        if (result.HasError<Errors.UnknownDeviceTypeError>() || result.HasError<Errors.MissingConfigurationPackageError>())
        {
            return result.ToInternalServerError();
        }

        return result.ToUnknownError();
    }
    
    /// <summary>
    /// Gets device update status.
    /// </summary>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response containing current device update status.</returns>
    [HttpGet]
    [Route("update/status")]
    [AllowAnonymous]
    [Produces("application/json")]
    [ProducesResponseType(typeof(UpdateStatusResponseDto), StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> GetDeviceUpdateStatus(CancellationToken token)
    {
        var result = await _mediator.Send(new GetDeviceUpdateStatus(), token);

        if (result.IsSuccess)
        {
            return Ok(result.Value);
        }

        // The update-error check comes before the not-started check, so a result holding both
        // yields 500.
        if (result.HasError<Errors.UpdateErrorOccuredError>())
        {
            return result.ToInternalServerError();
        }

        if (result.HasError<Errors.UpdateNotStartedError>())
        {
            // Asking for status before any update has started is reported as 403.
            return result.ToForbidden();
        }

        return result.ToUnknownError();
    }
    
    /// <summary>
    /// Starts device update.
    /// </summary>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response that indicates whether update started successfully or not.</returns>
    [HttpPost]
    [Route("update")]
    [AllowAnonymous]
    [Consumes("application/json")]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> StartDeviceUpdate(CancellationToken token)
    {
        var result = await _mediator.Send(new StartDeviceUpdate(), token);

        if (result.IsSuccess)
        {
            return Ok();
        }

        // Starting is refused with 403 while an update runs or after one has finished. Together
        // with the restart rules this allows start, then restart once the update is done.
        if (result.HasError<Errors.UpdateInProgressError>() || result.HasError<Errors.UpdateFinishedError>())
        {
            return result.ToForbidden();
        }

        return result.ToUnknownError();
    }
    
    /// <summary>
    /// Restarts the device after the update.
    /// </summary>
    /// <param name="token">Token that can cancel the request.</param>
    /// <returns>Response that indicates whether device restart has been triggered successfully or not.</returns>
    [HttpPost]
    [Route("update/restart")]
    [AllowAnonymous]
    [Produces("application/json")]
    [ProducesResponseType(StatusCodes.Status200OK)]
    [ProducesResponseType(StatusCodes.Status400BadRequest)]
    public async Task<IActionResult> RestartAfterDeviceUpdate(CancellationToken token)
    {
        var result = await _mediator.Send(new RestartAfterDeviceUpdate(), token);

        if (result.IsSuccess)
        {
            return Ok();
        }

        // Restart is refused with 403 before an update has started or while it is still running.
        if (result.HasError<Errors.UpdateNotStartedError>() || result.HasError<Errors.UpdateInProgressError>())
        {
            return result.ToForbidden();
        }

        return result.ToUnknownError();
    }
}
