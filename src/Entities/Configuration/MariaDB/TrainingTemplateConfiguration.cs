/*
 * Maps TrainingTemplate after the base setup: NameId is required, the exercise list sits in a
 * required JSON column, and one-to-many links go to the favorite, classification-package,
 * body-part and diagnosis rows keyed by TrainingTemplateId.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.MariaDB;

[MariaDBConfiguration]
public class TrainingTemplateConfiguration : BaseMariaDbUuidEntityConfiguration<TrainingTemplate>
{
    public override void Configure(EntityTypeBuilder<TrainingTemplate> builder)
    {
        base.Configure(builder);
        
        builder.Property(x => x.NameId)
            .IsRequired();
        builder.Property(x => x.DescriptionId);
        builder.Property(x => x.Image);
        builder.Property(x => x.Duration);
        // The database fills in false when an insert leaves this column out, and because the bool
        // default is also false, a new template comes out unarchived either way.
        builder.Property(x => x.Archived)
            .HasDefaultValue(false);
        builder.Property(x => x.PhysiotherapyDeviceId);
        // Stores the enum as its integer value and casts it back on read, so a stored 2 becomes
        // (VisibilityLevel)2, and renumbering enum members changes the meaning of existing rows.
        builder.Property(x => x.VisibilityLevel)
            .HasConversion(
                y => (int)y,
                y => (VisibilityLevel)y);
        builder.Property(x => x.Exercises)
            .HasJsonColumnType()
            .IsRequired();

        builder.HasMany(x => x.PatientSpecialistFavoriteTrainingTemplates)
            .WithOne(y => y.TrainingTemplate)
            .HasForeignKey(z => z.TrainingTemplateId);
        builder.HasMany(x => x.ClassificationPackageTrainingTemplates)
            .WithOne(y => y.TrainingTemplate)
            .HasForeignKey(z => z.TrainingTemplateId);
        builder.HasMany(x => x.BodyPartTrainingTemplates)
            .WithOne(y => y.TrainingTemplate)
            .HasForeignKey(z => z.TrainingTemplateId);
        builder.HasMany(x => x.Icd10DiagnoseTrainingTemplates)
            .WithOne(y => y.TrainingTemplate)
            .HasForeignKey(z => z.TrainingTemplateId);
    }
}
