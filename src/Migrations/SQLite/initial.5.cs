/*
 * Reverses the initial SQLite schema by dropping twenty-seven tables one after another through the
 * migration builder, which EF Core calls when this migration is rolled back. Tables whose names
 * join or extend other tables go first, and the tables named alone follow, ending with User and
 * Facility.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Link and child tables come first. If any of them holds a foreign key to a table
            // dropped later, dropping that parent earlier could fail while SQLite enforces foreign
            // keys, so check this before moving a call up the list.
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

            // The referenced tables start here, each dropped after the tables above whose names
            // point at it, such as BodyPart after BodyPartTrainingTemplate.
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

            migrationBuilder.DropTable(
                name: "User");

            // Facility is dropped last, so any table above that references it is already gone.
            migrationBuilder.DropTable(
                name: "Facility");
        }
    }
}
