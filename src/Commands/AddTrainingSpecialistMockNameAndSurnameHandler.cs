/*
 * Sets the specialist's name and surname on a TrainingResponseDTO through a callback on the
 * current HTTP context. The name and surname come from the request, or from a
 * GetRandomNameAndSurname query sent through the mediator when the request carries none. Every
 * path returns success.
 */
using WelreNo.CyleZo.API.DTO.v0;
using WelreNo.CyleZo.API.Extensions;
using WelreNo.CyleZo.API.Messaging;
using WelreNo.CyleZo.API.Mocks;
using WelreNo.CyleZo.API.Queries;
using FluentResults;
using IMediator = global::Mediator.IMediator;
using Microsoft.AspNetCore.Http;

namespace WelreNo.CyleZo.API.Commands;

public sealed class AddTrainingSpecialistMockNameAndSurnameHandler : ICommandHandler<AddTrainingSpecialistMockNameAndSurname>
{
    private readonly IMediator _mediator;
    private readonly ILogger _logger;
    private readonly IHttpContextAccessor _httpContextAccessor;

    public AddTrainingSpecialistMockNameAndSurnameHandler(
        IMediator mediator,
        ILogger<AddTrainingSpecialistMockNameAndSurnameHandler> logger,
        IHttpContextAccessor httpContextAccessor)
    {
        _mediator = mediator ?? throw new ArgumentNullException(nameof(mediator));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _httpContextAccessor = httpContextAccessor;
    }

    public async ValueTask<Result> Handle(AddTrainingSpecialistMockNameAndSurname request, CancellationToken cancellationToken)
    {
        // Only a null request value triggers the query, which is given an empty array.
        var nameAndSurname = request.NameAndSurname ?? await _mediator.Send(new GetRandomNameAndSurname(Array.Empty<NameAndSurname>()), cancellationToken);
        // A failed name result is swallowed: no callback is registered and success is still
        // returned.
        if (nameAndSurname.IsFailed)
        {
            return Result.Ok();
        }

        _httpContextAccessor.HttpContext.AddMockValue<TrainingResponseDTO>(x =>
        {
            // A null response or one without a specialist profile is left unchanged.
            if (x?.SpecialistProfile == null)
            {
                return;
            }

            x.SpecialistProfile.Name = nameAndSurname.Value.Name;
            x.SpecialistProfile.Surname = nameAndSurname.Value.Surname;
        });

        return Result.Ok();
    }
}
