using FluentResults;

namespace WelreNo.CyleZo.API.Messaging;

/// <summary>
/// A command that changes state and answers with a plain <see cref="Result"/>.
/// </summary>
public interface ICommand : global::Mediator.IRequest<Result>
{
}

/// <summary>
/// A command that changes state and answers with a value.
/// </summary>
public interface ICommand<TResponse> : global::Mediator.IRequest<Result<TResponse>>
{
}

/// <summary>
/// A query that reads state and answers with a value.
/// </summary>
public interface IQuery<TResponse> : global::Mediator.IRequest<Result<TResponse>>
{
}

public interface ICommandHandler<TCommand> : global::Mediator.IRequestHandler<TCommand, Result>
    where TCommand : ICommand
{
}

public interface ICommandHandler<TCommand, TResponse> : global::Mediator.IRequestHandler<TCommand, Result<TResponse>>
    where TCommand : ICommand<TResponse>
{
}

public interface IQueryHandler<TQuery, TResponse> : global::Mediator.IRequestHandler<TQuery, Result<TResponse>>
    where TQuery : IQuery<TResponse>
{
}
