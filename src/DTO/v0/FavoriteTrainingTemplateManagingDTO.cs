namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Request body of PATCH /training-templates/favorite/add and .../favorite/remove. Bound only: the raw request goes
/// to the old API, so no member is declared.
/// </summary>
public class FavoriteTrainingTemplateManagingDTO
{
}
