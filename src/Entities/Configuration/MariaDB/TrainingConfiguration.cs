/*
 * Maps Training after the base setup: creation date, template id and result are required, the
 * scheduling, timing and comment columns keep the nullability of their property types, and
 * exercise rows link back through TrainingId.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class TrainingConfiguration : BaseMariaDbUuidEntityConfiguration<Training>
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
        // TrainingTemplateId is only a required column here; this mapping configures no navigation
        // to a template.
        builder.Property(x => x.TrainingTemplateId)
            .IsRequired();
        builder.Property(x => x.TrainingResult)
            .IsRequired();
        
        builder.HasMany(x => x.ExercisesData)
            .WithOne(x => x.Training)
            .HasForeignKey(x => x.TrainingId);
    }
}
