namespace WelreNo.CyleZo.API.Templates;

/// <summary>
/// A store of message templates; nothing uses it yet.
/// </summary>
public interface ITemplateStore
{
}
