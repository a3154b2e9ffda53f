using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace WelreNo.CyleZo.API.Migrations.MariaDb
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "BodyPart",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NameId = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DescriptionId = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BodyPart", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "ClassificationPackage",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NameId = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClassificationPackage", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Facility",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RequireTwoFactorAuthentication = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    CreationDate = table.Column<DateTimeOffset>(type: "datetime(6)", nullable: false),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Facility", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Icd10",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NameId = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Icd10", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Token",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TokenUuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false),
                    TokenData = table.Column<byte[]>(type: "LONGBLOB", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Token", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "TrainingType",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NameId = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TrainingType", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "User",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Surname = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Gender = table.Column<int>(type: "int", nullable: false),
                    Email = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PasswordHash = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Language = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PhoneNumber = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Photo = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DateOfBirth = table.Column<DateOnly>(type: "date", nullable: true),
                    CreationDate = table.Column<DateTimeOffset>(type: "datetime(6)", nullable: false),
                    Archived = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    Anonymous = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    Enabled = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    Locked = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    TwoFactorAuthentication = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    PrivacyPolicy = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    TermsOfUse = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    ElectroStimRiskAccepted = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_User", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "PhysiotherapyDevice",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    FacilityId = table.Column<uint>(type: "int unsigned", nullable: false),
                    DeviceName = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MacAddress = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PhysiotherapyDevice", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PhysiotherapyDevice_Facility_FacilityId",
                        column: x => x.FacilityId,
                        principalTable: "Facility",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Conversation",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConversationCreatorId = table.Column<uint>(type: "int unsigned", nullable: false),
                    ConversationParticipantId = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Conversation", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Conversation_User_ConversationCreatorId",
                        column: x => x.ConversationCreatorId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Conversation_User_ConversationParticipantId",
                        column: x => x.ConversationParticipantId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "PermanentLock",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserId = table.Column<uint>(type: "int unsigned", nullable: false),
                    IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PermanentLock", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PermanentLock_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "TemporaryLock",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserId = table.Column<uint>(type: "int unsigned", nullable: false),
                    LoginFailedAttempts = table.Column<uint>(type: "int unsigned", nullable: false),
                    LockExpired = table.Column<DateTimeOffset>(type: "datetime(6)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TemporaryLock", x => x.Id);
                    table.ForeignKey(
                        name: "FK_TemporaryLock_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "UserFacility",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserId = table.Column<uint>(type: "int unsigned", nullable: false),
                    FacilityId = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserFacility", x => x.Id);
                    table.ForeignKey(
                        name: "FK_UserFacility_Facility_FacilityId",
                        column: x => x.FacilityId,
                        principalTable: "Facility",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_UserFacility_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "UserIcd10",
                columns: table => new
                {
                    UserId = table.Column<uint>(type: "int unsigned", nullable: false),
                    Icd10Id = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_UserIcd10", x => new { x.UserId, x.Icd10Id });
                    table.ForeignKey(
                        name: "FK_UserIcd10_Icd10_Icd10Id",
                        column: x => x.Icd10Id,
                        principalTable: "Icd10",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_UserIcd10_User_UserId",
                        column: x => x.UserId,
                        principalTable: "User",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "TrainingTemplate",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    NameId = table.Column<string>(type: "longtext", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    DescriptionId = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Image = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Duration = table.Column<TimeSpan>(type: "time(6)", nullable: true),
                    TrainingTypeId = table.Column<uint>(type: "int unsigned", nullable: false),
                    PhysiotherapyDeviceId = table.Column<uint>(type: "int unsigned", nullable: true),
                    Archived = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false),
                    VisibilityLevel = table.Column<int>(type: "int", nullable: false),
                    Exercises = table.Column<byte[]>(type: "LONGBLOB", nullable: false),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TrainingTemplate", x => x.Id);
                    table.ForeignKey(
                        name: "FK_TrainingTemplate_PhysiotherapyDevice_PhysiotherapyDeviceId",
                        column: x => x.PhysiotherapyDeviceId,
                        principalTable: "PhysiotherapyDevice",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_TrainingTemplate_TrainingType_TrainingTypeId",
                        column: x => x.TrainingTypeId,
                        principalTable: "TrainingType",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "ConversationMessage",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ConversationId = table.Column<uint>(type: "int unsigned", nullable: false),
                    MessageData = table.Column<byte[]>(type: "LONGBLOB", nullable: false),
                    MessageType = table.Column<int>(type: "int", nullable: false),
                    Seen = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ConversationMessage", x => x.Id);
                    table.ForeignKey(
                        name: "FK_ConversationMessage_Conversation_ConversationId",
                        column: x => x.ConversationId,
                        principalTable: "Conversation",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Owner",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserFacilityId = table.Column<uint>(type: "int unsigned", nullable: false),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Owner", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Owner_UserFacility_UserFacilityId",
                        column: x => x.UserFacilityId,
                        principalTable: "UserFacility",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Patient",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserFacilityId = table.Column<uint>(type: "int unsigned", nullable: false),
                    PatientType = table.Column<int>(type: "int", nullable: false),
                    GoalOfPhysiotherapy = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    AdditionalData = table.Column<byte[]>(type: "LONGBLOB", nullable: true),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Patient", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Patient_UserFacility_UserFacilityId",
                        column: x => x.UserFacilityId,
                        principalTable: "UserFacility",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Specialist",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    UserFacilityId = table.Column<uint>(type: "int unsigned", nullable: false),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Specialist", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Specialist_UserFacility_UserFacilityId",
                        column: x => x.UserFacilityId,
                        principalTable: "UserFacility",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "BodyPartTrainingTemplate",
                columns: table => new
                {
                    BodyPartId = table.Column<uint>(type: "int unsigned", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BodyPartTrainingTemplate", x => new { x.BodyPartId, x.TrainingTemplateId });
                    table.ForeignKey(
                        name: "FK_BodyPartTrainingTemplate_BodyPart_BodyPartId",
                        column: x => x.BodyPartId,
                        principalTable: "BodyPart",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_BodyPartTrainingTemplate_TrainingTemplate_TrainingTemplateId",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "ClassificationPackageTrainingTemplate",
                columns: table => new
                {
                    ClassificationPackageId = table.Column<uint>(type: "int unsigned", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClassificationPackageTrainingTemplate", x => new { x.ClassificationPackageId, x.TrainingTemplateId });
                    table.ForeignKey(
                        name: "FK_ClassificationPackageTrainingTemplate_ClassificationPackage_~",
                        column: x => x.ClassificationPackageId,
                        principalTable: "ClassificationPackage",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ClassificationPackageTrainingTemplate_TrainingTemplate_Train~",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Icd10TrainingTemplate",
                columns: table => new
                {
                    Icd10DiagnoseId = table.Column<uint>(type: "int unsigned", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Icd10TrainingTemplate", x => new { x.TrainingTemplateId, x.Icd10DiagnoseId });
                    table.ForeignKey(
                        name: "FK_Icd10TrainingTemplate_Icd10_Icd10DiagnoseId",
                        column: x => x.Icd10DiagnoseId,
                        principalTable: "Icd10",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Icd10TrainingTemplate_TrainingTemplate_TrainingTemplateId",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "PatientComment",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PatientId = table.Column<uint>(type: "int unsigned", nullable: false),
                    Comment = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientComment", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PatientComment_Patient_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patient",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "PatientLeadSpecialist",
                columns: table => new
                {
                    PatientId = table.Column<uint>(type: "int unsigned", nullable: false),
                    LeadSpecialistId = table.Column<uint>(type: "int unsigned", nullable: false),
                    IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, defaultValue: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientLeadSpecialist", x => new { x.PatientId, x.LeadSpecialistId });
                    table.ForeignKey(
                        name: "FK_PatientLeadSpecialist_Patient_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patient",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PatientLeadSpecialist_Specialist_LeadSpecialistId",
                        column: x => x.LeadSpecialistId,
                        principalTable: "Specialist",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "PatientSpecialistFavoriteTrainingTemplate",
                columns: table => new
                {
                    PatientId = table.Column<uint>(type: "int unsigned", nullable: false),
                    SpecialistId = table.Column<uint>(type: "int unsigned", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientSpecialistFavoriteTrainingTemplate", x => new { x.PatientId, x.SpecialistId, x.TrainingTemplateId });
                    table.ForeignKey(
                        name: "FK_PatientSpecialistFavoriteTrainingTemplate_Patient_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patient",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PatientSpecialistFavoriteTrainingTemplate_Specialist_Special~",
                        column: x => x.SpecialistId,
                        principalTable: "Specialist",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PatientSpecialistFavoriteTrainingTemplate_TrainingTemplate_T~",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "PatientSpecialistInteraction",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PatientId = table.Column<uint>(type: "int unsigned", nullable: false),
                    SpecialistId = table.Column<uint>(type: "int unsigned", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_PatientSpecialistInteraction", x => x.Id);
                    table.ForeignKey(
                        name: "FK_PatientSpecialistInteraction_Patient_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patient",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_PatientSpecialistInteraction_Specialist_SpecialistId",
                        column: x => x.SpecialistId,
                        principalTable: "Specialist",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "Training",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    PatientId = table.Column<uint>(type: "int unsigned", nullable: false),
                    SpecialistId = table.Column<uint>(type: "int unsigned", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "int unsigned", nullable: false),
                    CreationDate = table.Column<DateTimeOffset>(type: "datetime(6)", nullable: false),
                    ScheduledDate = table.Column<DateTimeOffset>(type: "datetime(6)", nullable: true),
                    StartTime = table.Column<DateTimeOffset>(type: "datetime(6)", nullable: true),
                    EndTime = table.Column<DateTimeOffset>(type: "datetime(6)", nullable: true),
                    Comment = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    TrainingResult = table.Column<int>(type: "int", nullable: false),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Training", x => x.Id);
                    table.ForeignKey(
                        name: "FK_Training_Patient_PatientId",
                        column: x => x.PatientId,
                        principalTable: "Patient",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Training_Specialist_SpecialistId",
                        column: x => x.SpecialistId,
                        principalTable: "Specialist",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Training_TrainingTemplate_TrainingTemplateId",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.CreateTable(
                name: "TrainingExercise",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "int unsigned", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    TrainingId = table.Column<uint>(type: "int unsigned", nullable: false),
                    Data = table.Column<byte[]>(type: "LONGBLOB", nullable: true),
                    Uuid = table.Column<byte[]>(type: "BINARY(16)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TrainingExercise", x => x.Id);
                    table.ForeignKey(
                        name: "FK_TrainingExercise_Training_TrainingId",
                        column: x => x.TrainingId,
                        principalTable: "Training",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.InsertData(
                table: "BodyPart",
                columns: new[] { "Id", "DescriptionId", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "", "head", new byte[] { 216, 36, 7, 57, 95, 130, 110, 76, 183, 39, 230, 138, 101, 13, 55, 228 } },
                    { 2u, "", "back_muscles", new byte[] { 27, 161, 29, 94, 207, 193, 123, 71, 160, 200, 234, 189, 17, 3, 182, 197 } },
                    { 3u, "", "abdominal_muscles", new byte[] { 191, 104, 236, 101, 160, 155, 180, 77, 142, 255, 14, 173, 202, 29, 217, 41 } },
                    { 4u, "", "upper_body", new byte[] { 30, 52, 124, 111, 249, 136, 50, 64, 176, 148, 65, 235, 210, 53, 61, 216 } },
                    { 5u, "", "lower_body", new byte[] { 84, 60, 118, 118, 215, 173, 40, 65, 130, 171, 165, 184, 77, 213, 248, 99 } },
                    { 6u, "", "leg", new byte[] { 148, 58, 128, 175, 109, 133, 208, 71, 133, 155, 114, 157, 218, 151, 217, 1 } },
                    { 7u, "", "arm", new byte[] { 61, 83, 56, 251, 242, 211, 22, 79, 171, 54, 139, 1, 223, 163, 120, 182 } }
                });

            migrationBuilder.InsertData(
                table: "ClassificationPackage",
                columns: new[] { "Id", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "pain", new byte[] { 165, 151, 227, 8, 156, 181, 202, 75, 143, 141, 32, 89, 89, 126, 116, 145 } },
                    { 2u, "pelvic", new byte[] { 141, 88, 64, 20, 50, 70, 12, 67, 150, 128, 161, 26, 14, 203, 99, 14 } },
                    { 3u, "test", new byte[] { 91, 185, 166, 111, 170, 248, 98, 66, 158, 48, 19, 145, 96, 180, 99, 110 } },
                    { 4u, "sport", new byte[] { 111, 170, 164, 174, 22, 4, 108, 69, 165, 189, 104, 50, 119, 48, 140, 96 } },
                    { 5u, "ortho", new byte[] { 217, 204, 173, 211, 184, 123, 45, 66, 167, 242, 159, 196, 57, 84, 196, 42 } },
                    { 6u, "neuro", new byte[] { 9, 163, 81, 212, 56, 120, 163, 64, 185, 154, 234, 141, 55, 245, 214, 21 } }
                });

            migrationBuilder.InsertData(
                table: "Facility",
                columns: new[] { "Id", "CreationDate", "Name", "Uuid" },
                values: new object[] { 1u, new DateTimeOffset(new DateTime(2023, 11, 1, 12, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0, 0, 0, 0, 0)), "Maintenance", new byte[] { 35, 98, 201, 113, 100, 209, 187, 69, 184, 57, 37, 11, 187, 250, 93, 244 } });

            migrationBuilder.InsertData(
                table: "Icd10",
                columns: new[] { "Id", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "icd_10_diagnose_1", new byte[] { 146, 219, 115, 13, 169, 205, 192, 75, 187, 76, 210, 16, 195, 22, 167, 83 } },
                    { 2u, "icd_10_diagnose_2", new byte[] { 59, 193, 90, 124, 181, 137, 241, 77, 168, 190, 97, 164, 212, 39, 86, 91 } },
                    { 3u, "icd_10_diagnose_3", new byte[] { 190, 14, 155, 45, 218, 169, 217, 75, 162, 106, 29, 97, 50, 233, 228, 115 } },
                    { 4u, "icd_10_diagnose_4", new byte[] { 174, 11, 186, 70, 218, 140, 90, 66, 172, 225, 182, 192, 9, 162, 194, 97 } },
                    { 5u, "icd_10_diagnose_5", new byte[] { 243, 221, 61, 158, 220, 117, 167, 77, 171, 11, 126, 46, 40, 45, 78, 249 } },
                    { 6u, "icd_10_diagnose_6", new byte[] { 220, 240, 62, 246, 174, 113, 74, 74, 159, 92, 16, 148, 163, 25, 184, 193 } },
                    { 7u, "icd_10_diagnose_7", new byte[] { 210, 152, 191, 235, 218, 19, 18, 73, 135, 67, 22, 124, 151, 226, 226, 58 } }
                });

            migrationBuilder.InsertData(
                table: "TrainingType",
                columns: new[] { "Id", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "cpm_classic", new byte[] { 97, 255, 68, 247, 238, 251, 234, 79, 157, 20, 17, 142, 222, 73, 190, 125 } },
                    { 2u, "cpm_emg_classic", new byte[] { 44, 225, 127, 61, 39, 59, 81, 70, 143, 112, 70, 49, 28, 6, 133, 62 } },
                    { 3u, "cpm_ems_classic", new byte[] { 183, 72, 243, 230, 188, 124, 44, 78, 151, 88, 191, 74, 97, 45, 45, 119 } },
                    { 4u, "cpm_ems_emg_classic", new byte[] { 15, 173, 41, 42, 15, 243, 208, 69, 139, 253, 244, 156, 143, 17, 101, 137 } },
                    { 5u, "cam_isokinetic_classic", new byte[] { 158, 15, 188, 123, 89, 234, 2, 65, 133, 52, 240, 82, 77, 77, 38, 119 } },
                    { 6u, "cam_torque_classic", new byte[] { 204, 241, 68, 115, 25, 204, 113, 69, 161, 114, 65, 114, 143, 211, 188, 64 } }
                });

            migrationBuilder.InsertData(
                table: "User",
                columns: new[] { "Id", "CreationDate", "DateOfBirth", "ElectroStimRiskAccepted", "Email", "Enabled", "Gender", "Language", "Name", "PasswordHash", "PhoneNumber", "Photo", "PrivacyPolicy", "Surname", "TermsOfUse", "Uuid" },
                values: new object[,]
                {
                    { 1u, new DateTimeOffset(new DateTime(2023, 11, 1, 12, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0, 0, 0, 0, 0)), null, true, "service@maintenance.example", true, 2, "en", "Maintenance", "PASSWORD_HASH_PLACEHOLDER", null, null, true, "technician", true, new byte[] { 164, 123, 192, 197, 194, 231, 29, 74, 172, 49, 169, 167, 23, 78, 32, 11 } },
                    { 2u, new DateTimeOffset(new DateTime(2023, 11, 1, 12, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0, 0, 0, 0, 0)), null, true, null, true, 2, "en", "Test", null, null, null, true, "user", true, new byte[] { 111, 126, 10, 235, 73, 167, 77, 75, 158, 172, 156, 59, 153, 116, 6, 59 } }
                });

            migrationBuilder.InsertData(
                table: "TrainingTemplate",
                columns: new[] { "Id", "DescriptionId", "Duration", "Exercises", "Image", "NameId", "PhysiotherapyDeviceId", "TrainingTypeId", "Uuid", "VisibilityLevel" },
                values: new object[,]
                {
                    { 1u, "cpm_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_knee.svg", "cpm_classic_knee", null, 1u, new byte[] { 141, 48, 247, 12, 54, 26, 35, 69, 132, 162, 139, 25, 104, 103, 133, 84 }, 2 },
                    { 2u, "cpm_classic_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_ankle.svg", "cpm_classic_ankle", null, 1u, new byte[] { 88, 19, 189, 17, 31, 88, 171, 71, 147, 114, 168, 210, 162, 41, 183, 31 }, 2 },
                    { 3u, "cpm_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 116, 105, 109, 101, 34, 93, 44, 13, 10, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_ankle_synced.svg", "cpm_classic_ankle_synced", null, 1u, new byte[] { 31, 219, 162, 38, 61, 112, 77, 75, 141, 83, 104, 122, 198, 95, 51, 232 }, 2 },
                    { 4u, "cpm_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_knee_synced.svg", "cpm_classic_knee_synced", null, 1u, new byte[] { 51, 148, 9, 50, 65, 155, 17, 64, 153, 75, 229, 113, 56, 240, 212, 12 }, 2 },
                    { 5u, "cpm_emg_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee.svg", "cpm_emg_classic_knee", null, 2u, new byte[] { 127, 251, 23, 53, 248, 168, 46, 76, 172, 248, 249, 227, 93, 201, 11, 218 }, 2 },
                    { 6u, "cpm_emg_classic_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle.svg", "cpm_emg_classic_ankle", null, 2u, new byte[] { 182, 227, 163, 66, 5, 53, 143, 73, 187, 41, 126, 84, 160, 95, 141, 149 }, 2 },
                    { 7u, "cpm_emg_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle_synced.svg", "cpm_emg_classic_ankle_synced", null, 2u, new byte[] { 113, 208, 40, 70, 116, 188, 115, 65, 178, 81, 25, 248, 18, 205, 56, 101 }, 2 },
                    { 8u, "cpm_emg_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee_synced.svg", "cpm_emg_classic_knee_synced", null, 2u, new byte[] { 49, 238, 12, 75, 203, 79, 119, 67, 161, 69, 30, 250, 125, 53, 117, 193 }, 2 },
                    { 9u, "cpm_ems_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee.svg", "cpm_ems_classic_knee", null, 3u, new byte[] { 250, 140, 9, 79, 24, 60, 193, 65, 136, 191, 145, 211, 146, 122, 49, 111 }, 2 },
                    { 10u, "cpm_ems_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_classic_ankle_synced.svg", "cpm_ems_classic_ankle_synced", null, 3u, new byte[] { 111, 45, 130, 83, 0, 252, 94, 79, 145, 93, 1, 193, 75, 54, 118, 59 }, 2 },
                    { 11u, "cpm_ems_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee_synced.svg", "cpm_ems_classic_knee_synced", null, 3u, new byte[] { 70, 249, 139, 90, 201, 246, 103, 79, 136, 78, 102, 243, 91, 19, 216, 41 }, 2 },
                    { 12u, "cpm_ems_emg_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee.svg", "cpm_ems_emg_classic_knee", null, 4u, new byte[] { 91, 116, 77, 97, 13, 138, 208, 69, 151, 201, 182, 246, 206, 226, 174, 57 }, 2 },
                    { 13u, "cpm_ems_emg_classic_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle.svg", "cpm_ems_emg_classic_ankle", null, 4u, new byte[] { 16, 47, 117, 97, 126, 163, 209, 75, 152, 117, 22, 135, 43, 66, 16, 147 }, 2 },
                    { 14u, "cpm_ems_emg_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle_synced.svg", "cpm_ems_emg_classic_ankle_synced", null, 4u, new byte[] { 39, 78, 175, 102, 95, 149, 107, 71, 183, 136, 36, 65, 8, 136, 7, 63 }, 2 },
                    { 15u, "cpm_ems_emg_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee_synced.svg", "cpm_ems_emg_classic_knee_synced", null, 4u, new byte[] { 99, 249, 26, 116, 245, 223, 226, 74, 189, 78, 111, 244, 156, 174, 18, 74 }, 2 },
                    { 16u, "cam_isokinetic_classic_concentric_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_isokinetic_classic_concentric_knee.svg", "cam_isokinetic_classic_concentric_knee", null, 5u, new byte[] { 189, 41, 216, 123, 2, 61, 188, 71, 179, 54, 12, 44, 241, 135, 224, 133 }, 2 },
                    { 17u, "cam_isokinetic_classic_concentric_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_isokinetic_classic_concentric_ankle_synced.svg", "cam_isokinetic_classic_concentric_ankle_synced", null, 5u, new byte[] { 223, 183, 43, 136, 191, 85, 25, 66, 176, 52, 126, 30, 49, 100, 244, 63 }, 2 },
                    { 18u, "cpm_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cpm_classic.svg", "cpm_classic_meissa", null, 1u, new byte[] { 222, 98, 144, 139, 192, 157, 5, 73, 161, 140, 8, 119, 84, 54, 65, 161 }, 2 },
                    { 19u, "cpm_emg_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 97, 114, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 101, 120, 116, 101, 110, 115, 111, 114, 68, 105, 103, 105, 116, 111, 114, 117, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cpm_emg_classic.svg", "cpm_emg_classic_meissa", null, 2u, new byte[] { 101, 70, 226, 152, 181, 102, 211, 65, 164, 102, 247, 152, 172, 176, 149, 110 }, 2 },
                    { 20u, "cpm_ems_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 97, 114, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 101, 120, 116, 101, 110, 115, 111, 114, 68, 105, 103, 105, 116, 111, 114, 117, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cpm_ems_classic.svg", "cpm_ems_classic_meissa", null, 3u, new byte[] { 235, 47, 197, 158, 133, 3, 104, 66, 181, 61, 231, 110, 168, 248, 243, 160 }, 2 },
                    { 21u, "cam_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cam_classic.svg", "cam_classic_meissa", null, 5u, new byte[] { 173, 10, 139, 162, 89, 222, 228, 65, 189, 251, 213, 247, 75, 163, 222, 20 }, 2 },
                    { 22u, "cam_torque_classic_concentric_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_knee.svg", "cam_torque_classic_concentric_knee", null, 6u, new byte[] { 187, 217, 215, 57, 150, 204, 146, 77, 142, 19, 82, 128, 245, 61, 199, 138 }, 2 },
                    { 23u, "cam_torque_classic_concentric_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_ankle.svg", "cam_torque_classic_concentric_ankle", null, 6u, new byte[] { 189, 63, 100, 97, 118, 142, 53, 74, 140, 24, 16, 106, 153, 65, 202, 91 }, 2 },
                    { 24u, "cam_torque_classic_concentric_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_knee_synced.svg", "cam_torque_classic_concentric_knee_synced", null, 6u, new byte[] { 178, 202, 6, 136, 144, 253, 8, 73, 145, 247, 163, 32, 59, 22, 48, 171 }, 2 },
                    { 25u, "cam_torque_classic_concentric_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_ankle_synced.svg", "cam_torque_classic_concentric_ankle_synced", null, 6u, new byte[] { 42, 0, 170, 3, 94, 10, 13, 73, 190, 183, 113, 216, 153, 226, 208, 209 }, 2 }
                });

            migrationBuilder.InsertData(
                table: "UserFacility",
                columns: new[] { "Id", "FacilityId", "UserId" },
                values: new object[,]
                {
                    { 1u, 1u, 1u },
                    { 2u, 1u, 2u }
                });

            migrationBuilder.InsertData(
                table: "Owner",
                columns: new[] { "Id", "Description", "UserFacilityId", "Uuid" },
                values: new object[] { 1u, null, 1u, new byte[] { 164, 123, 192, 197, 194, 231, 29, 74, 172, 49, 169, 167, 23, 78, 32, 11 } });

            migrationBuilder.InsertData(
                table: "Patient",
                columns: new[] { "Id", "AdditionalData", "Description", "GoalOfPhysiotherapy", "PatientType", "UserFacilityId", "Uuid" },
                values: new object[] { 1u, null, null, null, 1, 2u, new byte[] { 111, 126, 10, 235, 73, 167, 77, 75, 158, 172, 156, 59, 153, 116, 6, 59 } });

            migrationBuilder.InsertData(
                table: "Specialist",
                columns: new[] { "Id", "Description", "UserFacilityId", "Uuid" },
                values: new object[] { 1u, null, 1u, new byte[] { 164, 123, 192, 197, 194, 231, 29, 74, 172, 49, 169, 167, 23, 78, 32, 11 } });

            migrationBuilder.CreateIndex(
                name: "IX_BodyPartTrainingTemplate_TrainingTemplateId",
                table: "BodyPartTrainingTemplate",
                column: "TrainingTemplateId");

            migrationBuilder.CreateIndex(
                name: "IX_ClassificationPackageTrainingTemplate_TrainingTemplateId",
                table: "ClassificationPackageTrainingTemplate",
                column: "TrainingTemplateId");

            migrationBuilder.CreateIndex(
                name: "IX_Conversation_ConversationCreatorId",
                table: "Conversation",
                column: "ConversationCreatorId");

            migrationBuilder.CreateIndex(
                name: "IX_Conversation_ConversationParticipantId",
                table: "Conversation",
                column: "ConversationParticipantId");

            migrationBuilder.CreateIndex(
                name: "IX_ConversationMessage_ConversationId",
                table: "ConversationMessage",
                column: "ConversationId");

            migrationBuilder.CreateIndex(
                name: "IX_Icd10TrainingTemplate_Icd10DiagnoseId",
                table: "Icd10TrainingTemplate",
                column: "Icd10DiagnoseId");

            migrationBuilder.CreateIndex(
                name: "IX_Owner_UserFacilityId",
                table: "Owner",
                column: "UserFacilityId");

            migrationBuilder.CreateIndex(
                name: "IX_Patient_UserFacilityId",
                table: "Patient",
                column: "UserFacilityId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientComment_PatientId",
                table: "PatientComment",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientLeadSpecialist_LeadSpecialistId",
                table: "PatientLeadSpecialist",
                column: "LeadSpecialistId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientSpecialistFavoriteTrainingTemplate_SpecialistId",
                table: "PatientSpecialistFavoriteTrainingTemplate",
                column: "SpecialistId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientSpecialistFavoriteTrainingTemplate_TrainingTemplateId",
                table: "PatientSpecialistFavoriteTrainingTemplate",
                column: "TrainingTemplateId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientSpecialistInteraction_PatientId",
                table: "PatientSpecialistInteraction",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_PatientSpecialistInteraction_SpecialistId",
                table: "PatientSpecialistInteraction",
                column: "SpecialistId");

            migrationBuilder.CreateIndex(
                name: "IX_PermanentLock_UserId",
                table: "PermanentLock",
                column: "UserId");

            migrationBuilder.CreateIndex(
                name: "IX_PhysiotherapyDevice_FacilityId",
                table: "PhysiotherapyDevice",
                column: "FacilityId");

            migrationBuilder.CreateIndex(
                name: "IX_Specialist_UserFacilityId",
                table: "Specialist",
                column: "UserFacilityId");

            migrationBuilder.CreateIndex(
                name: "IX_TemporaryLock_UserId",
                table: "TemporaryLock",
                column: "UserId");

            migrationBuilder.CreateIndex(
                name: "IX_Training_PatientId",
                table: "Training",
                column: "PatientId");

            migrationBuilder.CreateIndex(
                name: "IX_Training_SpecialistId",
                table: "Training",
                column: "SpecialistId");

            migrationBuilder.CreateIndex(
                name: "IX_Training_TrainingTemplateId",
                table: "Training",
                column: "TrainingTemplateId");

            migrationBuilder.CreateIndex(
                name: "IX_TrainingExercise_TrainingId",
                table: "TrainingExercise",
                column: "TrainingId");

            migrationBuilder.CreateIndex(
                name: "IX_TrainingTemplate_PhysiotherapyDeviceId",
                table: "TrainingTemplate",
                column: "PhysiotherapyDeviceId");

            migrationBuilder.CreateIndex(
                name: "IX_TrainingTemplate_TrainingTypeId",
                table: "TrainingTemplate",
                column: "TrainingTypeId");

            migrationBuilder.CreateIndex(
                name: "IX_UserFacility_FacilityId",
                table: "UserFacility",
                column: "FacilityId");

            migrationBuilder.CreateIndex(
                name: "IX_UserFacility_UserId",
                table: "UserFacility",
                column: "UserId");

            migrationBuilder.CreateIndex(
                name: "IX_UserIcd10_Icd10Id",
                table: "UserIcd10",
                column: "Icd10Id");
        }
    }
}
