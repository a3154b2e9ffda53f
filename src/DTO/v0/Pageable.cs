namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Paging of the old API (page, size, sort), bound from the query of the v0 list actions. Bound only: the raw query
/// string goes to the old API, so no member is declared.
/// </summary>
public class Pageable
{
}
