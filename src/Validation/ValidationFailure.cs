namespace WelreNo.CyleZo.API.Validation;

/// <summary>
/// The failure messages the validators report; each code is the member's name.
/// </summary>
public static class ValidationFailure
{
    public static readonly ValidationFailureMessage InvalidUserName = new("Invalid user name.", nameof(InvalidUserName));
    public static readonly ValidationFailureMessage InvalidUserSurname = new("Invalid user surname.", nameof(InvalidUserSurname));
    public static readonly ValidationFailureMessage FacilityNameToLong = new("Facility name is too long.", nameof(FacilityNameToLong));
    public static readonly ValidationFailureMessage InvalidEmail = new("Invalid e-mail address.", nameof(InvalidEmail));
    public static readonly ValidationFailureMessage InvalidEmailOrPassword = new("Invalid e-mail or password.", nameof(InvalidEmailOrPassword));
    public static readonly ValidationFailureMessage InvalidWelcomeCardCode = new("Invalid welcome card code.", nameof(InvalidWelcomeCardCode));
    public static readonly ValidationFailureMessage InvalidLanguageName = new("Invalid language name.", nameof(InvalidLanguageName));
    public static readonly ValidationFailureMessage InvalidNetworkSsid = new("Invalid network SSID.", nameof(InvalidNetworkSsid));
    public static readonly ValidationFailureMessage InvalidPassword = new("Invalid password.", nameof(InvalidPassword));
    public static readonly ValidationFailureMessage MissingUpdateData = new("Nothing to update.", nameof(MissingUpdateData));
    public static readonly ValidationFailureMessage ScheduledDateInThePast = new("Scheduled date is in the past.", nameof(ScheduledDateInThePast));
}
