/*
 * Acts as a Mediator pipeline step that validates a request before its handler runs. When no
 * validators are registered, the request passes straight on. Otherwise every validator runs, and
 * all non-null errors are gathered as ValidationError instances. If any errors exist, the handler
 * is skipped and a new TResponse carrying those errors as its reasons is returned; if there are
 * none, the request goes on to next.
 */
using WelreNo.CyleZo.API.Errors;
using FluentResults;
using FluentValidation;

namespace WelreNo.CyleZo.API.PipelineBehaviors
{
    using global::Mediator;

    public class ValidationPipelineBehavior<TRequest, TResponse> : IPipelineBehavior<TRequest, TResponse>
        where TRequest : IRequest<TResponse>
        where TResponse : ResultBase
    {
        private readonly IEnumerable<IValidator<TRequest>> _validators;

        public ValidationPipelineBehavior(IEnumerable<IValidator<TRequest>> validators)
        {
            _validators = validators ?? throw new ArgumentNullException(nameof(validators));
        }

        public ValueTask<TResponse> Handle(TRequest request,
            MessageHandlerDelegate<TRequest, TResponse> next, CancellationToken cancellationToken)
        {
            if (!_validators.Any())
            {
                return next(request, cancellationToken);
            }

            // Errors from every validator are collected, rather than stopping at the first
            // validator that fails, so the caller sees all problems at once.
            var validationResults = _validators
                .Select(x => x.Validate(request))
                .SelectMany(x => x.Errors)
                .Where(x => x is not null)
                .Select(x => new ValidationError(x))
                .ToArray();

            if (validationResults.Any())
            {
                var result = CreateValidationResult<TResponse>(validationResults);

                return ValueTask.FromResult(result);
            }

            return next(request, cancellationToken);
        }

        private static TResult CreateValidationResult<TResult>(IEnumerable<ValidationError> errors)
            where TResult : ResultBase
        {
            // TResult must have a public parameterless constructor, otherwise Activator throws
            // here instead of a result being returned.
            var validationResult = Activator.CreateInstance<TResult>();

            validationResult.Reasons.AddRange(errors);

            return validationResult;
        }
    }
}
