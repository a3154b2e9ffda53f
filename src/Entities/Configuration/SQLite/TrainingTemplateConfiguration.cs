/*
 * Maps TrainingTemplate for the SQLite model. After the base UUID-entity setup it declares the
 * template's scalar columns, stores VisibilityLevel as an integer and requires Exercises. It then
 * ties the template to four kinds of dependent rows, each of which references it through
 * TrainingTemplateId.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Configuration.Common;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Entities.Models.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.SQLite;

[SQLiteConfiguration]
public class TrainingTemplateConfiguration : BaseSqLiteUuidEntityConfiguration<TrainingTemplate>
{
    public override void Configure(EntityTypeBuilder<TrainingTemplate> builder)
    {
        base.Configure(builder);
        builder.Property(x => x.NameId).IsRequired();
        // Properties listed without further calls are only mapped explicitly, and whether they
        // accept null follows their CLR types.
        builder.Property(x => x.DescriptionId);
        builder.Property(x => x.Image);
        builder.Property(x => x.Duration);
        // An Archived value left false on insert is filled by the database default.
        builder.Property(x => x.Archived)
            .HasDefaultValue(false);
        builder.Property(x => x.PhysiotherapyDeviceId);
        // Stored as the enum's underlying int and cast back when read.
        builder.Property(x => x.VisibilityLevel)
            .HasConversion(
                y => (int)y,
                y => (VisibilityLevel)y);
        builder.Property(x => x.Exercises)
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
