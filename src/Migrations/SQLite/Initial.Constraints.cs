/*
 * Sets the keys for two link tables in the SQLite schema: composite primary keys and foreign keys
 * to Patient, Specialist and TrainingTemplate that cascade on delete. Each nested class holds the
 * add-column builders of one table, and the matching Configure method takes a CreateTableBuilder
 * over that class.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Microsoft.EntityFrameworkCore.Migrations.Operations.Builders;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <summary>
        /// Constraint lambdas below select columns through these properties, so each property must
        /// hold the builder of the column it names.
        /// </summary>
        private sealed class PatientLeadSpecialistColumns
        {
            public OperationBuilder<AddColumnOperation> PatientId { get; init; }
            public OperationBuilder<AddColumnOperation> LeadSpecialistId { get; init; }
            public OperationBuilder<AddColumnOperation> IsActive { get; init; }
        }

        private sealed class PatientSpecialistFavoriteTrainingTemplateColumns
        {
            public OperationBuilder<AddColumnOperation> PatientId { get; init; }
            public OperationBuilder<AddColumnOperation> SpecialistId { get; init; }
            public OperationBuilder<AddColumnOperation> TrainingTemplateId { get; init; }
        }

        private static void ConfigurePatientLeadSpecialistConstraints(
            CreateTableBuilder<PatientLeadSpecialistColumns> table
        )
        {
            // Composite key: a patient and lead specialist pair can appear only once, and because
            // IsActive is not in the key, one pair cannot have both an active and an inactive row.
            table.PrimaryKey(name: "PK_PatientLeadSpecialist", columns: x => new { x.PatientId, x.LeadSpecialistId });
            // Deleting a Patient removes its rows here; a changed principal Id is not carried over
            // (NoAction).
            table.ForeignKey(
                name: "FK_PatientLeadSpecialist_Patient_PatientId",
                column: x => x.PatientId,
                principalTable: "Patient",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade,
                onUpdate: ReferentialAction.NoAction
            );
            // Deleting a Specialist likewise removes every link that names it as lead.
            table.ForeignKey(
                name: "FK_PatientLeadSpecialist_Specialist_LeadSpecialistId",
                column: x => x.LeadSpecialistId,
                principalTable: "Specialist",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade,
                onUpdate: ReferentialAction.NoAction
            );
        }
        private static void ConfigurePatientSpecialistFavoriteTrainingTemplateConstraints(
            CreateTableBuilder<PatientSpecialistFavoriteTrainingTemplateColumns> table
        )
        {
            // The same template can be a favorite once per patient and specialist pair, while
            // other specialists may each mark it for that patient.
            table.PrimaryKey(name: "PK_PatientSpecialistFavoriteTrainingTemplate", columns: x => new { x.PatientId, x.SpecialistId, x.TrainingTemplateId });
            table.ForeignKey(
                name: "FK_PatientSpecialistFavoriteTrainingTemplate_Patient_PatientId",
                column: x => x.PatientId,
                principalTable: "Patient",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade,
                onUpdate: ReferentialAction.NoAction
            );
            table.ForeignKey(
                name: "FK_PatientSpecialistFavoriteTrainingTemplate_Specialist_SpecialistId",
                column: x => x.SpecialistId,
                principalTable: "Specialist",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade,
                onUpdate: ReferentialAction.NoAction
            );
            // Deleting a TrainingTemplate also deletes every favorite that points to it.
            table.ForeignKey(
                name: "FK_PatientSpecialistFavoriteTrainingTemplate_TrainingTemplate_TrainingTemplateId",
                column: x => x.TrainingTemplateId,
                principalTable: "TrainingTemplate",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade,
                onUpdate: ReferentialAction.NoAction
            );
        }
    }
}
