/*
 * Query whose params array lets callers list candidate names inline, possibly none.
 */
using WelreNo.CyleZo.API.Messaging;

namespace WelreNo.CyleZo.API.Queries;

public sealed record GetRandomNameAndSurname(params NameAndSurname[] NameAndSurnames) : IQuery<NameAndSurname>;
