/*
 * Maps the link table between training templates and ICD-10 diagnoses, keyed by the pair of ids.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class Icd10TrainingTemplateConfiguration : IEntityTypeConfiguration<Icd10TrainingTemplate> {
    public void Configure(EntityTypeBuilder<Icd10TrainingTemplate> builder) {
        // A given diagnose can be attached to a given template only once.
        builder.HasKey(x => new { x.TrainingTemplateId, x.Icd10DiagnoseId });
    }
}
