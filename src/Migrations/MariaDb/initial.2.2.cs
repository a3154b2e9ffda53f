/*
 * Records, for EF Core, the relational model a MariaDB database has once the initial migration is
 * applied: tables, column types, keys, indexes, foreign keys and seed rows. BuildTargetModel makes
 * three passes over one ModelBuilder. The first gives each entity its properties, keys, indexes,
 * table and seed data. The second adds relationships and their delete behavior, and the third adds
 * collection navigations on principal entities; each later call to Entity with a known name
 * extends that same entity. Every relationship except the optional device link on TrainingTemplate
 * is required and cascades, so deleting a User, Facility or TrainingType removes a deep tree of
 * dependent rows.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.MariaDb
{
    /// <inheritdoc />
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records the EF Core version tied to this model. MaxIdentifierLength
            // 64 is the MariaDB limit on identifier length, and names derived by convention that
            // run longer are shortened to fit. For example,
            // IX_PatientSpecialistFavoriteTrainingTemplate_TrainingTemplateId is 63 characters and
            // is kept as is.
            // FK_PatientSpecialistFavoriteTrainingTemplate_TrainingTemplate_TrainingTemplateId is
            // 80 characters and is cut down to 64.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // BodyPart is a seeded lookup table that training templates link to through
            // BodyPartTrainingTemplate. Entities are named by full type-name string and every
            // property is typed explicitly, so this description holds even if the entity classes
            // change.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPart", b =>
                {
                    // A uint surrogate key mapped to int unsigned, which gives ids from 0 to
                    // 4294967295. ValueGeneratedOnAdd lets the database assign the value on
                    // insert, and EF Core reads it back after saving. Seed rows below still state
                    // Id, because HasData needs key values.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // IsRequired on a string makes the column NOT NULL. longtext declares no
                    // length, so the size of the text is bounded only by the column type.
                    b.Property<string>("DescriptionId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Also NOT NULL longtext. Nothing in the model makes NameId unique, so two
                    // body parts could share one.
                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A fixed-width binary column: a 16-byte array fills it exactly, and MariaDB
                    // pads a shorter binary value with zero bytes. No index is declared on Uuid,
                    // so the database neither speeds up lookups by it nor keeps its values
                    // distinct.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    // A single-column primary key, which is also the principal key that
                    // BodyPartTrainingTemplate.BodyPartId refers to.
                    b.HasKey("Id");

                    // The table name equals the entity's short name. No schema is given, so the
                    // table lives in the database named by the connection.
                    b.ToTable("BodyPart");

                    // Seven fixed rows with ids 1 to 7 belong to the model itself. Because
                    // explicit ids are inserted, the auto-increment counter moves past them, and
                    // the first body part added at runtime gets id 8 or higher. Join rows refer to
                    // these ids, so the ids act as stable references.
                    b.HasData(
                        new
                        {
                            Id = 1u,
                            DescriptionId = "",
                            NameId = "head",
                            Uuid = new byte[] { 216, 36, 7, 57, 95, 130, 110, 76, 183, 39, 230, 138, 101, 13, 55, 228 }
                        },
                        new
                        {
                            Id = 2u,
                            DescriptionId = "",
                            NameId = "back_muscles",
                            Uuid = new byte[] { 27, 161, 29, 94, 207, 193, 123, 71, 160, 200, 234, 189, 17, 3, 182, 197 }
                        },
                        new
                        {
                            Id = 3u,
                            DescriptionId = "",
                            NameId = "abdominal_muscles",
                            Uuid = new byte[] { 191, 104, 236, 101, 160, 155, 180, 77, 142, 255, 14, 173, 202, 29, 217, 41 }
                        },
                        new
                        {
                            Id = 4u,
                            DescriptionId = "",
                            NameId = "upper_body",
                            Uuid = new byte[] { 30, 52, 124, 111, 249, 136, 50, 64, 176, 148, 65, 235, 210, 53, 61, 216 }
                        },
                        new
                        {
                            Id = 5u,
                            DescriptionId = "",
                            NameId = "lower_body",
                            Uuid = new byte[] { 84, 60, 118, 118, 215, 173, 40, 65, 130, 171, 165, 184, 77, 213, 248, 99 }
                        },
                        new
                        {
                            Id = 6u,
                            DescriptionId = "",
                            NameId = "leg",
                            Uuid = new byte[] { 148, 58, 128, 175, 109, 133, 208, 71, 133, 155, 114, 157, 218, 151, 217, 1 }
                        },
                        new
                        {
                            Id = 7u,
                            DescriptionId = "",
                            NameId = "arm",
                            Uuid = new byte[] { 61, 83, 56, 251, 242, 211, 22, 79, 171, 54, 139, 1, 223, 163, 120, 182 }
                        });
                });

            // A join entity linking BodyPart and TrainingTemplate many-to-many. It has no
            // surrogate key, so a pair of ids identifies at most one row.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPartTrainingTemplate", b =>
                {
                    // No ValueGeneratedOnAdd here: the caller supplies the value, and it must
                    // match an existing BodyPart.Id because of the required relationship
                    // configured in the second pass.
                    b.Property<uint>("BodyPartId")
                        .HasColumnType("int unsigned");

                    // Must match an existing TrainingTemplate.Id. It uses int unsigned like the
                    // referenced key, because MariaDB needs integer foreign-key columns to have
                    // the same size and sign as the column they reference.
                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    // A composite primary key with BodyPartId first. Adding the same body part to
                    // the same template twice violates this key. The key's leading column also
                    // serves as the index for lookups by BodyPartId.
                    b.HasKey("BodyPartId", "TrainingTemplateId");

                    // TrainingTemplateId is the second key column, so the key cannot serve lookups
                    // on it alone. This separate index covers queries from the template side and
                    // the foreign-key check against TrainingTemplate.
                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("BodyPartTrainingTemplate");
                });

            // ClassificationPackage is a seeded lookup table shaped like BodyPart but without a
            // description column. Templates link to it through
            // ClassificationPackageTrainingTemplate.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackage", b =>
                {
                    // The store generates this key on insert. The seed rows below override that
                    // with explicit ids 1 to 6.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A NOT NULL text identifier. No uniqueness is declared, so two packages may
                    // share a NameId.
                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A required 16-byte identifier; no index or unique constraint covers it.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    // Id alone is the primary key; the join table's ClassificationPackageId refers
                    // to it.
                    b.HasKey("Id");

                    b.ToTable("ClassificationPackage");

                    // Six seed rows with ids 1 to 6. Join rows point at these ids, and deleting
                    // one package cascades to the join rows that name it.
                    b.HasData(
                        new
                        {
                            Id = 1u,
                            NameId = "pain",
                            Uuid = new byte[] { 165, 151, 227, 8, 156, 181, 202, 75, 143, 141, 32, 89, 89, 126, 116, 145 }
                        },
                        new
                        {
                            Id = 2u,
                            NameId = "pelvic",
                            Uuid = new byte[] { 141, 88, 64, 20, 50, 70, 12, 67, 150, 128, 161, 26, 14, 203, 99, 14 }
                        },
                        new
                        {
                            Id = 3u,
                            NameId = "test",
                            Uuid = new byte[] { 91, 185, 166, 111, 170, 248, 98, 66, 158, 48, 19, 145, 96, 180, 99, 110 }
                        },
                        new
                        {
                            Id = 4u,
                            NameId = "sport",
                            Uuid = new byte[] { 111, 170, 164, 174, 22, 4, 108, 69, 165, 189, 104, 50, 119, 48, 140, 96 }
                        },
                        new
                        {
                            Id = 5u,
                            NameId = "ortho",
                            Uuid = new byte[] { 217, 204, 173, 211, 184, 123, 45, 66, 167, 242, 159, 196, 57, 84, 196, 42 }
                        },
                        new
                        {
                            Id = 6u,
                            NameId = "neuro",
                            Uuid = new byte[] { 9, 163, 81, 212, 56, 120, 163, 64, 185, 154, 234, 141, 55, 245, 214, 21 }
                        });
                });

            // A join entity between ClassificationPackage and TrainingTemplate, built the same way
            // as BodyPartTrainingTemplate: a two-column key plus one extra index.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackageTrainingTemplate", b =>
                {
                    // The caller sets this value. It must reference an existing
                    // ClassificationPackage.Id and is the leading key column.
                    b.Property<uint>("ClassificationPackageId")
                        .HasColumnType("int unsigned");

                    // Must reference an existing TrainingTemplate.Id; it uses the same int
                    // unsigned type as that key.
                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    // Each package/template pair is unique, so inserting the same pair a second
                    // time fails on the primary key.
                    b.HasKey("ClassificationPackageId", "TrainingTemplateId");

                    // This index on the second key column lets rows be found, and the foreign key
                    // be checked, by template alone.
                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("ClassificationPackageTrainingTemplate");
                });

            // Conversation connects two User rows through two separate foreign keys, one for the
            // creator and one for the participant.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Conversation", b =>
                {
                    // A surrogate key that the database generates on insert;
                    // ConversationMessage.ConversationId refers to it.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required reference to User.Id for the creating side. It is indexed below
                    // because it is not part of the primary key.
                    b.Property<uint>("ConversationCreatorId")
                        .HasColumnType("int unsigned");

                    // A second required User reference. The model has no rule relating it to
                    // ConversationCreatorId, and nothing makes a creator/participant pair unique,
                    // so several conversations can exist between the same two users.
                    b.Property<uint>("ConversationParticipantId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    // Neither user column is in the primary key, so each gets its own index. This
                    // supports the foreign-key checks and listing a user's conversations from
                    // either side.
                    b.HasIndex("ConversationCreatorId");

                    // Covers lookups from the participant side, which the creator index cannot
                    // serve.
                    b.HasIndex("ConversationParticipantId");

                    b.ToTable("Conversation");
                });

            // ConversationMessage stores message payloads as opaque bytes under a Conversation.
            // Deleting the conversation deletes its messages.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ConversationMessage", b =>
                {
                    // Generated on insert, so messages can be ordered by insertion through their
                    // ids, since the counter only grows.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required link to Conversation.Id. The index declared below lets the
                    // messages of one conversation be read without scanning the table.
                    b.Property<uint>("ConversationId")
                        .HasColumnType("int unsigned");

                    // A required LONGBLOB, which holds up to 4 GB per value. The model gives no
                    // structure to the bytes, so their meaning is set by whoever writes them.
                    b.Property<byte[]>("MessageData")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    // A plain signed int with no default and no check constraint, so the database
                    // accepts any int value here.
                    b.Property<int>("MessageType")
                        .HasColumnType("int");

                    // Seen defaults to false in the database. EF Core leaves a column that has a
                    // configured default out of the INSERT when the property holds the CLR
                    // default. So a message saved with Seen = false gets the database default,
                    // also false, and one saved with true has true written.
                    b.Property<bool>("Seen")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    b.HasKey("Id");

                    // Supports both the foreign key to Conversation and fetching messages per
                    // conversation.
                    b.HasIndex("ConversationId");

                    b.ToTable("ConversationMessage");
                });

            // Facility sits at the top of the organizational tree. UserFacility and
            // PhysiotherapyDevice rows hang off it and are removed with it by cascade.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Facility", b =>
                {
                    // Generated on insert; UserFacility.FacilityId and
                    // PhysiotherapyDevice.FacilityId refer to it.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required timestamp. datetime(6) keeps microseconds but has no time-zone
                    // field, so the column itself does not hold the DateTimeOffset's offset.
                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("datetime(6)");

                    // A required name with no length limit and no uniqueness; two facilities may
                    // have the same name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Defaults to false in the database. As with the other bool defaults in this
                    // model, false is left to that default on insert, and true is sent explicitly.
                    b.Property<bool>("RequireTwoFactorAuthentication")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // A required 16-byte identifier with no index declared.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    // Id is the single primary key and the principal end for devices and user
                    // links.
                    b.HasKey("Id");

                    b.ToTable("Facility");
                });

            // Icd10 is a seeded lookup table. Users link to it through UserIcd10, and training
            // templates link to it through Icd10TrainingTemplate.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10", b =>
                {
                    // The store generates Id on insert; the seeds below fix ids 1 to 7.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A NOT NULL text identifier, not constrained to be unique.
                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A required BINARY(16) value; a 16-byte array fills it with no padding.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    // Referenced by both UserIcd10.Icd10Id and
                    // Icd10TrainingTemplate.Icd10DiagnoseId.
                    b.HasKey("Id");

                    b.ToTable("Icd10");

                    // Seven seed rows with ids 1 to 7 and numbered NameId values. Deleting one of
                    // them cascades to the UserIcd10 and Icd10TrainingTemplate rows that name it.
                    b.HasData(
                        new
                        {
                            Id = 1u,
                            NameId = "icd_10_diagnose_1",
                            Uuid = new byte[] { 146, 219, 115, 13, 169, 205, 192, 75, 187, 76, 210, 16, 195, 22, 167, 83 }
                        },
                        new
                        {
                            Id = 2u,
                            NameId = "icd_10_diagnose_2",
                            Uuid = new byte[] { 59, 193, 90, 124, 181, 137, 241, 77, 168, 190, 97, 164, 212, 39, 86, 91 }
                        },
                        new
                        {
                            Id = 3u,
                            NameId = "icd_10_diagnose_3",
                            Uuid = new byte[] { 190, 14, 155, 45, 218, 169, 217, 75, 162, 106, 29, 97, 50, 233, 228, 115 }
                        },
                        new
                        {
                            Id = 4u,
                            NameId = "icd_10_diagnose_4",
                            Uuid = new byte[] { 174, 11, 186, 70, 218, 140, 90, 66, 172, 225, 182, 192, 9, 162, 194, 97 }
                        },
                        new
                        {
                            Id = 5u,
                            NameId = "icd_10_diagnose_5",
                            Uuid = new byte[] { 243, 221, 61, 158, 220, 117, 167, 77, 171, 11, 126, 46, 40, 45, 78, 249 }
                        },
                        new
                        {
                            Id = 6u,
                            NameId = "icd_10_diagnose_6",
                            Uuid = new byte[] { 220, 240, 62, 246, 174, 113, 74, 74, 159, 92, 16, 148, 163, 25, 184, 193 }
                        },
                        new
                        {
                            Id = 7u,
                            NameId = "icd_10_diagnose_7",
                            Uuid = new byte[] { 210, 152, 191, 235, 218, 19, 18, 73, 135, 67, 22, 124, 151, 226, 226, 58 }
                        });
                });

            // A join between TrainingTemplate and Icd10. Its Icd10 column is called
            // Icd10DiagnoseId, where UserIcd10 uses Icd10Id. Its key starts with
            // TrainingTemplateId, the reverse of the column order used in the BodyPart join.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10TrainingTemplate", b =>
                {
                    // The leading key column, so lookups by template use the primary key directly.
                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    // References Icd10.Id despite its different name. The link is made by
                    // HasForeignKey in the relationship pass, not by naming convention.
                    b.Property<uint>("Icd10DiagnoseId")
                        .HasColumnType("int unsigned");

                    // Each template/diagnosis pair may appear only once; a second insert of the
                    // same pair fails.
                    b.HasKey("TrainingTemplateId", "Icd10DiagnoseId");

                    // Icd10DiagnoseId is second in the key, so it needs its own index for lookups
                    // and the foreign-key check.
                    b.HasIndex("Icd10DiagnoseId");

                    b.ToTable("Icd10TrainingTemplate");
                });

            // Owner is one of three tables, with Patient and Specialist, whose rows reference a
            // UserFacility row rather than a User or Facility directly.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Owner", b =>
                {
                    // The store generates Id on insert.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // No IsRequired, so NULL is allowed, and longtext sets no length cap.
                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    // A required link to UserFacility.Id. When that UserFacility row is deleted,
                    // the Owner row goes with it.
                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("int unsigned");

                    // A required 16-byte identifier, not indexed.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    // The foreign key is indexed but not unique, so several Owner rows may point
                    // at one UserFacility.
                    b.HasIndex("UserFacilityId");

                    b.ToTable("Owner");
                });

            // Patient belongs to one UserFacility. It is the principal for comments,
            // lead-specialist links, favorites, interactions and trainings, all of which cascade
            // from it.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Patient", b =>
                {
                    // A surrogate key generated on insert; every patient-side foreign key below
                    // points here.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // An optional LONGBLOB that the model leaves uninterpreted; it is NULL when
                    // nothing is stored.
                    b.Property<byte[]>("AdditionalData")
                        .HasColumnType("LONGBLOB");

                    // Optional free text, nullable and unbounded.
                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    // Also optional and nullable; no length or format is imposed.
                    b.Property<string>("GoalOfPhysiotherapy")
                        .HasColumnType("longtext");

                    // Required, and stored as text rather than a number, so the database does not
                    // limit which values appear.
                    b.Property<string>("PatientType")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A required link to UserFacility. Deleting that row deletes the patient and
                    // everything that cascades from the patient.
                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("int unsigned");

                    // A required 16-byte identifier; nothing here enforces uniqueness.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    // Lets the patients of one UserFacility be listed without a table scan, and
                    // backs the foreign key.
                    b.HasIndex("UserFacilityId");

                    b.ToTable("Patient");
                });

            // PatientComment holds short notes attached to one Patient.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientComment", b =>
                {
                    // Generated on insert.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Required and capped at 150 characters; varchar(150) counts characters, not
                    // bytes. EF Core does not check the length when saving, so an over-long value
                    // reaches the database, which rejects it under strict SQL mode.
                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)");

                    // Required; comments are deleted along with their patient.
                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    // Supports reading a patient's comments and the foreign-key check.
                    b.HasIndex("PatientId");

                    b.ToTable("PatientComment");
                });

            // PatientLeadSpecialist links a Patient to a Specialist with an activity flag. The
            // composite key allows one row per pair, so a pair cannot be recorded twice, and its
            // state changes through IsActive.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientLeadSpecialist", b =>
                {
                    // Leading key column; must match an existing Patient.Id.
                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    // References Specialist.Id, not a User id. The relationship pass maps it to
                    // the LeadSpecialist navigation.
                    b.Property<uint>("LeadSpecialistId")
                        .HasColumnType("int unsigned");

                    // Defaults to false. A new link saved with IsActive left false is inserted
                    // without the column and takes the database default, while true is written
                    // explicitly.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // With the key ordered PatientId then LeadSpecialistId, queries by patient use
                    // the key, and queries by specialist use the index below.
                    b.HasKey("PatientId", "LeadSpecialistId");

                    // The second key column needs its own index for specialist-side lookups and
                    // the foreign-key check.
                    b.HasIndex("LeadSpecialistId");

                    b.ToTable("PatientLeadSpecialist");
                });

            // A three-way join that records a (patient, specialist, training template) triple. The
            // key lets each triple appear only once.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistFavoriteTrainingTemplate", b =>
                {
                    // Must match a Patient.Id; it is the leading column of the key.
                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    // Must match a Specialist.Id.
                    b.Property<uint>("SpecialistId")
                        .HasColumnType("int unsigned");

                    // Must match a TrainingTemplate.Id.
                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    // A three-column key. Lookups by PatientId, or by PatientId with SpecialistId,
                    // use its leading columns. The other two columns get the separate indexes
                    // below.
                    b.HasKey("PatientId", "SpecialistId", "TrainingTemplateId");

                    // Serves lookups and foreign-key checks by specialist, which the key cannot
                    // serve because SpecialistId is not its first column.
                    b.HasIndex("SpecialistId");

                    // Serves lookups and foreign-key checks by template.
                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("PatientSpecialistFavoriteTrainingTemplate");
                });

            // PatientSpecialistInteraction pairs a Patient with a Specialist under its own
            // surrogate Id. Unlike the join tables, the same pair can occur in any number of rows.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistInteraction", b =>
                {
                    // The surrogate key, generated on insert; the pair columns are not part of it.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required Patient reference; interactions are deleted with the patient.
                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    // A required Specialist reference; interactions are deleted with the
                    // specialist.
                    b.Property<uint>("SpecialistId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    // Each foreign key column gets its own index, since neither is covered by the
                    // primary key.
                    b.HasIndex("PatientId");

                    // Supports specialist-side queries and the cascade from Specialist.
                    b.HasIndex("SpecialistId");

                    b.ToTable("PatientSpecialistInteraction");
                });

            // PermanentLock rows attach to a User. Because UserId is only indexed, not unique, a
            // user may have several such rows.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PermanentLock", b =>
                {
                    // Generated on insert.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // No default is configured, so EF Core writes the property's value on every
                    // insert, false included.
                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)");

                    // Required; deleting the user deletes these lock rows.
                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    // Index for the foreign key and for finding a user's lock rows.
                    b.HasIndex("UserId");

                    b.ToTable("PermanentLock");
                });

            // PhysiotherapyDevice belongs to a Facility, and a TrainingTemplate may point at one
            // through an optional link.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", b =>
                {
                    // Generated on insert; TrainingTemplate.PhysiotherapyDeviceId refers to it.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required display name, unbounded and not unique.
                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A required Facility.Id. Deleting the facility deletes its devices by
                    // cascade.
                    b.Property<uint>("FacilityId")
                        .HasColumnType("int unsigned");

                    // Required free text. The database checks neither its format nor whether two
                    // devices share a value.
                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A required 16-byte identifier with no index.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    // Lets a facility's devices be listed and backs the cascading foreign key.
                    b.HasIndex("FacilityId");

                    b.ToTable("PhysiotherapyDevice");
                });

            // Specialist, like Owner and Patient, hangs off a UserFacility row. It is the
            // principal for trainings, interactions, favorites and lead links.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Specialist", b =>
                {
                    // Generated on insert.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Optional free text; NULL allowed.
                    b.Property<string>("Description")
                        .HasColumnType("longtext");

                    // A required link to UserFacility. Deleting that row removes the specialist
                    // and, by cascade, the specialist's trainings and links.
                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("int unsigned");

                    // A required BINARY(16) value; no uniqueness is enforced.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    // Backs the foreign key and listing the specialists of one UserFacility.
                    b.HasIndex("UserFacilityId");

                    b.ToTable("Specialist");
                });

            // TemporaryLock rows attach to a User and carry a failed-login counter with an expiry
            // time. Several rows may exist for one user.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TemporaryLock", b =>
                {
                    // Generated on insert.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required timestamp with microsecond precision and no stored offset; no
                    // database default is given.
                    b.Property<DateTimeOffset>("LockExpired")
                        .HasColumnType("datetime(6)");

                    // A uint counter stored as int unsigned, so it cannot hold negatives. In an
                    // unchecked context, decrementing a uint 0 in C# wraps to 4294967295, and that
                    // value would be saved.
                    b.Property<uint>("LoginFailedAttempts")
                        .HasColumnType("int unsigned");

                    // A required User reference; lock rows are deleted with the user.
                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    b.HasKey("Id");

                    // Index for the foreign key and per-user lookups.
                    b.HasIndex("UserId");

                    b.ToTable("TemporaryLock");
                });

            // Token stands alone: it has no foreign key, so no cascade from any other table
            // removes its rows.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Token", b =>
                {
                    // Generated on insert.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required LONGBLOB holding the token bytes as given; the model gives them
                    // no structure.
                    b.Property<byte[]>("TokenData")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    // A required 16-byte id. No index is declared for it here, so a lookup by
                    // TokenUuid has no index to use.
                    b.Property<byte[]>("TokenUuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("Token");
                });

            // Training records a session that links a Patient, a Specialist and a
            // TrainingTemplate, with schedule and timing columns.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Training", b =>
                {
                    // Generated on insert; TrainingExercise.TrainingId refers to it.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Optional text; NULL allowed.
                    b.Property<string>("Comment")
                        .HasColumnType("longtext");

                    // Required, with no database default. Whatever value the property holds at
                    // save time is written.
                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("datetime(6)");

                    // Nullable, so a row can exist before an end time is known.
                    b.Property<DateTimeOffset?>("EndTime")
                        .HasColumnType("datetime(6)");

                    // A required Patient reference; trainings are deleted with their patient.
                    b.Property<uint>("PatientId")
                        .HasColumnType("int unsigned");

                    // Nullable; the database does not order ScheduledDate relative to StartTime or
                    // EndTime.
                    b.Property<DateTimeOffset?>("ScheduledDate")
                        .HasColumnType("datetime(6)");

                    // A required Specialist reference; trainings are also deleted with their
                    // specialist, which gives Training two cascade paths back to UserFacility.
                    b.Property<uint>("SpecialistId")
                        .HasColumnType("int unsigned");

                    // Nullable start time with microsecond precision.
                    b.Property<DateTimeOffset?>("StartTime")
                        .HasColumnType("datetime(6)");

                    // A required signed int with no default or range check.
                    b.Property<int>("TrainingResult")
                        .HasColumnType("int");

                    // A required TrainingTemplate reference. Deleting the template deletes the
                    // trainings built from it.
                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("int unsigned");

                    // A required 16-byte identifier, not indexed.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    // Each of the three foreign keys gets its own index, so trainings can be
                    // listed per patient, per specialist or per template.
                    b.HasIndex("PatientId");

                    // Supports the specialist-side cascade and lookups.
                    b.HasIndex("SpecialistId");

                    // Supports the template-side cascade and lookups.
                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("Training");
                });

            // TrainingExercise stores per-exercise data for a Training as bytes. The Training side
            // names its collection ExercisesData.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingExercise", b =>
                {
                    // Generated on insert.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required LONGBLOB whose content the model does not interpret.
                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    // Required; exercise rows are deleted when their training is deleted.
                    b.Property<uint>("TrainingId")
                        .HasColumnType("int unsigned");

                    // A required 16-byte identifier with no index.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    // Backs the cascade from Training and reading one training's exercises.
                    b.HasIndex("TrainingId");

                    b.ToTable("TrainingExercise");
                });

            // TrainingTemplate is the central catalog entity. The body-part, classification, Icd10
            // and favorite join tables and Training rows point at it, and it points at a
            // TrainingType and, optionally, a PhysiotherapyDevice.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", b =>
                {
                    // Generated on insert; the seeds below fix ids 1 to 23.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Defaults to false. Every seed row sets Archived explicitly, so the seeded
                    // value, not the default, decides it.
                    b.Property<bool>("Archived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // A required text identifier, independent of NameId; seeds 16 and 17 carry
                    // different text in the two columns.
                    b.Property<string>("DescriptionId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A nullable duration stored as time(6). MariaDB TIME reaches at most
                    // 838:59:59, about 34.96 days, so longer spans cannot be stored. The seeded
                    // value for row 12 is 25 days, or 600 hours, which fits.
                    b.Property<TimeSpan?>("Duration")
                        .HasColumnType("time(6)");

                    // A required LONGBLOB. The seeds fill it with inline byte arrays that the
                    // model treats as opaque.
                    b.Property<byte[]>("Exercises")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    // Optional text; seeds set it on every row, but NULL is allowed.
                    b.Property<string>("Image")
                        .HasColumnType("longtext");

                    // A required text identifier with no unique constraint.
                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // uint? makes the foreign key nullable, which is what makes the
                    // PhysiotherapyDevice relationship optional. No seed row sets it, so seeded
                    // templates start with NULL here.
                    b.Property<uint?>("PhysiotherapyDeviceId")
                        .HasColumnType("int unsigned");

                    // Required; it must match a TrainingType.Id, and every seed row uses 4.
                    b.Property<uint>("TrainingTypeId")
                        .HasColumnType("int unsigned");

                    // A required BINARY(16) value with no index.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    // A plain int with no default or range check; every seed row uses 2.
                    b.Property<int>("VisibilityLevel")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Index for the optional device foreign key; rows with NULL are simply not
                    // matched by device lookups.
                    b.HasIndex("PhysiotherapyDeviceId");

                    // Index for the TrainingType foreign key and its cascade.
                    b.HasIndex("TrainingTypeId");

                    b.ToTable("TrainingTemplate");

                    // Twenty-three seed rows with ids 1 to 23. Only row 12 is archived, and only
                    // row 12 sets Duration; no row sets PhysiotherapyDeviceId. The Uuid arrays of
                    // rows 6 to 9 share their first fifteen bytes and differ only in the last one,
                    // so they are still distinct values.
                    b.HasData(
                        new
                        {
                            Id = 1u,
                            Archived = false,
                            DescriptionId = "cpm_emg_classic_ankle",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle.svg",
                            NameId = "cpm_emg_classic_ankle",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 208, 26, 79, 3, 99, 86, 142, 67, 183, 125, 160, 160, 96, 167, 157, 155 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 2u,
                            Archived = false,
                            DescriptionId = "cpm_ems_classic_ankle_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_ems_classic_ankle_synced.svg",
                            NameId = "cpm_ems_classic_ankle_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 83, 187, 80, 11, 188, 131, 97, 70, 172, 108, 250, 135, 212, 31, 129, 211 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 3u,
                            Archived = false,
                            DescriptionId = "cpm_classic_knee_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_classic_knee_synced.svg",
                            NameId = "cpm_classic_knee_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 214, 136, 243, 25, 254, 32, 11, 73, 169, 154, 11, 155, 168, 52, 34, 18 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 4u,
                            Archived = false,
                            DescriptionId = "cpm_classic_ankle_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 10, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 116, 105, 109, 101, 34, 93, 44, 10, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 93, 10, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_classic_ankle_synced.svg",
                            NameId = "cpm_classic_ankle_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 65, 60, 62, 43, 23, 219, 21, 78, 147, 136, 222, 212, 210, 216, 19, 105 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 5u,
                            Archived = false,
                            DescriptionId = "cpm_meisa",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 109, 101, 105, 115, 115, 97, 95, 116, 101, 115, 116, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_classic_knee.svg",
                            NameId = "cpm_meisa",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 35, 133, 167, 63, 205, 17, 8, 67, 135, 105, 192, 243, 14, 101, 246, 79 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 6u,
                            Archived = false,
                            DescriptionId = "cpm_ems_emg_classic_knee",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee.svg",
                            NameId = "cpm_ems_emg_classic_knee",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 161, 14, 36, 69, 68, 6, 150, 78, 177, 232, 138, 102, 248, 175, 17, 105 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 7u,
                            Archived = false,
                            DescriptionId = "cpm_ems_emg_classic_ankle",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle.svg",
                            NameId = "cpm_ems_emg_classic_ankle",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 161, 14, 36, 69, 68, 6, 150, 78, 177, 232, 138, 102, 248, 175, 17, 112 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 8u,
                            Archived = false,
                            DescriptionId = "cpm_ems_emg_classic_knee_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_knee_synced.svg",
                            NameId = "cpm_ems_emg_classic_knee_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 161, 14, 36, 69, 68, 6, 150, 78, 177, 232, 138, 102, 248, 175, 17, 113 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 9u,
                            Archived = false,
                            DescriptionId = "cpm_ems_emg_classic_ankle_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_ems_emg_classic_ankle_synced.svg",
                            NameId = "cpm_ems_emg_classic_ankle_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 161, 14, 36, 69, 68, 6, 150, 78, 177, 232, 138, 102, 248, 175, 17, 114 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 10u,
                            Archived = false,
                            DescriptionId = "cpm_classic_knee",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_classic_knee.svg",
                            NameId = "cpm_classic_knee",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 180, 180, 196, 74, 229, 254, 46, 77, 137, 45, 220, 97, 163, 115, 172, 79 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 11u,
                            Archived = false,
                            DescriptionId = "cpm_classic_ankle",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_classic_ankle.svg",
                            NameId = "cpm_classic_ankle",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 189, 215, 38, 84, 29, 42, 50, 67, 181, 164, 8, 117, 227, 140, 186, 111 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 12u,
                            Archived = true,
                            DescriptionId = "test_cam",
                            Duration = new TimeSpan(25, 0, 0, 0, 0),
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 116, 101, 115, 116, 95, 99, 97, 109, 95, 49, 95, 112, 104, 97, 115, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "https://storage.googleapis.com/exercise-icons/WelreNo_StellaBIO_SPORT_ytrzymalosc.png",
                            NameId = "test_cam",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 83, 252, 218, 94, 29, 156, 29, 70, 158, 33, 165, 211, 51, 157, 61, 111 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 13u,
                            Archived = false,
                            DescriptionId = "cpm_ems_classic_knee_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee_synced.svg",
                            NameId = "cpm_ems_classic_knee_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 59, 225, 81, 120, 120, 44, 153, 73, 128, 108, 167, 141, 250, 20, 82, 116 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 14u,
                            Archived = false,
                            DescriptionId = "cpm_ems_classic_knee",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_ems_classic_knee.svg",
                            NameId = "cpm_ems_classic_knee",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 120, 141, 177, 173, 250, 86, 78, 68, 175, 46, 14, 171, 18, 93, 129, 62 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 15u,
                            Archived = false,
                            DescriptionId = "cpm_emg_classic_knee",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee.svg",
                            NameId = "cpm_emg_classic_knee",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 83, 77, 101, 194, 148, 27, 190, 76, 149, 73, 254, 234, 213, 253, 12, 211 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 16u,
                            Archived = false,
                            DescriptionId = "cam_classic_concentric_knee (WIP)",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 107, 110, 101, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_classic_knee.svg",
                            NameId = "cam_classic_concentric_knee",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 55, 95, 168, 220, 136, 251, 29, 68, 138, 106, 61, 205, 165, 249, 4, 61 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 17u,
                            Archived = false,
                            DescriptionId = "cam_classic_concentric_ankle_synced (WIP)",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 99, 111, 110, 99, 101, 110, 116, 114, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 105, 109, 101, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_classic_ankle_synced.svg",
                            NameId = "cam_classic_concentric_ankle_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 16, 61, 209, 237, 200, 36, 61, 66, 158, 230, 229, 183, 116, 169, 141, 138 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 18u,
                            Archived = false,
                            DescriptionId = "cpm_emg_classic_ankle_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 97, 110, 107, 108, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_ankle_synced.svg",
                            NameId = "cpm_emg_classic_ankle_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 187, 255, 30, 247, 255, 192, 226, 77, 184, 183, 211, 234, 122, 180, 148, 92 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 19u,
                            Archived = false,
                            DescriptionId = "cpm_emg_classic_knee_synced",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 107, 110, 101, 101, 95, 115, 121, 110, 99, 101, 100, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 115, 105, 100, 114, 97, 45, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 101, 109, 103, 34, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/sidra-leg/cpm_emg_classic_knee_synced.svg",
                            NameId = "cpm_emg_classic_knee_synced",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 142, 24, 103, 254, 9, 92, 78, 71, 153, 83, 200, 172, 237, 29, 194, 235 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 20u,
                            Archived = false,
                            DescriptionId = "cpm_classic_meissa",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 116, 105, 109, 101, 34, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/meissa-ot/cpm_classic.svg",
                            NameId = "cpm_classic_meissa",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 231, 34, 202, 81, 251, 249, 248, 77, 156, 77, 105, 7, 133, 90, 32, 231 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 21u,
                            Archived = false,
                            DescriptionId = "cpm_emg_classic_meissa",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 103, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 34, 101, 109, 103, 34, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/meissa-ot/cpm_emg_classic.svg",
                            NameId = "cpm_emg_classic_meissa",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 193, 187, 239, 148, 3, 46, 159, 67, 174, 150, 223, 202, 38, 96, 198, 157 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 22u,
                            Archived = false,
                            DescriptionId = "cpm_ems_classic_meissa",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 112, 109, 95, 101, 109, 115, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 112, 109, 45, 101, 109, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 114, 101, 112, 101, 116, 105, 116, 105, 111, 110, 115, 34, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 34, 101, 109, 115, 34, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/meissa-ot/cpm_ems_classic.svg",
                            NameId = "cpm_ems_classic_meissa",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 83, 119, 24, 41, 79, 159, 238, 77, 154, 53, 96, 75, 24, 43, 40, 147 },
                            VisibilityLevel = 2
                        },
                        new
                        {
                            Id = 23u,
                            Archived = false,
                            DescriptionId = "cam_classic_meissa",
                            Exercises = new byte[] { 123, 10, 32, 32, 32, 32, 34, 48, 34, 58, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 112, 114, 111, 103, 114, 97, 109, 73, 100, 34, 58, 32, 34, 99, 97, 109, 95, 99, 108, 97, 115, 115, 105, 99, 95, 109, 101, 105, 115, 115, 97, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 99, 97, 109, 45, 105, 115, 111, 107, 105, 110, 101, 116, 105, 99, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 115, 101, 116, 116, 105, 110, 103, 115, 34, 58, 32, 91, 34, 116, 105, 109, 101, 34, 93, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 118, 105, 99, 101, 84, 121, 112, 101, 34, 58, 32, 34, 109, 101, 105, 115, 115, 97, 45, 111, 116, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 105, 109, 103, 85, 114, 108, 34, 58, 32, 34, 104, 116, 116, 112, 115, 58, 47, 47, 115, 116, 111, 114, 97, 103, 101, 46, 103, 111, 111, 103, 108, 101, 97, 112, 105, 115, 46, 99, 111, 109, 47, 101, 120, 101, 114, 99, 105, 115, 101, 45, 105, 99, 111, 110, 115, 47, 69, 71, 90, 79, 84, 101, 99, 104, 95, 83, 116, 101, 108, 108, 97, 66, 73, 79, 95, 69, 77, 71, 95, 98, 105, 111, 102, 101, 101, 100, 98, 97, 99, 107, 46, 112, 110, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 100, 101, 102, 105, 110, 105, 116, 105, 111, 110, 79, 118, 101, 114, 114, 105, 100, 101, 34, 58, 32, 123, 125, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 70, 111, 114, 67, 104, 97, 110, 110, 101, 108, 34, 58, 32, 91, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 123, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 116, 121, 112, 101, 34, 58, 32, 34, 109, 117, 115, 99, 108, 101, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 114, 101, 103, 105, 111, 110, 73, 100, 34, 58, 32, 34, 108, 101, 103, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 109, 117, 115, 99, 108, 101, 73, 100, 34, 58, 32, 34, 113, 117, 97, 100, 114, 105, 99, 101, 112, 115, 70, 101, 109, 111, 114, 105, 115, 34, 44, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 34, 99, 104, 97, 110, 110, 101, 108, 70, 101, 97, 116, 117, 114, 101, 34, 58, 32, 91, 93, 10, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 32, 125, 10, 32, 32, 32, 32, 32, 32, 32, 32, 93, 10, 32, 32, 32, 32, 125, 10, 125 },
                            Image = "/assets/images/training-icons/meissa-ot/cam_classic.svg",
                            NameId = "cam_classic_meissa",
                            TrainingTypeId = 4u,
                            Uuid = new byte[] { 255, 104, 116, 10, 78, 39, 72, 78, 133, 232, 38, 86, 167, 98, 100, 219 },
                            VisibilityLevel = 2
                        });
                });

            // TrainingType is a seeded lookup of types that TrainingTemplate rows point to;
            // deleting a type deletes its templates.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingType", b =>
                {
                    // Generated on insert; the seeds fix ids 1 to 7.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required text identifier; the seeds use numbered values.
                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // A required 16-byte identifier, not indexed.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    // Id is the principal key for TrainingTemplate.TrainingTypeId.
                    b.HasKey("Id");

                    b.ToTable("TrainingType");

                    // Seven rows with ids 1 to 7. Every seeded TrainingTemplate references id 4,
                    // so deleting row 4 would cascade to all 23 seeded templates, then to their
                    // Training and TrainingExercise rows and their join rows.
                    b.HasData(
                        new
                        {
                            Id = 1u,
                            NameId = "training_type_1",
                            Uuid = new byte[] { 97, 255, 68, 247, 238, 251, 234, 79, 157, 20, 17, 142, 222, 73, 190, 125 }
                        },
                        new
                        {
                            Id = 2u,
                            NameId = "training_type_2",
                            Uuid = new byte[] { 44, 225, 127, 61, 39, 59, 81, 70, 143, 112, 70, 49, 28, 6, 133, 62 }
                        },
                        new
                        {
                            Id = 3u,
                            NameId = "training_type_3",
                            Uuid = new byte[] { 183, 72, 243, 230, 188, 124, 44, 78, 151, 88, 191, 74, 97, 45, 45, 119 }
                        },
                        new
                        {
                            Id = 4u,
                            NameId = "training_type_4",
                            Uuid = new byte[] { 15, 173, 41, 42, 15, 243, 208, 69, 139, 253, 244, 156, 143, 17, 101, 137 }
                        },
                        new
                        {
                            Id = 5u,
                            NameId = "training_type_5",
                            Uuid = new byte[] { 158, 15, 188, 123, 89, 234, 2, 65, 133, 52, 240, 82, 77, 77, 38, 119 }
                        },
                        new
                        {
                            Id = 6u,
                            NameId = "training_type_6",
                            Uuid = new byte[] { 125, 41, 247, 233, 155, 19, 147, 76, 165, 243, 214, 75, 198, 190, 66, 59 }
                        },
                        new
                        {
                            Id = 7u,
                            NameId = "training_type_7",
                            Uuid = new byte[] { 226, 204, 65, 92, 253, 178, 204, 65, 150, 209, 161, 63, 211, 185, 128, 173 }
                        });
                });

            // User holds account, profile and consent fields. Conversations, locks, UserFacility
            // links and UserIcd10 links all cascade from it.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.User", b =>
                {
                    // Generated on insert; referenced by many foreign keys across the model.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // Defaults to false in the database; a user inserted with false takes that
                    // default.
                    b.Property<bool>("Anonymous")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // Archived also defaults to false. The model does not link it to deletion; an
                    // archived user's rows stay in place.
                    b.Property<bool>("Archived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // A required creation timestamp with microsecond precision and no database
                    // default.
                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("datetime(6)");

                    // DateOnly? maps to date, so only the calendar day is kept, and NULL stands
                    // for no value.
                    b.Property<DateOnly?>("DateOfBirth")
                        .HasColumnType("date");

                    // Defaults to false, so acceptance is recorded only when the property is set
                    // true before saving.
                    b.Property<bool>("ElectroStimRiskAccepted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // Nullable and not indexed, so the database allows missing and duplicate
                    // addresses.
                    b.Property<string>("Email")
                        .HasColumnType("longtext");

                    // Defaults to false, so a user inserted without setting Enabled starts with
                    // the flag off.
                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // Required text; the database does not limit which values appear.
                    b.Property<string>("Gender")
                        .IsRequired()
                        .HasColumnType("longtext");

                    // Nullable text with no length or format constraint.
                    b.Property<string>("Language")
                        .HasColumnType("longtext");

                    // Defaults to false. The model does not tie this flag to the PermanentLock or
                    // TemporaryLock rows; the flag and those rows are stored independently.
                    b.Property<bool>("Locked")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // Nullable text.
                    b.Property<string>("Name")
                        .HasColumnType("longtext");

                    // Nullable, so a user row can exist without a hash; the column holds whatever
                    // string is written.
                    b.Property<string>("PasswordHash")
                        .HasColumnType("longtext");

                    // Nullable text with no format constraint.
                    b.Property<string>("PhoneNumber")
                        .HasColumnType("longtext");

                    // Nullable longtext.
                    b.Property<string>("Photo")
                        .HasColumnType("longtext");

                    // Defaults to false; like the other consent flags, it is written explicitly
                    // only when true.
                    b.Property<bool>("PrivacyPolicy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // Nullable text.
                    b.Property<string>("Surname")
                        .HasColumnType("longtext");

                    // Defaults to false in the database.
                    b.Property<bool>("TermsOfUse")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // Defaults to false. It is a per-user flag separate from
                    // Facility.RequireTwoFactorAuthentication; the model keeps no link between the
                    // two.
                    b.Property<bool>("TwoFactorAuthentication")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint(1)")
                        .HasDefaultValue(false);

                    // A required 16-byte identifier; no unique index guards it.
                    b.Property<byte[]>("Uuid")
                        .IsRequired()
                        .HasColumnType("BINARY(16)");

                    b.HasKey("Id");

                    b.ToTable("User");
                });

            // UserFacility links a User to a Facility under its own surrogate Id. Owner, Patient
            // and Specialist rows reference this Id, not the user or facility directly.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserFacility", b =>
                {
                    // Generated on insert; the three role tables point here.
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int unsigned");

                    // A required Facility reference.
                    b.Property<uint>("FacilityId")
                        .HasColumnType("int unsigned");

                    // A required User reference.
                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    // A surrogate key rather than a composite one, so the model does not stop the
                    // same user/facility pair from appearing in more than one row.
                    b.HasKey("Id");

                    // Index for facility-side lookups and the cascade from Facility.
                    b.HasIndex("FacilityId");

                    // Index for user-side lookups and the cascade from User.
                    b.HasIndex("UserId");

                    b.ToTable("UserFacility");
                });

            // UserIcd10 links users to Icd10 entries; its composite key allows each pair once.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserIcd10", b =>
                {
                    // Leading key column; must match a User.Id.
                    b.Property<uint>("UserId")
                        .HasColumnType("int unsigned");

                    // Must match an Icd10.Id.
                    b.Property<uint>("Icd10Id")
                        .HasColumnType("int unsigned");

                    // Inserting the same user/entry pair twice fails on this key.
                    b.HasKey("UserId", "Icd10Id");

                    // Icd10Id is second in the key, so it gets its own index for reverse lookups
                    // and the foreign-key check.
                    b.HasIndex("Icd10Id");

                    b.ToTable("UserIcd10");
                });

            // The second pass adds relationships. Both sides of BodyPartTrainingTemplate are
            // required and cascade, so removing a BodyPart or a TrainingTemplate removes the join
            // rows that name it.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPartTrainingTemplate", b =>
                {
                    // Names the reference navigation BodyPart here and the collection
                    // BodyPartTrainingTemplates on BodyPart. IsRequired keeps the foreign key NOT
                    // NULL, and Cascade makes the database delete these rows with their body part.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.BodyPart", "BodyPart")
                        .WithMany("BodyPartTrainingTemplates")
                        .HasForeignKey("BodyPartId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The template side mirrors the body-part side, with the collection on
                    // TrainingTemplate also named BodyPartTrainingTemplates.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("BodyPartTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers the reference navigations on the join entity so EF Core can
                    // populate each end; this adds nothing to the schema.
                    b.Navigation("BodyPart");

                    b.Navigation("TrainingTemplate");
                });

            // Both ends of the package join are required and cascade, so either principal's
            // deletion removes its join rows.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackageTrainingTemplate", b =>
                {
                    // The collection on ClassificationPackage is
                    // ClassificationPackageTrainingTemplates.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.ClassificationPackage", "ClassificationPackage")
                        .WithMany("ClassificationPackageTrainingTemplates")
                        .HasForeignKey("ClassificationPackageId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The collection on TrainingTemplate has the same name as on the package side.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("ClassificationPackageTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Navigation registration only; the schema is unaffected.
                    b.Navigation("ClassificationPackage");

                    b.Navigation("TrainingTemplate");
                });

            // Both user links cascade. Deleting a user removes every conversation where they are
            // the creator or the participant, and the messages in them. That gives two cascading
            // paths from User to Conversation, which MariaDB accepts.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Conversation", b =>
                {
                    // The inverse collection ConversationsAsCreator on User keeps this link apart
                    // from the participant link.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "ConversationCreator")
                        .WithMany("ConversationsAsCreator")
                        .HasForeignKey("ConversationCreatorId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A second link to the same principal type. Its own collection,
                    // ConversationsAsParticipant, is what lets EF Core tell the two relationships
                    // apart.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "ConversationParticipant")
                        .WithMany("ConversationsAsParticipant")
                        .HasForeignKey("ConversationParticipantId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The two reference navigations on Conversation, one for each user link.
                    b.Navigation("ConversationCreator");

                    b.Navigation("ConversationParticipant");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ConversationMessage", b =>
                {
                    // Messages depend on their conversation and are deleted with it; the inverse
                    // collection is ConversationMessages.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Conversation", "Conversation")
                        .WithMany("ConversationMessages")
                        .HasForeignKey("ConversationId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Conversation");
                });

            // The Icd10 join's relationships both cascade, like the other join tables.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10TrainingTemplate", b =>
                {
                    // HasForeignKey points this relationship at Icd10DiagnoseId instead of a
                    // conventional Icd10Id. The inverse collection on Icd10 is
                    // Icd10TrainingTemplates.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Icd10", "Icd10")
                        .WithMany("Icd10TrainingTemplates")
                        .HasForeignKey("Icd10DiagnoseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // On TrainingTemplate the matching collection is named
                    // Icd10DiagnoseTrainingTemplates, so the two ends use different names for the
                    // same rows.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("Icd10DiagnoseTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The reference navigations Icd10 and TrainingTemplate on the join entity.
                    b.Navigation("Icd10");

                    b.Navigation("TrainingTemplate");
                });

            // Owner depends on its UserFacility.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Owner", b =>
                {
                    // Deleting a UserFacility deletes its Owner rows. Deleting the User or
                    // Facility behind it reaches them too, through the cascade on UserFacility.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.UserFacility", "UserFacility")
                        .WithMany("Owners")
                        .HasForeignKey("UserFacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserFacility");
                });

            // Patient depends on its UserFacility.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Patient", b =>
                {
                    // When a UserFacility goes, its patients go. From there the cascade continues
                    // into comments, lead-specialist links, favorites, interactions and trainings,
                    // and on into TrainingExercise.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.UserFacility", "UserFacility")
                        .WithMany("Patients")
                        .HasForeignKey("UserFacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserFacility");
                });

            // Comments cascade from their patient.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientComment", b =>
                {
                    // The inverse collection on Patient is PatientComments.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientComments")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Patient");
                });

            // Both ends of a lead-specialist link are required and cascade.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientLeadSpecialist", b =>
                {
                    // The lead is a Specialist row; the inverse collection on Specialist is
                    // PatientLeadSpecialists.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "LeadSpecialist")
                        .WithMany("PatientLeadSpecialists")
                        .HasForeignKey("LeadSpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The patient side uses a collection with the same name,
                    // PatientLeadSpecialists, on Patient.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientLeadSpecialists")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The reference navigations LeadSpecialist and Patient on the link entity.
                    b.Navigation("LeadSpecialist");

                    b.Navigation("Patient");
                });

            // Three cascading relationships, so a favorite row disappears when its patient, its
            // specialist or its template is deleted.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistFavoriteTrainingTemplate", b =>
                {
                    // The collection on Patient is PatientSpecialistFavoriteTrainingTemplates.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientSpecialistFavoriteTrainingTemplates")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The same collection name is used on Specialist.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "Specialist")
                        .WithMany("PatientSpecialistFavoriteTrainingTemplates")
                        .HasForeignKey("SpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The same collection name again on TrainingTemplate.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany("PatientSpecialistFavoriteTrainingTemplates")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The three reference navigations of the triple.
                    b.Navigation("Patient");

                    b.Navigation("Specialist");

                    b.Navigation("TrainingTemplate");
                });

            // Interactions depend on both their patient and their specialist.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistInteraction", b =>
                {
                    // Deleting the patient deletes its interactions; the collection is
                    // PatientSpecialistInteractions.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("PatientSpecialistInteractions")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting the specialist deletes them as well, through the Specialist
                    // collection of the same name.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "Specialist")
                        .WithMany("PatientSpecialistInteractions")
                        .HasForeignKey("SpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Patient");

                    b.Navigation("Specialist");
                });

            // Permanent locks cascade from their user.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PermanentLock", b =>
                {
                    // The inverse collection on User is PermanentLocks.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("PermanentLocks")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // Devices cascade from their facility.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", b =>
                {
                    // The inverse collection on Facility is PhysiotherapyDevices.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Facility", "Facility")
                        .WithMany("PhysiotherapyDevices")
                        .HasForeignKey("FacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Facility");
                });

            // Specialist and Patient can descend from the same UserFacility. Deleting one
            // UserFacility can therefore reach Training rows along two cascade paths, one through
            // Patient and one through Specialist.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Specialist", b =>
                {
                    // The inverse collection on UserFacility is Specialists.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.UserFacility", "UserFacility")
                        .WithMany("Specialists")
                        .HasForeignKey("UserFacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("UserFacility");
                });

            // Temporary locks cascade from their user.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TemporaryLock", b =>
                {
                    // The inverse collection on User is TemporaryLocks.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("TemporaryLocks")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("User");
                });

            // Training has three required, cascading parents: a patient, a specialist and a
            // template.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Training", b =>
                {
                    // The inverse collection on Patient is Trainings.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Patient", "Patient")
                        .WithMany("Trainings")
                        .HasForeignKey("PatientId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The inverse collection on Specialist is also Trainings.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "Specialist")
                        .WithMany("Trainings")
                        .HasForeignKey("SpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // WithMany() with no name: TrainingTemplate has no collection of its
                    // trainings, yet deleting a template still deletes the trainings that use it.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", "TrainingTemplate")
                        .WithMany()
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers the three reference navigations on Training.
                    b.Navigation("Patient");

                    b.Navigation("Specialist");

                    b.Navigation("TrainingTemplate");
                });

            // Exercise rows cascade from their training.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingExercise", b =>
                {
                    // The inverse collection on Training is ExercisesData, not a name derived from
                    // the entity.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Training", "Training")
                        .WithMany("ExercisesData")
                        .HasForeignKey("TrainingId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Training");
                });

            // TrainingTemplate has one optional and one required parent.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", b =>
                {
                    // Without IsRequired or OnDelete, this link is optional and takes EF Core's
                    // default for optional relationships, ClientSetNull. The database does not
                    // cascade, and EF Core sets PhysiotherapyDeviceId to null on templates it is
                    // tracking when their device is deleted. WithMany() leaves PhysiotherapyDevice
                    // without a collection.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", "PhysiotherapyDevice")
                        .WithMany()
                        .HasForeignKey("PhysiotherapyDeviceId");

                    // Required and cascading: deleting a TrainingType deletes its templates, and
                    // through them their trainings and join rows.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.TrainingType", "TrainingType")
                        .WithMany("TrainingTemplates")
                        .HasForeignKey("TrainingTypeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The reference navigations PhysiotherapyDevice and TrainingType on the
                    // template.
                    b.Navigation("PhysiotherapyDevice");

                    b.Navigation("TrainingType");
                });

            // Two required cascades: a UserFacility row goes when either its Facility or its User
            // goes, and the Owner, Patient and Specialist rows under it follow.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserFacility", b =>
                {
                    // The inverse collection on Facility is UserFacilities.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Facility", "Facility")
                        .WithMany("UserFacilities")
                        .HasForeignKey("FacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The inverse collection on User is UserFacilities.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("UserFacilities")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Both reference navigations on UserFacility.
                    b.Navigation("Facility");

                    b.Navigation("User");
                });

            // Both ends of UserIcd10 are required and cascade.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserIcd10", b =>
                {
                    // The inverse collection on Icd10 is named UserIcd10, the same as the entity.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Icd10", "Icd10")
                        .WithMany("UserIcd10")
                        .HasForeignKey("Icd10Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // User also names its collection UserIcd10.
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.User", "User")
                        .WithMany("UserIcd10")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Reference navigations on the link entity.
                    b.Navigation("Icd10");

                    b.Navigation("User");
                });

            // The third pass registers collection navigations on principal entities, matching the
            // names given in WithMany above. These add nothing to the schema; they tell EF Core
            // which properties to fill when loading related rows.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPart", b =>
                {
                    b.Navigation("BodyPartTrainingTemplates");
                });

            // The package's join collection, filled with the rows that link it to templates.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackage", b =>
                {
                    b.Navigation("ClassificationPackageTrainingTemplates");
                });

            // A conversation's messages.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Conversation", b =>
                {
                    b.Navigation("ConversationMessages");
                });

            // A facility exposes both its devices and its user links.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Facility", b =>
                {
                    // Devices whose FacilityId matches this facility.
                    b.Navigation("PhysiotherapyDevices");

                    // UserFacility rows whose FacilityId matches.
                    b.Navigation("UserFacilities");
                });

            // Icd10 exposes its template links and its user links.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10", b =>
                {
                    b.Navigation("Icd10TrainingTemplates");

                    // UserIcd10 rows that name this entry.
                    b.Navigation("UserIcd10");
                });

            // Patient exposes five collections, matching the five relationships that cascade from
            // it.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Patient", b =>
                {
                    b.Navigation("PatientComments");

                    b.Navigation("PatientLeadSpecialists");

                    b.Navigation("PatientSpecialistFavoriteTrainingTemplates");

                    b.Navigation("PatientSpecialistInteractions");

                    // Trainings of the patient, from Training.PatientId.
                    b.Navigation("Trainings");
                });

            // Specialist exposes four collections; it has no comment collection, since comments
            // depend only on Patient.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Specialist", b =>
                {
                    b.Navigation("PatientLeadSpecialists");

                    b.Navigation("PatientSpecialistFavoriteTrainingTemplates");

                    b.Navigation("PatientSpecialistInteractions");

                    // Trainings led by this specialist, from Training.SpecialistId.
                    b.Navigation("Trainings");
                });

            // A training's exercise rows.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Training", b =>
                {
                    b.Navigation("ExercisesData");
                });

            // Four join collections. There is no Trainings collection, because the Training
            // relationship uses WithMany() without a name.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", b =>
                {
                    b.Navigation("BodyPartTrainingTemplates");

                    b.Navigation("ClassificationPackageTrainingTemplates");

                    // Uses the Icd10Diagnose spelling, unlike the Icd10TrainingTemplates
                    // collection on Icd10.
                    b.Navigation("Icd10DiagnoseTrainingTemplates");

                    b.Navigation("PatientSpecialistFavoriteTrainingTemplates");
                });

            // Templates of this type; deleting the type cascades to them.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingType", b =>
                {
                    b.Navigation("TrainingTemplates");
                });

            // User exposes six collections, one for each relationship that names an inverse on
            // User.
            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.User", b =>
                {
                    b.Navigation("ConversationsAsCreator");

                    // Filled from Conversation.ConversationParticipantId, separately from the
                    // creator collection.
                    b.Navigation("ConversationsAsParticipant");

                    b.Navigation("PermanentLocks");

                    b.Navigation("TemporaryLocks");

                    // A user's links to facilities, through which its owner, patient and
                    // specialist rows are reached.
                    b.Navigation("UserFacilities");

                    b.Navigation("UserIcd10");
                });

            // UserFacility exposes the three tables that reference it.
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
