/*
 * Maps TrainingExercise for SQLite over the UUID base mapping. TrainingId is required, which
 * matches the foreign key TrainingConfiguration uses for a training's ExercisesData.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class TrainingExerciseConfiguration : BaseSqLiteUuidEntityConfiguration<TrainingExercise>
{
    public override void Configure(EntityTypeBuilder<TrainingExercise> builder)
    {
        base.Configure(builder);

        builder.Property(x => x.TrainingId)
            .IsRequired();

        // Uses the same HasJsonColumnType extension as Patient.AdditionalData.
        builder.Property(x => x.Data)
            .HasJsonColumnType();
    }
}
