namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /conversations/messages/{conversationId} and .../messages/update/{conversationId} as the old API
/// sends it. Named for the API description only, so no member is declared.
/// </summary>
public class PageChatMessageResponseDTO
{
}
