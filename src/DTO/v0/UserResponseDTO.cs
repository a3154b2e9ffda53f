namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /users/current, the user lock/photo actions and the two-factor setup/verify actions as the old API
/// sends it. Named for the API description only, so no member is declared.
/// </summary>
public class UserResponseDTO
{
}
