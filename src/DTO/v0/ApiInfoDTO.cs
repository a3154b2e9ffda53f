namespace WelreNo.CyleZo.API.DTO.v0;

/// <summary>
/// Answer of GET /info/api, built by GetApiInfoHandler from the entry assembly version, the .NET description and the OS
/// description. The v1 InfoController reads AppVersion.
/// </summary>
public sealed record ApiInfoDTO(string AppVersion, string DotnetVersion, string OsDescription);
