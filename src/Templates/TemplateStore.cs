namespace WelreNo.CyleZo.API.Templates;

public partial class TemplateStore : ITemplateStore
{
}
