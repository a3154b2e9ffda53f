namespace WelreNo.CyleZo.API.Session.Claims;

public interface IIdClaims
{
    uint Id { get; }
    Guid Uuid { get; }
}

/// <summary>
/// The facilities where the user holds each role.
/// </summary>
public interface IFacilityClaims
{
    IEnumerable<IIdClaims> Owner { get; }
    IEnumerable<IIdClaims> Specialist { get; }
    IEnumerable<IIdClaims> Patient { get; }
}

public interface ISessionClaims
{
    IIdClaims UserId { get; }
    IFacilityClaims Facility { get; }
}
