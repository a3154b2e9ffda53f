/*
 * Maps Training for SQLite over the UUID base mapping. It requires the creation date, template id
 * and result, leaves the scheduling, timing and comment columns to conventions, and links each
 * training to its exercise rows.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class TrainingConfiguration : BaseSqLiteUuidEntityConfiguration<Training>
{
    public override void Configure(EntityTypeBuilder<Training> builder)
    {
        base.Configure(builder);

        builder.Property(x => x.CreationDate)
            .IsRequired();

        builder.Property(x => x.ScheduledDate);

        builder.Property(x => x.StartTime);

        builder.Property(x => x.EndTime);

        builder.Property(x => x.Comment);

        builder.Property(x => x.TrainingTemplateId)
            .IsRequired();

        builder.Property(x => x.TrainingResult)
            .IsRequired();

        // The dependents are TrainingExercise rows keyed by TrainingId, which
        // TrainingExerciseConfiguration also marks as required.
        builder.HasMany(x => x.ExercisesData)
            .WithOne(x => x.Training)
            .HasForeignKey(x => x.TrainingId);
    }
}
