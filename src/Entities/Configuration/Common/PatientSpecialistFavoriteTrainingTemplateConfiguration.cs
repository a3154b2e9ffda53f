/*
 * Maps a specialist's favourite training templates per patient, keyed by three ids.
 */
using WelreNo.CyleZo.API.Attributes;
using WelreNo.CyleZo.API.Entities.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace WelreNo.CyleZo.API.Entities.Configuration.Common;

[MariaDBConfiguration]
[SQLiteConfiguration]
public class PatientSpecialistFavoriteTrainingTemplateConfiguration : IEntityTypeConfiguration<PatientSpecialistFavoriteTrainingTemplate> {
    public void Configure(EntityTypeBuilder<PatientSpecialistFavoriteTrainingTemplate> builder) {
        // The same template can be a favourite for one specialist–patient pair only once. It can
        // still recur for other pairs.
        builder.HasKey(x => new { x.PatientId, x.SpecialistId, x.TrainingTemplateId });
    }
}
