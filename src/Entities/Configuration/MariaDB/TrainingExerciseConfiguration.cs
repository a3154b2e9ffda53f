/*
 * Maps TrainingExercise after the base setup: TrainingId is required, matching the foreign key
 * Training declares for ExercisesData, so every exercise row must belong to a training, and Data
 * is a JSON column.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class TrainingExerciseConfiguration : BaseMariaDbUuidEntityConfiguration<TrainingExercise>
{
    public override void Configure(EntityTypeBuilder<TrainingExercise> builder)
    {
        base.Configure(builder);
        
        builder.Property(x => x.TrainingId)
            .IsRequired();
        builder.Property(x => x.Data)
            .HasJsonColumnType();
    }
}
