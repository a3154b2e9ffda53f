namespace WelreNo.CyleZo.API.Store;

/// <summary>
/// A facility's licences; Sku holds the SKUs valid right now.
/// </summary>
public interface ICyleZoLicenses
{
    Guid FacilityId { get; }

    IEnumerable<string> Sku { get; }
}
