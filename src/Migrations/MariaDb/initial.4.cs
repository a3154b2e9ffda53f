/*
 * Rolls back the initial MariaDB schema by dropping every table it created, in a fixed order.
 * Entity Framework Core runs Down when this migration is reverted, and each DropTable call runs as
 * its own DROP TABLE statement in the sequence written.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.MariaDb
{
    /// <inheritdoc />
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // MariaDB refuses to drop a table while another table still holds a foreign key to it,
            // so the drop order matters. Tables whose names combine two others are dropped first.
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

            // From here on come the tables the earlier names are built from. Moving one of these
            // above a table that references it would stop the rollback with an error partway
            // through.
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

            // User and Facility go last. Any table later given a reference to them must be dropped
            // above these calls.
            migrationBuilder.DropTable(
                name: "User");

            migrationBuilder.DropTable(
                name: "Facility");
        }
    }
}
