using WelreNo.CyleZo.API.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Infrastructure;

namespace WelreNo.CyleZo.API.Migrations.MariaDb;

public partial class Initial : Migration
{
    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropTable(name: "BodyPartTrainingTemplate");

        migrationBuilder.DropTable(name: "ClassificationPackageTrainingTemplate");

        migrationBuilder.DropTable(name: "ConversationMessage");

        migrationBuilder.DropTable(name: "Icd10TrainingTemplate");

        migrationBuilder.DropTable(name: "Owner");

        migrationBuilder.DropTable(name: "PatientComment");

        migrationBuilder.DropTable(name: "PatientLeadSpecialist");

        migrationBuilder.DropTable(name: "PatientSpecialistFavoriteTrainingTemplate");

        migrationBuilder.DropTable(name: "PatientSpecialistInteraction");

        migrationBuilder.DropTable(name: "PermanentLock");

        migrationBuilder.DropTable(name: "TemporaryLock");

        migrationBuilder.DropTable(name: "Token");

        migrationBuilder.DropTable(name: "TrainingExercise");

        migrationBuilder.DropTable(name: "UserIcd10");

        migrationBuilder.DropTable(name: "BodyPart");

        migrationBuilder.DropTable(name: "ClassificationPackage");

        migrationBuilder.DropTable(name: "Conversation");

        migrationBuilder.DropTable(name: "Training");

        migrationBuilder.DropTable(name: "Icd10");

        migrationBuilder.DropTable(name: "Patient");

        migrationBuilder.DropTable(name: "Specialist");

        migrationBuilder.DropTable(name: "TrainingTemplate");

        migrationBuilder.DropTable(name: "UserFacility");

        migrationBuilder.DropTable(name: "PhysiotherapyDevice");

        migrationBuilder.DropTable(name: "TrainingType");

        migrationBuilder.DropTable(name: "User");

        migrationBuilder.DropTable(name: "Facility");
    }
}
