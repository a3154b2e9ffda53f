using WelreNo.CyleZo.API.DTO.v1.Common;
using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.DTO.v1.Response;

/// <summary>
/// Response model for getting the patient
/// </summary>
public sealed record PatientResponseDto
{
    /// <summary>
    /// Id of patient card
    /// </summary>
    [JsonPropertyName("patientCardId")]
    public Guid PatientCardId { get; init; }

    /// <summary>
    /// Details of user profile
    /// </summary>
    [JsonPropertyName("userProfile")]
    public UserProfileInfoResponseDto UserProfileInfo { get; init; } = null!;

    ///<summary>
    /// Type of patient
    ///</summary>
    ///<remarks>
    ///Available types:
    ///<br/>
    ///<i>Publicly</i> - Patient using public services of the clinic
    ///<br/>
    ///<i>Private</i> - Patient using private services of the clinic
    ///<br/>
    ///<i>Deceased</i> - Patient has died
    ///<br/>
    ///<i>TransferredRegion</i> - Patient has been transferred to other regional branch of the clinic
    ///<br/>
    ///<i>MerginForOtherClinic</i> - Patient is for different clinic
    ///<br/>
    ///<i>TransferredLocation</i> - Patient has been transferred to other location
    ///<br/> 
    ///<i>ContractExpired</i> - Patient contract has expired
    ///</remarks>
    [JsonPropertyName("patientType")]
    public PatientTypeDto PatientType { get; init; }

    /// <summary>
    /// Profile picture of a user
    /// </summary>
    [JsonPropertyName("photo")]
    public string? Photo { get; init; }

    /// <summary>
    /// Id of the conversation between specialist and patient
    /// </summary>
    [JsonPropertyName("conversationId")]
    public Guid? ConversationId { get; init; }

    /// <summary>
    /// Whether the conversation between patient and specialist have unread messages 
    /// </summary>
    [JsonPropertyName("unreadMessage")]
    public bool UnreadMessage { get; init; }
}
