using System.Text.Json.Serialization;

namespace WelreNo.CyleZo.API.Validation;

/// <summary>
/// Representa un mensaje de error de validación.
/// </summary>
/// <param name="Message">Mensaje descriptivo con información sobre el error de validación.</param>
/// <param name="Code">Código del error de validación que ocurrió.</param>
public sealed record ValidationFailureMessage(string Message, string Code);
