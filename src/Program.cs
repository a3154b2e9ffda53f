using WelreNo.CyleZo.API.Configuration;

var builder = WebApplication.CreateBuilder(args);

builder.Configuration.ConfigureEnvironmentVariables();
builder.Host.ConfigureSerilog();
builder.WebHost.ConfigureKestrel();

builder.Services.ConfigureOptions();
builder.Services.AddSystemAbstractions();
builder.AddDatabase();
builder.Services.AddCache();
builder.Services.AddSessionManager();
builder.Services.AddAuthenticationAndAuthorization();
builder.Services.AddHttpClients();
builder.Services.AddServices();
builder.Services.AddScopedServices();
builder.Services.AddMockRepositories();
builder.Services.AddMediatorConfig();
builder.Services.AddValidators();
builder.Services.ConfigureHsts();
builder.Services.AddControllers().ConfigureJsonSerialization();
builder.Services.AddCyleZoApiVersioning();
builder.Services.AddSwagger();

var app = builder.Build();

app.EnsureLocalDbCreation();
app.UseApiPassthrough();
if (!app.Environment.IsDevelopment())
{
    app.UseHsts();
}
app.UseSwagger();
app.UseAuthenticationAndAuthorization();
app.MapControllers();

app.Run();

/// <summary>
/// The entry point; named so that tests can start the real program.
/// </summary>
public partial class Program
{
}
