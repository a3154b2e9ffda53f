/*
 * Picks one name-and-surname pair at random and always returns it as a successful result, taking
 * it from the query's own list when that list has entries and from a fixed built-in list
 * otherwise.
 */
using WelreNo.CyleZo.API.Messaging;
using FluentResults;

namespace WelreNo.CyleZo.API.Queries;

public sealed class GetRandomNameAndSurnameHandler : IQueryHandler<GetRandomNameAndSurname, NameAndSurname>
{
    private static readonly NameAndSurname[] NameAndSurnames =
    [
        new ("Jan", "Kowalski"),
        new ("Anna", "Nowak"),
        new ("Piotr", "Wiśniewski"),
        new ("Maria", "Wójcik"),
        new ("Tomasz", "Kamiński"),
        new ("Ewa", "Lewandowska"),
        new ("Marek", "Zieliński"),
        new ("Zofia", "Szymańska"),
        new ("Paweł", "Woźniak")
    ];

    public ValueTask<Result<NameAndSurname>> Handle(GetRandomNameAndSurname query, CancellationToken cancellationToken)
    {
        // A null or empty array in the query falls back to the built-in list, so the random index
        // below always has an element to pick.
        NameAndSurname[] data = query.NameAndSurnames is not null and { Length: > 0 }
            ? query.NameAndSurnames
            : NameAndSurnames;

        return ValueTask.FromResult(
            Result.Ok
            (
                data[Random.Shared.Next(data.Length)]
            )
        );
    }
}
