/*
 * Builds four link tables, each holding only a pair of integer ids. Each pair forms a composite
 * primary key, and each column is a cascading foreign key to one principal table: BodyPart,
 * ClassificationPackage, Icd10, TrainingTemplate or User. These tables are referenced by name and
 * are not created in this method. The partial class's BuildTargetModel describes the same join
 * entities for Entity Framework Core.
 */
#pragma warning disable CS1591

using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Links body parts to training templates, many to many.
            migrationBuilder.CreateTable(
                name: "BodyPartTrainingTemplate",
                columns: table => new
                {
                    BodyPartId = table.Column<int>(type: "integer", nullable: false),
                    TrainingTemplateId = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key allows each pair once: the row (3, 7) can exist a single
                    // time, while (3, 8) is a separate link.
                    table.PrimaryKey("PK_BodyPartTrainingTemplate", x => new { x.BodyPartId, x.TrainingTemplateId });
                    // Deleting body part 3 also deletes every link row whose BodyPartId is 3.
                    table.ForeignKey(
                        name: "FK_BodyPartTrainingTemplate_BodyPart_BodyPartId",
                        column: x => x.BodyPartId,
                        principalTable: "BodyPart",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a training template likewise removes its body-part links, so no
                    // link row can point at a missing template.
                    table.ForeignKey(
                        name: "FK_BodyPartTrainingTemplate_TrainingTemplate_TrainingTemplateId",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Links classification packages to training templates in the same two-column pattern.
            migrationBuilder.CreateTable(
                name: "ClassificationPackageTrainingTemplate",
                columns: table => new
                {
                    ClassificationPackageId = table.Column<int>(type: "integer", nullable: false),
                    TrainingTemplateId = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // Each package and template pair can appear only once.
                    table.PrimaryKey("PK_ClassificationPackageTrainingTemplate", x => new { x.ClassificationPackageId, x.TrainingTemplateId });
                    // Removing a package drops all its template links.
                    table.ForeignKey(
                        name: "FK_ClassificationPackageTrainingTemplate_ClassificationPackage_ClassificationPackageId",
                        column: x => x.ClassificationPackageId,
                        principalTable: "ClassificationPackage",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Removing a template drops all its package links.
                    table.ForeignKey(
                        name: "FK_ClassificationPackageTrainingTemplate_TrainingTemplate_TrainingTemplateId",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Unlike the other tables, the template id is the first column here and the diagnosis
            // id the second.
            migrationBuilder.CreateTable(
                name: "Icd10TrainingTemplate",
                columns: table => new
                {
                    TrainingTemplateId = table.Column<int>(type: "integer", nullable: false),
                    Icd10DiagnoseId = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // The key keeps the same order, TrainingTemplateId then Icd10DiagnoseId, so a
                    // link (7, 12) means template 7 with Icd10 row 12.
                    table.PrimaryKey("PK_Icd10TrainingTemplate", x => new { x.TrainingTemplateId, x.Icd10DiagnoseId });
                    // The Icd10DiagnoseId column refers to Icd10.Id, and deleting that row removes
                    // its links.
                    table.ForeignKey(
                        name: "FK_Icd10TrainingTemplate_Icd10_Icd10DiagnoseId",
                        column: x => x.Icd10DiagnoseId,
                        principalTable: "Icd10",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a template removes all its diagnosis links.
                    table.ForeignKey(
                        name: "FK_Icd10TrainingTemplate_TrainingTemplate_TrainingTemplateId",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Links users to Icd10 entries.
            migrationBuilder.CreateTable(
                name: "UserIcd10",
                columns: table => new
                {
                    UserId = table.Column<int>(type: "integer", nullable: false),
                    Icd10Id = table.Column<int>(type: "integer", nullable: false)
                },
                constraints: table =>
                {
                    // A user can hold each Icd10 entry at most once.
                    table.PrimaryKey("PK_UserIcd10", x => new { x.UserId, x.Icd10Id });
                    // Deleting an Icd10 entry removes it from every user that holds it.
                    table.ForeignKey(
                        name: "FK_UserIcd10_Icd10_Icd10Id",
                        column: x => x.Icd10Id,
                        principalTable: "Icd10",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a user removes all of that user's Icd10 links; the Icd10 rows
                    // themselves stay.
                    table.ForeignKey(
                        name: "FK_UserIcd10_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
