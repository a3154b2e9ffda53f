namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /training-templates and GET /training-templates/favorite as the old API sends it. Named for the
/// API description only, so no member is declared.
/// </summary>
public class PageTrainingTemplateResponseDTO
{
}
