/*
 * Reverses the Initial migration for SQLite by dropping 27 tables when the migration is rolled
 * back, with one DropTable operation per table. The operations run in a fixed sequence. Combined
 * tables such as BodyPartTrainingTemplate and UserIcd10 come first, and the tables whose names
 * they embed come later, ending with User and Facility.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Migration operations run in the order they are added. A table holding a foreign key
            // must therefore be dropped above the table it references, or the drop can fail while
            // SQLite enforces foreign keys.
            migrationBuilder.DropTable(
                name: "BodyPartTrainingTemplate");

            migrationBuilder.DropTable(
                name: "ClassificationPackageTrainingTemplate");

            migrationBuilder.DropTable(
                name: "ConversationMessage");

            migrationBuilder.DropTable(
                name: "Icd10TrainingTemplate");

            migrationBuilder.DropTable(
                name: "Owner");

            migrationBuilder.DropTable(
                name: "PatientComment");

            migrationBuilder.DropTable(
                name: "PatientLeadSpecialist");

            migrationBuilder.DropTable(
                name: "PatientSpecialistFavoriteTrainingTemplate");

            migrationBuilder.DropTable(
                name: "PatientSpecialistInteraction");

            migrationBuilder.DropTable(
                name: "PermanentLock");

            migrationBuilder.DropTable(
                name: "TemporaryLock");

            migrationBuilder.DropTable(
                name: "Token");

            migrationBuilder.DropTable(
                name: "TrainingExercise");

            migrationBuilder.DropTable(
                name: "UserIcd10");

            // The drops now reach tables whose names the earlier ones embed. For example, BodyPart
            // follows BodyPartTrainingTemplate, keeping the children-first sequence.
            migrationBuilder.DropTable(
                name: "BodyPart");

            migrationBuilder.DropTable(
                name: "ClassificationPackage");

            migrationBuilder.DropTable(
                name: "Conversation");

            migrationBuilder.DropTable(
                name: "Training");

            migrationBuilder.DropTable(
                name: "Icd10");

            migrationBuilder.DropTable(
                name: "Patient");

            migrationBuilder.DropTable(
                name: "Specialist");

            migrationBuilder.DropTable(
                name: "TrainingTemplate");

            migrationBuilder.DropTable(
                name: "UserFacility");

            migrationBuilder.DropTable(
                name: "PhysiotherapyDevice");

            migrationBuilder.DropTable(
                name: "TrainingType");

            // User comes only after UserIcd10 and UserFacility, which carry its name.
            migrationBuilder.DropTable(
                name: "User");

            // Facility is dropped last. Any table added to Up that references it must be dropped
            // above this line.
            migrationBuilder.DropTable(
                name: "Facility");
        }
    }
}
