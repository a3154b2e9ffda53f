/*
 * Maps the link table between classification packages and training templates. Rows are keyed by
 * the pair of ids instead of a single Id.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class ClassificationPackageTrainingTemplateConfiguration : IEntityTypeConfiguration<ClassificationPackageTrainingTemplate> {
    public void Configure(EntityTypeBuilder<ClassificationPackageTrainingTemplate> builder) {
        // A composite key means one package cannot hold the same template twice.
        builder.HasKey(x => new { x.ClassificationPackageId, x.TrainingTemplateId });
    }
}
