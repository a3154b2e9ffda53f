using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "BodyPart",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NameId = table.Column<string>(type: "TEXT", nullable: false),
                    DescriptionId = table.Column<string>(type: "TEXT", nullable: true),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_BodyPart", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "ClassificationPackage",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NameId = table.Column<string>(type: "TEXT", nullable: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClassificationPackage", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Facility",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: false),
                    RequireTwoFactorAuthentication = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    CreationDate = table.Column<long>(type: "INTEGER", nullable: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Facility", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Icd10",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NameId = table.Column<string>(type: "TEXT", nullable: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Icd10", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "Token",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TokenUuid = table.Column<Guid>(type: "TEXT", nullable: false),
                    TokenData = table.Column<byte[]>(type: "BLOB", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Token", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "TrainingType",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NameId = table.Column<string>(type: "TEXT", nullable: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_TrainingType", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "User",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Surname = table.Column<string>(type: "TEXT", nullable: true),
                    Gender = table.Column<int>(type: "INTEGER", nullable: false),
                    Email = table.Column<string>(type: "TEXT", nullable: true),
                    PasswordHash = table.Column<string>(type: "TEXT", nullable: true),
                    Language = table.Column<string>(type: "TEXT", nullable: true),
                    PhoneNumber = table.Column<string>(type: "TEXT", nullable: true),
                    Photo = table.Column<string>(type: "TEXT", nullable: true),
                    DateOfBirth = table.Column<DateOnly>(type: "TEXT", nullable: true),
                    CreationDate = table.Column<long>(type: "INTEGER", nullable: false),
                    Archived = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    Anonymous = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    Enabled = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    Locked = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    TwoFactorAuthentication = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    PrivacyPolicy = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    TermsOfUse = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    ElectroStimRiskAccepted = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_User", x => x.Id);
                });

            migrationBuilder.CreateTable(
                name: "PhysiotherapyDevice",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    FacilityId = table.Column<uint>(type: "INTEGER", nullable: false),
                    DeviceName = table.Column<string>(type: "TEXT", nullable: false),
                    MacAddress = table.Column<string>(type: "TEXT", nullable: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "Conversation",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ConversationCreatorId = table.Column<uint>(type: "INTEGER", nullable: false),
                    ConversationParticipantId = table.Column<uint>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "PermanentLock",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserId = table.Column<uint>(type: "INTEGER", nullable: false),
                    IsActive = table.Column<bool>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "TemporaryLock",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserId = table.Column<uint>(type: "INTEGER", nullable: false),
                    LoginFailedAttempts = table.Column<uint>(type: "INTEGER", nullable: false),
                    LockExpired = table.Column<long>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "UserFacility",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserId = table.Column<uint>(type: "INTEGER", nullable: false),
                    FacilityId = table.Column<uint>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "UserIcd10",
                columns: table => new
                {
                    UserId = table.Column<uint>(type: "INTEGER", nullable: false),
                    Icd10Id = table.Column<uint>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "TrainingTemplate",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    NameId = table.Column<string>(type: "TEXT", nullable: false),
                    DescriptionId = table.Column<string>(type: "TEXT", nullable: true),
                    Image = table.Column<string>(type: "TEXT", nullable: true),
                    Duration = table.Column<TimeSpan>(type: "TEXT", nullable: true),
                    TrainingTypeId = table.Column<uint>(type: "INTEGER", nullable: false),
                    PhysiotherapyDeviceId = table.Column<uint>(type: "INTEGER", nullable: true),
                    Archived = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false),
                    VisibilityLevel = table.Column<int>(type: "INTEGER", nullable: false),
                    Exercises = table.Column<byte[]>(type: "BLOB", nullable: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "ConversationMessage",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    ConversationId = table.Column<uint>(type: "INTEGER", nullable: false),
                    MessageData = table.Column<byte[]>(type: "BLOB", nullable: false),
                    MessageType = table.Column<int>(type: "INTEGER", nullable: false),
                    Seen = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false)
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
                });

            migrationBuilder.CreateTable(
                name: "Owner",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserFacilityId = table.Column<uint>(type: "INTEGER", nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "Patient",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserFacilityId = table.Column<uint>(type: "INTEGER", nullable: false),
                    PatientType = table.Column<int>(type: "INTEGER", nullable: false),
                    GoalOfPhysiotherapy = table.Column<string>(type: "TEXT", nullable: true),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    AdditionalData = table.Column<byte[]>(type: "LONGBLOB", nullable: true),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "Specialist",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserFacilityId = table.Column<uint>(type: "INTEGER", nullable: false),
                    Description = table.Column<string>(type: "TEXT", nullable: true),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "BodyPartTrainingTemplate",
                columns: table => new
                {
                    BodyPartId = table.Column<uint>(type: "INTEGER", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "ClassificationPackageTrainingTemplate",
                columns: table => new
                {
                    ClassificationPackageId = table.Column<uint>(type: "INTEGER", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ClassificationPackageTrainingTemplate", x => new { x.ClassificationPackageId, x.TrainingTemplateId });
                    table.ForeignKey(
                        name: "FK_ClassificationPackageTrainingTemplate_ClassificationPackage_ClassificationPackageId",
                        column: x => x.ClassificationPackageId,
                        principalTable: "ClassificationPackage",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_ClassificationPackageTrainingTemplate_TrainingTemplate_TrainingTemplateId",
                        column: x => x.TrainingTemplateId,
                        principalTable: "TrainingTemplate",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateTable(
                name: "Icd10TrainingTemplate",
                columns: table => new
                {
                    Icd10DiagnoseId = table.Column<uint>(type: "INTEGER", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "PatientComment",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    PatientId = table.Column<uint>(type: "INTEGER", nullable: false),
                    Comment = table.Column<string>(type: "TEXT", maxLength: 150, nullable: true)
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
                });

            migrationBuilder.CreateTable(
                name: "PatientLeadSpecialist",
                columns: table => new PatientLeadSpecialistColumns
                {
                    PatientId = table.Column<uint>(type: "INTEGER", nullable: false),
                    LeadSpecialistId = table.Column<uint>(type: "INTEGER", nullable: false),
                    IsActive = table.Column<bool>(type: "INTEGER", nullable: false, defaultValue: false)
                },
                constraints: ConfigurePatientLeadSpecialistConstraints);

            migrationBuilder.CreateTable(
                name: "PatientSpecialistFavoriteTrainingTemplate",
                columns: table => new PatientSpecialistFavoriteTrainingTemplateColumns
                {
                    PatientId = table.Column<uint>(type: "INTEGER", nullable: false),
                    SpecialistId = table.Column<uint>(type: "INTEGER", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "INTEGER", nullable: false)
                },
                constraints: ConfigurePatientSpecialistFavoriteTrainingTemplateConstraints);

            migrationBuilder.CreateTable(
                name: "PatientSpecialistInteraction",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    PatientId = table.Column<uint>(type: "INTEGER", nullable: false),
                    SpecialistId = table.Column<uint>(type: "INTEGER", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "Training",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    PatientId = table.Column<uint>(type: "INTEGER", nullable: false),
                    SpecialistId = table.Column<uint>(type: "INTEGER", nullable: false),
                    TrainingTemplateId = table.Column<uint>(type: "INTEGER", nullable: false),
                    CreationDate = table.Column<long>(type: "INTEGER", nullable: false),
                    ScheduledDate = table.Column<long>(type: "INTEGER", nullable: true),
                    StartTime = table.Column<long>(type: "INTEGER", nullable: true),
                    EndTime = table.Column<long>(type: "INTEGER", nullable: true),
                    Comment = table.Column<string>(type: "TEXT", nullable: true),
                    TrainingResult = table.Column<int>(type: "INTEGER", nullable: false),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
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
                });

            migrationBuilder.CreateTable(
                name: "TrainingExercise",
                columns: table => new
                {
                    Id = table.Column<uint>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    TrainingId = table.Column<uint>(type: "INTEGER", nullable: false),
                    Data = table.Column<byte[]>(type: "LONGBLOB", nullable: true),
                    Uuid = table.Column<Guid>(type: "TEXT", nullable: false)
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
                });

            migrationBuilder.InsertData(
                table: "BodyPart",
                columns: new[] { "Id", "DescriptionId", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "", "head", new Guid("390724d8-825f-4c6e-b727-e68a650d37e4") },
                    { 2u, "", "back_muscles", new Guid("5e1da11b-c1cf-477b-a0c8-eabd1103b6c5") },
                    { 3u, "", "abdominal_muscles", new Guid("65ec68bf-9ba0-4db4-8eff-0eadca1dd929") },
                    { 4u, "", "upper_body", new Guid("6f7c341e-88f9-4032-b094-41ebd2353dd8") },
                    { 5u, "", "lower_body", new Guid("76763c54-add7-4128-82ab-a5b84dd5f863") },
                    { 6u, "", "leg", new Guid("af803a94-856d-47d0-859b-729dda97d901") },
                    { 7u, "", "arm", new Guid("fb38533d-d3f2-4f16-ab36-8b01dfa378b6") }
                });

            migrationBuilder.InsertData(
                table: "ClassificationPackage",
                columns: new[] { "Id", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "pain", new Guid("08e397a5-b59c-4bca-8f8d-2059597e7491") },
                    { 2u, "pelvic", new Guid("1440588d-4632-430c-9680-a11a0ecb630e") },
                    { 3u, "test", new Guid("6fa6b95b-f8aa-4262-9e30-139160b4636e") },
                    { 4u, "sport", new Guid("aea4aa6f-0416-456c-a5bd-683277308c60") },
                    { 5u, "ortho", new Guid("d3adccd9-7bb8-422d-a7f2-9fc43954c42a") },
                    { 6u, "neuro", new Guid("d451a309-7838-40a3-b99a-ea8d37f5d615") }
                });

            migrationBuilder.InsertData(
                table: "Facility",
                columns: new[] { "Id", "CreationDate", "Name", "Uuid" },
                values: new object[] { 1u, 1307329265664000000L, "Maintenance", new Guid("71c96223-d164-45bb-b839-250bbbfa5df4") });

            migrationBuilder.InsertData(
                table: "Icd10",
                columns: new[] { "Id", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "icd_10_diagnose_1", new Guid("0d73db92-cda9-4bc0-bb4c-d210c316a753") },
                    { 2u, "icd_10_diagnose_2", new Guid("7c5ac13b-89b5-4df1-a8be-61a4d427565b") },
                    { 3u, "icd_10_diagnose_3", new Guid("2d9b0ebe-a9da-4bd9-a26a-1d6132e9e473") },
                    { 4u, "icd_10_diagnose_4", new Guid("46ba0bae-8cda-425a-ace1-b6c009a2c261") },
                    { 5u, "icd_10_diagnose_5", new Guid("9e3dddf3-75dc-4da7-ab0b-7e2e282d4ef9") },
                    { 6u, "icd_10_diagnose_6", new Guid("f63ef0dc-71ae-4a4a-9f5c-1094a319b8c1") },
                    { 7u, "icd_10_diagnose_7", new Guid("ebbf98d2-13da-4912-8743-167c97e2e23a") }
                });

            migrationBuilder.InsertData(
                table: "TrainingType",
                columns: new[] { "Id", "NameId", "Uuid" },
                values: new object[,]
                {
                    { 1u, "cpm_classic", new Guid("f744ff61-fbee-4fea-9d14-118ede49be7d") },
                    { 2u, "cpm_emg_classic", new Guid("3d7fe12c-3b27-4651-8f70-46311c06853e") },
                    { 3u, "cpm_ems_classic", new Guid("e6f348b7-7cbc-4e2c-9758-bf4a612d2d77") },
                    { 4u, "cpm_ems_emg_classic", new Guid("2a29ad0f-f30f-45d0-8bfd-f49c8f116589") },
                    { 5u, "cam_isokinetic_classic", new Guid("7bbc0f9e-ea59-4102-8534-f0524d4d2677") },
                    { 6u, "cam_torque_classic", new Guid("7344f1cc-cc19-4571-a172-41728fd3bc40") }
                });

            migrationBuilder.InsertData(
                table: "User",
                columns: new[] { "Id", "CreationDate", "DateOfBirth", "ElectroStimRiskAccepted", "Email", "Enabled", "Gender", "Language", "Name", "PasswordHash", "PhoneNumber", "Photo", "PrivacyPolicy", "Surname", "TermsOfUse", "Uuid" },
                values: new object[,]
                {
                    { 1u, 1307329265664000000L, null, true, "service@maintenance.example", true, 2, "en", "Maintenance", "PASSWORD_HASH_PLACEHOLDER", null, null, true, "technician", true, new Guid("c5c07ba4-e7c2-4a1d-ac31-a9a7174e200b") },
                    { 2u, 1307329265664000000L, null, true, null, true, 2, "en", "Test", null, null, null, true, "user", true, new Guid("eb0a7e6f-a749-4b4d-9eac-9c3b9974063b") }
                });

            migrationBuilder.InsertData(
                table: "TrainingTemplate",
                columns: new[] { "Id", "DescriptionId", "Duration", "Exercises", "Image", "NameId", "PhysiotherapyDeviceId", "TrainingTypeId", "Uuid", "VisibilityLevel" },
                values: new object[,]
                {
                    { 1u, "cpm_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_knee.svg", "cpm_classic_knee", null, 1u, new Guid("0cf7308d-1a36-4523-84a2-8b1968678554"), 2 },
                    { 2u, "cpm_classic_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_ankle.svg", "cpm_classic_ankle", null, 1u, new Guid("11bd1358-581f-47ab-9372-a8d2a229b71f"), 2 },
                    { 3u, "cpm_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 116, 105, 109, 101, 34, 93, 44, 13, 10, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_ankle_synced.svg", "cpm_classic_ankle_synced", null, 1u, new Guid("26a2db1f-703d-4b4d-8d53-687ac65f33e8"), 2 },
                    { 4u, "cpm_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_classic_knee_synced.svg", "cpm_classic_knee_synced", null, 1u, new Guid("32099433-9b41-4011-994b-e57138f0d40c"), 2 },
                    { 5u, "cpm_emg_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee.svg", "cpm_emg_classic_knee", null, 2u, new Guid("3517fb7f-a8f8-4c2e-acf8-f9e35dc90bda"), 2 },
                    { 6u, "cpm_emg_classic_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle.svg", "cpm_emg_classic_ankle", null, 2u, new Guid("42a3e3b6-3505-498f-bb29-7e54a05f8d95"), 2 },
                    { 7u, "cpm_emg_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle_synced.svg", "cpm_emg_classic_ankle_synced", null, 2u, new Guid("4628d071-bc74-4173-b251-19f812cd3865"), 2 },
                    { 8u, "cpm_emg_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee_synced.svg", "cpm_emg_classic_knee_synced", null, 2u, new Guid("4b0cee31-4fcb-4377-a145-1efa7d3575c1"), 2 },
                    { 9u, "cpm_ems_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee.svg", "cpm_ems_classic_knee", null, 3u, new Guid("4f098cfa-3c18-41c1-88bf-91d3927a316f"), 2 },
                    { 10u, "cpm_ems_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_classic_ankle_synced.svg", "cpm_ems_classic_ankle_synced", null, 3u, new Guid("53822d6f-fc00-4f5e-915d-01c14b36763b"), 2 },
                    { 11u, "cpm_ems_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee_synced.svg", "cpm_ems_classic_knee_synced", null, 3u, new Guid("5a8bf946-f6c9-4f67-884e-66f35b13d829"), 2 },
                    { 12u, "cpm_ems_emg_classic_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee.svg", "cpm_ems_emg_classic_knee", null, 4u, new Guid("614d745b-8a0d-45d0-97c9-b6f6cee2ae39"), 2 },
                    { 13u, "cpm_ems_emg_classic_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle.svg", "cpm_ems_emg_classic_ankle", null, 4u, new Guid("61752f10-a37e-4bd1-9875-16872b421093"), 2 },
                    { 14u, "cpm_ems_emg_classic_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle_synced.svg", "cpm_ems_emg_classic_ankle_synced", null, 4u, new Guid("66af4e27-955f-476b-b788-24410888073f"), 2 },
                    { 15u, "cpm_ems_emg_classic_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee_synced.svg", "cpm_ems_emg_classic_knee_synced", null, 4u, new Guid("741af963-dff5-4ae2-bd4e-6ff49cae124a"), 2 },
                    { 16u, "cam_isokinetic_classic_concentric_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_isokinetic_classic_concentric_knee.svg", "cam_isokinetic_classic_concentric_knee", null, 5u, new Guid("7bd829bd-3d02-47bc-b336-0c2cf187e085"), 2 },
                    { 17u, "cam_isokinetic_classic_concentric_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_isokinetic_classic_concentric_ankle_synced.svg", "cam_isokinetic_classic_concentric_ankle_synced", null, 5u, new Guid("882bb7df-55bf-4219-b034-7e1e3164f43f"), 2 },
                    { 18u, "cpm_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cpm_classic.svg", "cpm_classic_meissa", null, 1u, new Guid("8b9062de-9dc0-4905-a18c-0877543641a1"), 2 },
                    { 19u, "cpm_emg_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 97, 114, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 101, 120, 116, 101, 110, 115, 111, 114, 68, 105, 103, 105, 116, 111, 114, 117, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cpm_emg_classic.svg", "cpm_emg_classic_meissa", null, 2u, new Guid("98e24665-66b5-41d3-a466-f798acb0956e"), 2 },
                    { 20u, "cpm_ems_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 97, 114, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 101, 120, 116, 101, 110, 115, 111, 114, 68, 105, 103, 105, 116, 111, 114, 117, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cpm_ems_classic.svg", "cpm_ems_classic_meissa", null, 3u, new Guid("9ec52feb-0385-4268-b53d-e76ea8f8f3a0"), 2 },
                    { 21u, "cam_classic_meissa", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/meissa-ot/cam_classic.svg", "cam_classic_meissa", null, 5u, new Guid("a28b0aad-de59-41e4-bdfb-d5f74ba3de14"), 2 },
                    { 22u, "cam_torque_classic_concentric_knee", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_knee.svg", "cam_torque_classic_concentric_knee", null, 6u, new Guid("39d7d9bb-cc96-4d92-8e13-5280f53dc78a"), 2 },
                    { 23u, "cam_torque_classic_concentric_ankle", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_ankle.svg", "cam_torque_classic_concentric_ankle", null, 6u, new Guid("61643fbd-8e76-4a35-8c18-106a9941ca5b"), 2 },
                    { 24u, "cam_torque_classic_concentric_knee_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_knee_synced.svg", "cam_torque_classic_concentric_knee_synced", null, 6u, new Guid("8806cab2-fd90-4908-91f7-a3203b1630ab"), 2 },
                    { 25u, "cam_torque_classic_concentric_ankle_synced", null, new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_ankle_synced.svg", "cam_torque_classic_concentric_ankle_synced", null, 6u, new Guid("03aa002a-0a5e-490d-beb7-71d899e2d0d1"), 2 }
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
                values: new object[] { 1u, null, 1u, new Guid("c5c07ba4-e7c2-4a1d-ac31-a9a7174e200b") });

            migrationBuilder.InsertData(
                table: "Patient",
                columns: new[] { "Id", "AdditionalData", "Description", "GoalOfPhysiotherapy", "PatientType", "UserFacilityId", "Uuid" },
                values: new object[] { 1u, null, null, null, 1, 2u, new Guid("eb0a7e6f-a749-4b4d-9eac-9c3b9974063b") });

            migrationBuilder.InsertData(
                table: "Specialist",
                columns: new[] { "Id", "Description", "UserFacilityId", "Uuid" },
                values: new object[] { 1u, null, 1u, new Guid("c5c07ba4-e7c2-4a1d-ac31-a9a7174e200b") });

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
