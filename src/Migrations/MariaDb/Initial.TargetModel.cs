using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.MariaDb
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // MaxIdentifierLength 64 is the MariaDB limit, so EF shortens generated key and index
            // names that would go past it.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // BodyPart holds reference rows. Ids 1 to 7 are seeded with fixed values, so rows
            // added at runtime take their ids after the seeded ones.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPart", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("DescriptionId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("BodyPart");

                    // Seeded keys and Uuids are literal values. Changing any of them in a later
                    // model produces update migrations, and other rows that refer to these ids
                    // would have to change with them.
                    b.HasData(
                     new { Id = 1u, DescriptionId = "", NameId = "head", Uuid = new byte[] { 216, 36, 7, 57, 95, 130, 110, 76, 183, 39, 230, 138, 101, 13, 55, 228 } },
                     new { Id = 2u, DescriptionId = "", NameId = "back_muscles", Uuid = new byte[] { 27, 161, 29, 94, 207, 193, 123, 71, 160, 200, 234, 189, 17, 3, 182, 197 } },
                     new { Id = 3u, DescriptionId = "", NameId = "abdominal_muscles", Uuid = new byte[] { 191, 104, 236, 101, 160, 155, 180, 77, 142, 255, 14, 173, 202, 29, 217, 41 } },
                     new { Id = 4u, DescriptionId = "", NameId = "upper_body", Uuid = new byte[] { 30, 52, 124, 111, 249, 136, 50, 64, 176, 148, 65, 235, 210, 53, 61, 216 } },
                     new { Id = 5u, DescriptionId = "", NameId = "lower_body", Uuid = new byte[] { 84, 60, 118, 118, 215, 173, 40, 65, 130, 171, 165, 184, 77, 213, 248, 99 } },
                     new { Id = 6u, DescriptionId = "", NameId = "leg", Uuid = new byte[] { 148, 58, 128, 175, 109, 133, 208, 71, 133, 155, 114, 157, 218, 151, 217, 1 } },
                     new { Id = 7u, DescriptionId = "", NameId = "arm", Uuid = new byte[] { 61, 83, 56, 251, 242, 211, 22, 79, 171, 54, 139, 1, 223, 163, 120, 182 } });
                });

            // This is a pure join table whose composite key blocks duplicate body part and
            // template pairs. The extra index on TrainingTemplateId serves lookups from the
            // template side, since the key already covers BodyPartId first.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPartTrainingTemplate", b =>
                {
                    b.Property<uint>("BodyPartId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    // Key order puts BodyPartId first, so filtering by body part uses the primary
                    // key while filtering by template uses the separate index.
                    b.HasKey("BodyPartId", "TrainingTemplateId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("BodyPartTrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackage", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("ClassificationPackage");

                    b.HasData(
                     new { Id = 1u, NameId = "pain", Uuid = new byte[] { 165, 151, 227, 8, 156, 181, 202, 75, 143, 141, 32, 89, 89, 126, 116, 145 } },
                     new { Id = 2u, NameId = "pelvic", Uuid = new byte[] { 141, 88, 64, 20, 50, 70, 12, 67, 150, 128, 161, 26, 14, 203, 99, 14 } },
                     new { Id = 3u, NameId = "test", Uuid = new byte[] { 91, 185, 166, 111, 170, 248, 98, 66, 158, 48, 19, 145, 96, 180, 99, 110 } },
                     new { Id = 4u, NameId = "sport", Uuid = new byte[] { 111, 170, 164, 174, 22, 4, 108, 69, 165, 189, 104, 50, 119, 48, 140, 96 } },
                     new { Id = 5u, NameId = "ortho", Uuid = new byte[] { 217, 204, 173, 211, 184, 123, 45, 66, 167, 242, 159, 196, 57, 84, 196, 42 } },
                     new { Id = 6u, NameId = "neuro", Uuid = new byte[] { 9, 163, 81, 212, 56, 120, 163, 64, 185, 154, 234, 141, 55, 245, 214, 21 } });
                });

            // This join table links packages and templates. Its key and index layout match
            // BodyPartTrainingTemplate: the package comes first in the key and the template is
            // indexed separately.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackageTrainingTemplate", b =>
                {
                    b.Property<uint>("ClassificationPackageId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    b.HasKey("ClassificationPackageId", "TrainingTemplateId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("ClassificationPackageTrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Conversation", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ConversationCreatorId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ConversationParticipantId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("ConversationCreatorId");

                    b.HasIndex("ConversationParticipantId");

                    b.ToTable("Conversation");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ConversationMessage", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("ConversationId")
                        .HasColumnType("int unsigned");

                    // MessageData is raw bytes. How they are read depends on MessageType, an
                    // int-backed value stored as int.
                    b.Property<byte[]>("MessageData")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<int>("MessageType")
                        .HasColumnType("int");

                    // The database default is false. ValueGeneratedOnAdd together with the default
                    // means EF leaves the column out of the insert when the CLR value is the
                    // default.
                    b.Property<bool>("Seen")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.HasKey("Id");

                    b.HasIndex("ConversationId");

                    b.ToTable("ConversationMessage");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Facility", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // DateTimeOffset is stored as datetime(6) with no offset column, so the offset
                    // is not kept in the database.
                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("datetime(6)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // The default is false. When EF sees a CLR false it cannot tell it apart from
                    // unset and lets the database default apply, which gives the same result here.
                    b.Property<bool>("RequireTwoFactorAuthentication")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("Facility");

                    // Facility 1 is the seeded maintenance facility. UserFacility rows 1 and 2
                    // depend on it, so it must stay present for those seeds to remain valid.
                    b.HasData(
                     new { Id = 1u, CreationDate = new DateTimeOffset(new DateTime(2023, 11, 1, 12, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0, 0, 0, 0, 0)), Name = "Maintenance", RequireTwoFactorAuthentication = false, Uuid = new byte[] { 35, 98, 201, 113, 100, 209, 187, 69, 184, 57, 37, 11, 187, 250, 93, 244 } });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("Icd10");

                    b.HasData(
                     new { Id = 1u, NameId = "icd_10_diagnose_1", Uuid = new byte[] { 146, 219, 115, 13, 169, 205, 192, 75, 187, 76, 210, 16, 195, 22, 167, 83 } },
                     new { Id = 2u, NameId = "icd_10_diagnose_2", Uuid = new byte[] { 59, 193, 90, 124, 181, 137, 241, 77, 168, 190, 97, 164, 212, 39, 86, 91 } },
                     new { Id = 3u, NameId = "icd_10_diagnose_3", Uuid = new byte[] { 190, 14, 155, 45, 218, 169, 217, 75, 162, 106, 29, 97, 50, 233, 228, 115 } },
                     new { Id = 4u, NameId = "icd_10_diagnose_4", Uuid = new byte[] { 174, 11, 186, 70, 218, 140, 90, 66, 172, 225, 182, 192, 9, 162, 194, 97 } },
                     new { Id = 5u, NameId = "icd_10_diagnose_5", Uuid = new byte[] { 243, 221, 61, 158, 220, 117, 167, 77, 171, 11, 126, 46, 40, 45, 78, 249 } },
                     new { Id = 6u, NameId = "icd_10_diagnose_6", Uuid = new byte[] { 220, 240, 62, 246, 174, 113, 74, 74, 159, 92, 16, 148, 163, 25, 184, 193 } },
                     new { Id = 7u, NameId = "icd_10_diagnose_7", Uuid = new byte[] { 210, 152, 191, 235, 218, 19, 18, 73, 135, 67, 22, 124, 151, 226, 226, 58 } });
                });

            // The key order here is (TrainingTemplateId, Icd10DiagnoseId), the reverse of the
            // other join tables. The separate index therefore sits on the diagnose column.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10TrainingTemplate", b =>
                {
                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Icd10DiagnoseId")
                        .HasColumnType("int unsigned");

                    // The foreign key column is named Icd10DiagnoseId while the navigation on
                    // Icd10 is Icd10TrainingTemplates. The mapping is explicit, so the column name
                    // must stay in sync with the relationship configured below.
                    b.HasKey("TrainingTemplateId", "Icd10DiagnoseId");

                    b.HasIndex("Icd10DiagnoseId");

                    b.ToTable("Icd10TrainingTemplate");
                });

            // Owner is attached to a facility membership rather than directly to a user.
            // UserFacilityId 1 links it to user 1 in facility 1.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Owner", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.HasIndex("UserFacilityId");

                    b.ToTable("Owner");

                    // This seeded Owner and the seeded Specialist below both use UserFacilityId 1,
                    // so the same membership acts as both owner and specialist.
                    b.HasData(
                     new { Id = 1u, UserFacilityId = 1u, Uuid = new byte[] { 164, 123, 192, 197, 194, 231, 29, 74, 172, 49, 169, 167, 23, 78, 32, 11 } });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Patient", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("AdditionalData")
                        .HasColumnType("LONGBLOB");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<string>("GoalOfPhysiotherapy")
                        .HasColumnType("longtext");

                    // PatientType is an int-backed value. Seed patient 1 uses value 1.
                    b.Property<int>("PatientType")
                        .HasColumnType("int");

                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.HasIndex("UserFacilityId");

                    b.ToTable("Patient");

                    // Patient 1 is tied to UserFacilityId 2, the membership of seeded user 2 in
                    // facility 1.
                    b.HasData(
                     new { Id = 1u, PatientType = 1, UserFacilityId = 2u, Uuid = new byte[] { 111, 126, 10, 235, 73, 167, 77, 75, 158, 172, 156, 59, 153, 116, 6, 59 } });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientComment", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Comment is capped at 150 characters by varchar(150). Longer text fails on
                    // save rather than being cut short by EF.
                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("PatientId");

                    b.ToTable("PatientComment");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientLeadSpecialist", b =>
                {
                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("LeadSpecialistId")
                        .HasColumnType("int unsigned");

                    // The database default is false, so a newly linked lead specialist is inactive
                    // unless the insert sets IsActive.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.HasKey("PatientId", "LeadSpecialistId");

                    b.HasIndex("LeadSpecialistId");

                    b.ToTable("PatientLeadSpecialist");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistFavoriteTrainingTemplate", b =>
                {
                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SpecialistId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    b.HasKey("PatientId", "SpecialistId", "TrainingTemplateId");

                    b.HasIndex("SpecialistId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("PatientSpecialistFavoriteTrainingTemplate");
                });

            // Unlike the favorite table, interactions have their own Id, so the same patient and
            // specialist pair can have any number of rows.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistInteraction", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("SpecialistId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("PatientId");

                    b.HasIndex("SpecialistId");

                    b.ToTable("PatientSpecialistInteraction");
                });

            // PermanentLock and TemporaryLock each use a plain index on UserId rather than a
            // unique one, so a user can accumulate several lock rows. Callers decide which row is
            // current, for example through IsActive or LockExpired.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PermanentLock", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // This has no database default, so unlike the other flags it is always written
                    // explicitly on insert.
                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("PermanentLock");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<uint>("FacilityId")
                        .HasColumnType("int unsigned");

                    // The MAC address is required, but nothing here makes it unique, so the same
                    // address can be registered twice.
                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.HasIndex("FacilityId");

                    b.ToTable("PhysiotherapyDevice");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Specialist", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.HasIndex("UserFacilityId");

                    b.ToTable("Specialist");

                    b.HasData(
                     new { Id = 1u, UserFacilityId = 1u, Uuid = new byte[] { 164, 123, 192, 197, 194, 231, 29, 74, 172, 49, 169, 167, 23, 78, 32, 11 } });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TemporaryLock", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // LockExpired is compared against the current time to decide whether the
                    // temporary lock still applies. The count of failed logins is stored alongside
                    // it.
                    b.Property<DateTimeOffset>("LockExpired")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("LoginFailedAttempts")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("TemporaryLock");
                });

            // Token has no foreign key to User. TokenUuid is the only identifier besides Id, and
            // this model gives it no index.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Token", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("TokenData")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<byte[]>("TokenUuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("Token");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Training", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("Comment")
                        .HasColumnType("longtext");

                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("datetime(6)");

                    // StartTime, EndTime and ScheduledDate are nullable. A Training can exist
                    // before it is scheduled or run, while CreationDate is always set.
                    b.Property<DateTimeOffset?>("EndTime")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTimeOffset?>("ScheduledDate")
                        .HasColumnType("datetime(6)");

                    b.Property<uint>("SpecialistId")
                        .HasColumnType("int unsigned");

                    b.Property<DateTimeOffset?>("StartTime")
                        .HasColumnType("datetime(6)");

                    // TrainingResult is an int-backed value with no database default.
                    b.Property<int>("TrainingResult")
                        .HasColumnType("int");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.HasIndex("PatientId");

                    b.HasIndex("SpecialistId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("Training");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingExercise", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Data is opaque binary per exercise. Its layout is defined by the code that
                    // reads it, not by this schema.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<uint>("TrainingId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.HasIndex("TrainingId");

                    b.ToTable("TrainingExercise");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Archived defaults to false. An archived template keeps its trainings,
                    // whereas deleting the template cascades to them.
                    b.Property<bool>("Archived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("DescriptionId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Duration is stored as time(6). MariaDB's time type covers a range of about
                    // 838 hours, so longer TimeSpan values do not fit.
                    b.Property<TimeSpan?>("Duration")
                        .HasColumnType("time(6)");

                    // Exercises is required and stored as bytes. The seeded values are encoded
                    // text that the API reads, and they must keep that format if edited.
                    b.Property<byte[]>("Exercises")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<string>("Image")
                        .HasColumnType("longtext");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<uint?>("PhysiotherapyDeviceId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("TrainingTypeId")
                        .HasColumnType("int unsigned");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    // VisibilityLevel is an int-backed value. Every seeded template uses 2.
                    b.Property<int>("VisibilityLevel")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("PhysiotherapyDeviceId");

                    b.HasIndex("TrainingTypeId");

                    b.ToTable("TrainingTemplate");

                    // Each template's TrainingTypeId must match a seeded TrainingType id from 1 to
                    // 6. The Image paths point at static front-end assets and break if those files
                    // move.
                    b.HasData(
                     new { Id = 1u, Archived = false, DescriptionId = "cpm_classic_knee", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_classic_knee.svg", NameId = "cpm_classic_knee", TrainingTypeId = 1u, Uuid = new byte[] { 141, 48, 247, 12, 54, 26, 35, 69, 132, 162, 139, 25, 104, 103, 133, 84 }, VisibilityLevel = 2 },
                     new { Id = 2u, Archived = false, DescriptionId = "cpm_classic_ankle", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_classic_ankle.svg", NameId = "cpm_classic_ankle", TrainingTypeId = 1u, Uuid = new byte[] { 88, 19, 189, 17, 31, 88, 171, 71, 147, 114, 168, 210, 162, 41, 183, 31 }, VisibilityLevel = 2 },
                     new { Id = 3u, Archived = false, DescriptionId = "cpm_classic_ankle_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 116, 105, 109, 101, 34, 93, 44, 13, 10, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_classic_ankle_synced.svg", NameId = "cpm_classic_ankle_synced", TrainingTypeId = 1u, Uuid = new byte[] { 31, 219, 162, 38, 61, 112, 77, 75, 141, 83, 104, 122, 198, 95, 51, 232 }, VisibilityLevel = 2 },
                     new { Id = 4u, Archived = false, DescriptionId = "cpm_classic_knee_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_classic_knee_synced.svg", NameId = "cpm_classic_knee_synced", TrainingTypeId = 1u, Uuid = new byte[] { 51, 148, 9, 50, 65, 155, 17, 64, 153, 75, 229, 113, 56, 240, 212, 12 }, VisibilityLevel = 2 },
                     new { Id = 5u, Archived = false, DescriptionId = "cpm_emg_classic_knee", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee.svg", NameId = "cpm_emg_classic_knee", TrainingTypeId = 2u, Uuid = new byte[] { 127, 251, 23, 53, 248, 168, 46, 76, 172, 248, 249, 227, 93, 201, 11, 218 }, VisibilityLevel = 2 },
                     new { Id = 6u, Archived = false, DescriptionId = "cpm_emg_classic_ankle", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle.svg", NameId = "cpm_emg_classic_ankle", TrainingTypeId = 2u, Uuid = new byte[] { 182, 227, 163, 66, 5, 53, 143, 73, 187, 41, 126, 84, 160, 95, 141, 149 }, VisibilityLevel = 2 },
                     new { Id = 7u, Archived = false, DescriptionId = "cpm_emg_classic_ankle_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle_synced.svg", NameId = "cpm_emg_classic_ankle_synced", TrainingTypeId = 2u, Uuid = new byte[] { 113, 208, 40, 70, 116, 188, 115, 65, 178, 81, 25, 248, 18, 205, 56, 101 }, VisibilityLevel = 2 },
                     new { Id = 8u, Archived = false, DescriptionId = "cpm_emg_classic_knee_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee_synced.svg", NameId = "cpm_emg_classic_knee_synced", TrainingTypeId = 2u, Uuid = new byte[] { 49, 238, 12, 75, 203, 79, 119, 67, 161, 69, 30, 250, 125, 53, 117, 193 }, VisibilityLevel = 2 },
                     new { Id = 9u, Archived = false, DescriptionId = "cpm_ems_classic_knee", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee.svg", NameId = "cpm_ems_classic_knee", TrainingTypeId = 3u, Uuid = new byte[] { 250, 140, 9, 79, 24, 60, 193, 65, 136, 191, 145, 211, 146, 122, 49, 111 }, VisibilityLevel = 2 },
                     new { Id = 10u, Archived = false, DescriptionId = "cpm_ems_classic_ankle_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_ems_classic_ankle_synced.svg", NameId = "cpm_ems_classic_ankle_synced", TrainingTypeId = 3u, Uuid = new byte[] { 111, 45, 130, 83, 0, 252, 94, 79, 145, 93, 1, 193, 75, 54, 118, 59 }, VisibilityLevel = 2 },
                     new { Id = 11u, Archived = false, DescriptionId = "cpm_ems_classic_knee_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee_synced.svg", NameId = "cpm_ems_classic_knee_synced", TrainingTypeId = 3u, Uuid = new byte[] { 70, 249, 139, 90, 201, 246, 103, 79, 136, 78, 102, 243, 91, 19, 216, 41 }, VisibilityLevel = 2 },
                     new { Id = 12u, Archived = false, DescriptionId = "cpm_ems_emg_classic_knee", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee.svg", NameId = "cpm_ems_emg_classic_knee", TrainingTypeId = 4u, Uuid = new byte[] { 91, 116, 77, 97, 13, 138, 208, 69, 151, 201, 182, 246, 206, 226, 174, 57 }, VisibilityLevel = 2 },
                     new { Id = 13u, Archived = false, DescriptionId = "cpm_ems_emg_classic_ankle", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle.svg", NameId = "cpm_ems_emg_classic_ankle", TrainingTypeId = 4u, Uuid = new byte[] { 16, 47, 117, 97, 126, 163, 209, 75, 152, 117, 22, 135, 43, 66, 16, 147 }, VisibilityLevel = 2 },
                     new { Id = 14u, Archived = false, DescriptionId = "cpm_ems_emg_classic_ankle_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle_synced.svg", NameId = "cpm_ems_emg_classic_ankle_synced", TrainingTypeId = 4u, Uuid = new byte[] { 39, 78, 175, 102, 95, 149, 107, 71, 183, 136, 36, 65, 8, 136, 7, 63 }, VisibilityLevel = 2 },
                     new { Id = 15u, Archived = false, DescriptionId = "cpm_ems_emg_classic_knee_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee_synced.svg", NameId = "cpm_ems_emg_classic_knee_synced", TrainingTypeId = 4u, Uuid = new byte[] { 99, 249, 26, 116, 245, 223, 226, 74, 189, 78, 111, 244, 156, 174, 18, 74 }, VisibilityLevel = 2 },
                     new { Id = 16u, Archived = false, DescriptionId = "cam_isokinetic_classic_concentric_knee", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cam_isokinetic_classic_concentric_knee.svg", NameId = "cam_isokinetic_classic_concentric_knee", TrainingTypeId = 5u, Uuid = new byte[] { 189, 41, 216, 123, 2, 61, 188, 71, 179, 54, 12, 44, 241, 135, 224, 133 }, VisibilityLevel = 2 },
                     new { Id = 17u, Archived = false, DescriptionId = "cam_isokinetic_classic_concentric_ankle_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cam_isokinetic_classic_concentric_ankle_synced.svg", NameId = "cam_isokinetic_classic_concentric_ankle_synced", TrainingTypeId = 5u, Uuid = new byte[] { 223, 183, 43, 136, 191, 85, 25, 66, 176, 52, 126, 30, 49, 100, 244, 63 }, VisibilityLevel = 2 },
                     new { Id = 18u, Archived = false, DescriptionId = "cpm_classic_meissa", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/meissa-ot/cpm_classic.svg", NameId = "cpm_classic_meissa", TrainingTypeId = 1u, Uuid = new byte[] { 222, 98, 144, 139, 192, 157, 5, 73, 161, 140, 8, 119, 84, 54, 65, 161 }, VisibilityLevel = 2 },
                     new { Id = 19u, Archived = false, DescriptionId = "cpm_emg_classic_meissa", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 97, 114, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 101, 120, 116, 101, 110, 115, 111, 114, 68, 105, 103, 105, 116, 111, 114, 117, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/meissa-ot/cpm_emg_classic.svg", NameId = "cpm_emg_classic_meissa", TrainingTypeId = 2u, Uuid = new byte[] { 101, 70, 226, 152, 181, 102, 211, 65, 164, 102, 247, 152, 172, 176, 149, 110 }, VisibilityLevel = 2 },
                     new { Id = 20u, Archived = false, DescriptionId = "cpm_ems_classic_meissa", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 97, 114, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 101, 120, 116, 101, 110, 115, 111, 114, 68, 105, 103, 105, 116, 111, 114, 117, 109, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/meissa-ot/cpm_ems_classic.svg", NameId = "cpm_ems_classic_meissa", TrainingTypeId = 3u, Uuid = new byte[] { 235, 47, 197, 158, 133, 3, 104, 66, 181, 61, 231, 110, 168, 248, 243, 160 }, VisibilityLevel = 2 },
                     new { Id = 21u, Archived = false, DescriptionId = "cam_classic_meissa", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/meissa-ot/cam_classic.svg", NameId = "cam_classic_meissa", TrainingTypeId = 5u, Uuid = new byte[] { 173, 10, 139, 162, 89, 222, 228, 65, 189, 251, 213, 247, 75, 163, 222, 20 }, VisibilityLevel = 2 },
                     new { Id = 22u, Archived = false, DescriptionId = "cam_torque_classic_concentric_knee", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_knee.svg", NameId = "cam_torque_classic_concentric_knee", TrainingTypeId = 6u, Uuid = new byte[] { 187, 217, 215, 57, 150, 204, 146, 77, 142, 19, 82, 128, 245, 61, 199, 138 }, VisibilityLevel = 2 },
                     new { Id = 23u, Archived = false, DescriptionId = "cam_torque_classic_concentric_ankle", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_ankle.svg", NameId = "cam_torque_classic_concentric_ankle", TrainingTypeId = 6u, Uuid = new byte[] { 189, 63, 100, 97, 118, 142, 53, 74, 140, 24, 16, 106, 153, 65, 202, 91 }, VisibilityLevel = 2 },
                     new { Id = 24u, Archived = false, DescriptionId = "cam_torque_classic_concentric_knee_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_knee_synced.svg", NameId = "cam_torque_classic_concentric_knee_synced", TrainingTypeId = 6u, Uuid = new byte[] { 178, 202, 6, 136, 144, 253, 8, 73, 145, 247, 163, 32, 59, 22, 48, 171 }, VisibilityLevel = 2 },
                     new { Id = 25u, Archived = false, DescriptionId = "cam_torque_classic_concentric_ankle_synced", Exercises = new byte[] { 123, 13, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 116, 111, 114, 113, 117, 101, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 116, 111, 114, 113, 117, 101, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 13, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 13, 10, 32, 32, 32, 32, 125, 13, 10, 125 }, Image = "/assets/images/training-icons/sidra-leg/cam_torque_classic_concentric_ankle_synced.svg", NameId = "cam_torque_classic_concentric_ankle_synced", TrainingTypeId = 6u, Uuid = new byte[] { 42, 0, 170, 3, 94, 10, 13, 73, 190, 183, 113, 216, 153, 226, 208, 209 }, VisibilityLevel = 2 });
                });

            // TrainingType ids 1 to 6 are referenced by the seeded templates. Renumbering them
            // would point those templates at the wrong type.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingType", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("TrainingType");

                    b.HasData(
                     new { Id = 1u, NameId = "cpm_classic", Uuid = new byte[] { 97, 255, 68, 247, 238, 251, 234, 79, 157, 20, 17, 142, 222, 73, 190, 125 } },
                     new { Id = 2u, NameId = "cpm_emg_classic", Uuid = new byte[] { 44, 225, 127, 61, 39, 59, 81, 70, 143, 112, 70, 49, 28, 6, 133, 62 } },
                     new { Id = 3u, NameId = "cpm_ems_classic", Uuid = new byte[] { 183, 72, 243, 230, 188, 124, 44, 78, 151, 88, 191, 74, 97, 45, 45, 119 } },
                     new { Id = 4u, NameId = "cpm_ems_emg_classic", Uuid = new byte[] { 15, 173, 41, 42, 15, 243, 208, 69, 139, 253, 244, 156, 143, 17, 101, 137 } },
                     new { Id = 5u, NameId = "cam_isokinetic_classic", Uuid = new byte[] { 158, 15, 188, 123, 89, 234, 2, 65, 133, 52, 240, 82, 77, 77, 38, 119 } },
                     new { Id = 6u, NameId = "cam_torque_classic", Uuid = new byte[] { 204, 241, 68, 115, 25, 204, 113, 69, 161, 114, 65, 114, 143, 211, 188, 64 } });
                });

            // Most boolean flags default to false in the database, so a user inserted without them
            // starts disabled, unlocked, and without consents or two-factor authentication.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.User", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<bool>("Anonymous")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("Archived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("datetime(6)");

                    // DateOnly maps to date. This mapping depends on DateOnly support in the MySQL
                    // provider for EF Core 7.
                    b.Property<DateOnly?>("DateOfBirth")
                        .HasColumnType("date");

                    b.Property<bool>("ElectroStimRiskAccepted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("Email")
                        .HasColumnType("longtext");

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<int>("Gender")
                        .HasColumnType("int");

                    b.Property<string>("Language")
                        .HasColumnType("longtext");

                    b.Property<bool>("Locked")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("longtext");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("longtext");

                    b.Property<string>("Photo")
                        .HasColumnType("longtext");

                    b.Property<bool>("PrivacyPolicy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<string>("Surname")
                        .HasColumnType("longtext");

                    b.Property<bool>("TermsOfUse")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<bool>("TwoFactorAuthentication")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("User");

                    // Seeded user 1 is the maintenance account of facility 1. Seeded user 2 has no
                    // email or password hash and backs seeded patient 1.
                    b.HasData(
                     new { Id = 1u, Anonymous = false, Archived = false, CreationDate = new DateTimeOffset(new DateTime(2023, 11, 1, 12, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0, 0, 0, 0, 0)), ElectroStimRiskAccepted = true, Email = "service@maintenance.example", Enabled = true, Gender = 2, Language = "en", Locked = false, Name = "Maintenance", PasswordHash = "PASSWORD_HASH_PLACEHOLDER", PrivacyPolicy = true, Surname = "technician", TermsOfUse = true, TwoFactorAuthentication = false, Uuid = new byte[] { 164, 123, 192, 197, 194, 231, 29, 74, 172, 49, 169, 167, 23, 78, 32, 11 } },
                     new { Id = 2u, Anonymous = false, Archived = false, CreationDate = new DateTimeOffset(new DateTime(2023, 11, 1, 12, 0, 0, 0, DateTimeKind.Unspecified), new TimeSpan(0, 0, 0, 0, 0)), ElectroStimRiskAccepted = true, Enabled = true, Gender = 2, Language = "en", Locked = false, Name = "Test", PrivacyPolicy = true, Surname = "user", TermsOfUse = true, TwoFactorAuthentication = false, Uuid = new byte[] { 111, 126, 10, 235, 73, 167, 77, 75, 158, 172, 156, 59, 153, 116, 6, 59 } });
                });

            // The indexes on FacilityId and UserId are not unique, so the same user can be linked
            // to the same facility more than once.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserFacility", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    b.Property<uint>("FacilityId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    b.HasIndex("FacilityId");

                    b.HasIndex("UserId");

                    b.ToTable("UserFacility");

                    // Memberships 1 and 2 both sit in facility 1. Owner and Specialist seeds use
                    // membership 1, and the Patient seed uses membership 2.
                    b.HasData(
                     new { Id = 1u, FacilityId = 1u, UserId = 1u },
                     new { Id = 2u, FacilityId = 1u, UserId = 2u });
                });

            // UserIcd10 links diagnoses directly to users, not to patients, and its composite key
            // stops the same diagnosis from being attached to a user twice.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserIcd10", b =>
                {
                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    b.Property<uint>("Icd10Id")
                        .HasColumnType("int unsigned");

                    b.HasKey("UserId", "Icd10Id");

                    b.HasIndex("Icd10Id");

                    b.ToTable("UserIcd10");
                });

            // From this point the section repeats entity names to configure relationships. Each
            // call extends the entity defined above, so it adds to that entity rather than
            // creating a second one.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPartTrainingTemplate", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.BodyPart", "BodyPart")
                        .WithMany("BodyPartTrainingTemplates")
                        .HasForeignKey("BodyPartId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("BodyPartTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BodyPart");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackageTrainingTemplate", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.ClassificationPackage", "ClassificationPackage")
                        .WithMany("ClassificationPackageTrainingTemplates")
                        .HasForeignKey("ClassificationPackageId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("ClassificationPackageTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ClassificationPackage");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Conversation", b =>
                {
                    // Both foreign keys point at User and both cascade. Deleting a user removes
                    // conversations where that user is either the creator or the participant.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "ConversationCreator")
                        .WithMany("ConversationsAsCreator")
                        .HasForeignKey("ConversationCreatorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "ConversationParticipant")
                        .WithMany("ConversationsAsParticipant")
                        .HasForeignKey("ConversationParticipantId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ConversationCreator");

                    b.Navigation("ConversationParticipant");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ConversationMessage", b =>
                {
                    // Deleting a conversation removes all of its messages.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Conversation", "Conversation")
                        .WithMany("ConversationMessages")
                        .HasForeignKey("ConversationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Conversation");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10TrainingTemplate", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Icd10", "Icd10")
                        .WithMany("Icd10TrainingTemplates")
                        .HasForeignKey("Icd10DiagnoseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("Icd10DiagnoseTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Icd10");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Owner", b =>
                {
                    // Owner, Patient and Specialist all cascade from UserFacility, so removing a
                    // membership removes that user's role rows in that facility.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.UserFacility", "UserFacility")
                        .WithMany("Owners")
                        .HasForeignKey("UserFacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserFacility");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Patient", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.UserFacility", "UserFacility")
                        .WithMany("Patients")
                        .HasForeignKey("UserFacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserFacility");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientComment", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientComments")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientLeadSpecialist", b =>
                {
                    // PatientLeadSpecialist rows vanish when either the Specialist or the Patient
                    // is deleted. IsActive defaults to false, so a new link is inactive unless it
                    // is set explicitly.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "LeadSpecialist")
                        .WithMany("PatientLeadSpecialists")
                        .HasForeignKey("LeadSpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientLeadSpecialists")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LeadSpecialist");

                    b.Navigation("Patient");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistFavoriteTrainingTemplate", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientSpecialistFavoriteTrainingTemplates")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The composite key (PatientId, SpecialistId, TrainingTemplateId) allows each
                    // specialist to mark a template as a favorite only once per patient. Deleting
                    // any one of the three deletes the row.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "Specialist")
                        .WithMany("PatientSpecialistFavoriteTrainingTemplates")
                        .HasForeignKey("SpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("PatientSpecialistFavoriteTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Patient");

                    b.Navigation("Specialist");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistInteraction", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientSpecialistInteractions")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "Specialist")
                        .WithMany("PatientSpecialistInteractions")
                        .HasForeignKey("SpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Patient");

                    b.Navigation("Specialist");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PermanentLock", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("PermanentLocks")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", b =>
                {
                    // Deleting a facility cascades to its devices. Templates that refer to a
                    // device have no delete rule set here, which leaves it to EF's default for an
                    // optional relationship.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Facility", "Facility")
                        .WithMany("PhysiotherapyDevices")
                        .HasForeignKey("FacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Facility");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Specialist", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.UserFacility", "UserFacility")
                        .WithMany("Specialists")
                        .HasForeignKey("UserFacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserFacility");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TemporaryLock", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("TemporaryLocks")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Training", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("Trainings")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Trainings are reachable from both Patient and Specialist, and both paths
                    // cascade. Deleting either one removes the training and its exercise data.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "Specialist")
                        .WithMany("Trainings")
                        .HasForeignKey("SpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // TrainingTemplate has no collection of Trainings, so deleting a template
                    // cascades to every Training created from it, and from there to each
                    // TrainingExercise. Archiving a template through its Archived flag keeps that
                    // history intact.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany()
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Patient");

                    b.Navigation("Specialist");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingExercise", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Training", "Training")
                        .WithMany("ExercisesData")
                        .HasForeignKey("TrainingId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Training");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", b =>
                {
                    // This is the only relationship with no cascade and no IsRequired.
                    // PhysiotherapyDeviceId is nullable, so a template can exist without a device,
                    // and no seeded template sets one.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", "PhysiotherapyDevice")
                        .WithMany()
                        .HasForeignKey("PhysiotherapyDeviceId");

                    // Deleting a TrainingType cascades to its templates and from there to
                    // trainings, favorites and link rows. Seeded templates point at type ids 1 to
                    // 6, so those type rows have to exist before the templates are inserted.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingType", "TrainingType")
                        .WithMany("TrainingTemplates")
                        .HasForeignKey("TrainingTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("PhysiotherapyDevice");

                    b.Navigation("TrainingType");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserFacility", b =>
                {
                    // Both sides cascade. Removing a Facility or a User removes its UserFacility
                    // rows, and through them the Owner, Patient and Specialist rows together with
                    // their trainings.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Facility", "Facility")
                        .WithMany("UserFacilities")
                        .HasForeignKey("FacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A user can belong to several facilities. Each membership is its own
                    // UserFacility row with its own Id, and Owner, Patient and Specialist hang off
                    // that membership rather than off the User.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("UserFacilities")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Facility");

                    b.Navigation("User");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserIcd10", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Icd10", "Icd10")
                        .WithMany("UserIcd10")
                        .HasForeignKey("Icd10Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("UserIcd10")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Icd10");

                    b.Navigation("User");
                });

            // These blocks only declare the collection side of relationships configured above.
            // Removing one hides the navigation from EF without changing the schema.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPart", b =>
                {
                    b.Navigation("BodyPartTrainingTemplates");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackage", b =>
                {
                    b.Navigation("ClassificationPackageTrainingTemplates");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Conversation", b =>
                {
                    b.Navigation("ConversationMessages");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Facility", b =>
                {
                    b.Navigation("PhysiotherapyDevices");

                    b.Navigation("UserFacilities");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10", b =>
                {
                    b.Navigation("Icd10TrainingTemplates");

                    b.Navigation("UserIcd10");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Patient", b =>
                {
                    b.Navigation("PatientComments");

                    b.Navigation("PatientLeadSpecialists");

                    b.Navigation("PatientSpecialistFavoriteTrainingTemplates");

                    b.Navigation("PatientSpecialistInteractions");

                    b.Navigation("Trainings");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Specialist", b =>
                {
                    b.Navigation("PatientLeadSpecialists");

                    b.Navigation("PatientSpecialistFavoriteTrainingTemplates");

                    b.Navigation("PatientSpecialistInteractions");

                    b.Navigation("Trainings");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Training", b =>
                {
                    b.Navigation("ExercisesData");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", b =>
                {
                    b.Navigation("BodyPartTrainingTemplates");

                    b.Navigation("ClassificationPackageTrainingTemplates");

                    b.Navigation("Icd10DiagnoseTrainingTemplates");

                    b.Navigation("PatientSpecialistFavoriteTrainingTemplates");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingType", b =>
                {
                    b.Navigation("TrainingTemplates");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.User", b =>
                {
                    b.Navigation("ConversationsAsCreator");

                    b.Navigation("ConversationsAsParticipant");

                    b.Navigation("PermanentLocks");

                    b.Navigation("TemporaryLocks");

                    b.Navigation("UserFacilities");

                    b.Navigation("UserIcd10");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserFacility", b =>
                {
                    b.Navigation("Owners");

                    b.Navigation("Patients");

                    b.Navigation("Specialists");
                });
#pragma warning restore 612, 618
        }
    }
}
