/*
 * Maps a stored exercise to its response by parsing its JSON text. A JSON null deserializes to
 * null, so a document holding JSON null takes its place.
 */
using WelreNo.CyleZo.API.DTO.v1.Response;
using WelreNo.CyleZo.API.Entities.Models;
using System.Text.Json;

namespace WelreNo.CyleZo.API.Extensions;

public static class TrainingExerciseExtensions
{
    public static TrainingDataResponseDto ToTrainingDataResponseDto(this TrainingExercise exercise)
    {
        return new TrainingDataResponseDto
        {
            Id = exercise.Uuid,
            Data = JsonSerializer.Deserialize<JsonDocument>(exercise.Data) ?? JsonDocument.Parse("null", new JsonDocumentOptions())
        };
    }
}
