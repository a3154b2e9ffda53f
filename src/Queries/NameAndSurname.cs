/*
 * Immutable name pair with record value equality, compared by both strings.
 */
namespace WelreNo.CyleZo.API.Queries;

public sealed record NameAndSurname(string Name, string Surname);
