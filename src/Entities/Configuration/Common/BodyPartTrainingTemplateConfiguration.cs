/*
 * Maps the link table between body parts and training templates. A row is identified by the pair
 * of ids rather than by an Id column.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class BodyPartTrainingTemplateConfiguration : IEntityTypeConfiguration<BodyPartTrainingTemplate> {
    public void Configure(EntityTypeBuilder<BodyPartTrainingTemplate> builder) {
        // The composite key lets a body part be linked to a given template only once.
        builder.HasKey(x => new { x.BodyPartId, x.TrainingTemplateId });
    }
}
