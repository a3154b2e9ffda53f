using System;
using WelreNo.CyleZo.API.Entities;
using WelreNo.CyleZo.API.Entities.Converters;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "7.0.12");

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPart", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("DescriptionId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("BodyPart", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1u,
                            DescriptionId = "",
                            NameId = "head",
                            Uuid = new Guid("390724d8-825f-4c6e-b727-e68a650d37e4")
                        },
                        new
                        {
                            Id = 2u,
                            DescriptionId = "",
                            NameId = "back_muscles",
                            Uuid = new Guid("5e1da11b-c1cf-477b-a0c8-eabd1103b6c5")
                        },
                        new
                        {
                            Id = 3u,
                            DescriptionId = "",
                            NameId = "abdominal_muscles",
                            Uuid = new Guid("65ec68bf-9ba0-4db4-8eff-0eadca1dd929")
                        },
                        new
                        {
                            Id = 4u,
                            DescriptionId = "",
                            NameId = "upper_body",
                            Uuid = new Guid("6f7c341e-88f9-4032-b094-41ebd2353dd8")
                        },
                        new
                        {
                            Id = 5u,
                            DescriptionId = "",
                            NameId = "lower_body",
                            Uuid = new Guid("76763c54-add7-4128-82ab-a5b84dd5f863")
                        },
                        new
                        {
                            Id = 6u,
                            DescriptionId = "",
                            NameId = "leg",
                            Uuid = new Guid("af803a94-856d-47d0-859b-729dda97d901")
                        },
                        new
                        {
                            Id = 7u,
                            DescriptionId = "",
                            NameId = "arm",
                            Uuid = new Guid("fb38533d-d3f2-4f16-ab36-8b01dfa378b6")
                        });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.BodyPartTrainingTemplate", b =>
                {
                    b.Property<uint>("BodyPartId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("INTEGER");

                    b.HasKey("BodyPartId", "TrainingTemplateId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("BodyPartTrainingTemplate", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackage", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("ClassificationPackage", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1u,
                            NameId = "pain",
                            Uuid = new Guid("08e397a5-b59c-4bca-8f8d-2059597e7491")
                        },
                        new
                        {
                            Id = 2u,
                            NameId = "pelvic",
                            Uuid = new Guid("1440588d-4632-430c-9680-a11a0ecb630e")
                        },
                        new
                        {
                            Id = 3u,
                            NameId = "test",
                            Uuid = new Guid("6fa6b95b-f8aa-4262-9e30-139160b4636e")
                        },
                        new
                        {
                            Id = 4u,
                            NameId = "sport",
                            Uuid = new Guid("aea4aa6f-0416-456c-a5bd-683277308c60")
                        },
                        new
                        {
                            Id = 5u,
                            NameId = "ortho",
                            Uuid = new Guid("d3adccd9-7bb8-422d-a7f2-9fc43954c42a")
                        },
                        new
                        {
                            Id = 6u,
                            NameId = "neuro",
                            Uuid = new Guid("d451a309-7838-40a3-b99a-ea8d37f5d615")
                        });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ClassificationPackageTrainingTemplate", b =>
                {
                    b.Property<uint>("ClassificationPackageId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("INTEGER");

                    b.HasKey("ClassificationPackageId", "TrainingTemplateId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("ClassificationPackageTrainingTemplate", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Conversation", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<uint>("ConversationCreatorId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("ConversationParticipantId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("ConversationCreatorId");

                    b.HasIndex("ConversationParticipantId");

                    b.ToTable("Conversation", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.ConversationMessage", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<uint>("ConversationId")
                        .HasColumnType("INTEGER");

                    b.Property<byte[]>("MessageData")
                        .IsRequired()
                        .HasColumnType("BLOB");

                    b.Property<int>("MessageType")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Seen")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.HasKey("Id");

                    b.HasIndex("ConversationId");

                    b.ToTable("ConversationMessage", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Facility", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("TEXT");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<bool>("RequireTwoFactorAuthentication")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Facility", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Icd10", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1u,
                            NameId = "icd_10_diagnose_1",
                            Uuid = new Guid("0d73db92-cda9-4bc0-bb4c-d210c316a753")
                        },
                        new
                        {
                            Id = 2u,
                            NameId = "icd_10_diagnose_2",
                            Uuid = new Guid("7c5ac13b-89b5-4df1-a8be-61a4d427565b")
                        },
                        new
                        {
                            Id = 3u,
                            NameId = "icd_10_diagnose_3",
                            Uuid = new Guid("2d9b0ebe-a9da-4bd9-a26a-1d6132e9e473")
                        },
                        new
                        {
                            Id = 4u,
                            NameId = "icd_10_diagnose_4",
                            Uuid = new Guid("46ba0bae-8cda-425a-ace1-b6c009a2c261")
                        },
                        new
                        {
                            Id = 5u,
                            NameId = "icd_10_diagnose_5",
                            Uuid = new Guid("9e3dddf3-75dc-4da7-ab0b-7e2e282d4ef9")
                        },
                        new
                        {
                            Id = 6u,
                            NameId = "icd_10_diagnose_6",
                            Uuid = new Guid("f63ef0dc-71ae-4a4a-9f5c-1094a319b8c1")
                        },
                        new
                        {
                            Id = 7u,
                            NameId = "icd_10_diagnose_7",
                            Uuid = new Guid("ebbf98d2-13da-4912-8743-167c97e2e23a")
                        });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Icd10TrainingTemplate", b =>
                {
                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("Icd10DiagnoseId")
                        .HasColumnType("INTEGER");

                    b.HasKey("TrainingTemplateId", "Icd10DiagnoseId");

                    b.HasIndex("Icd10DiagnoseId");

                    b.ToTable("Icd10TrainingTemplate", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Owner", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("UserFacilityId");

                    b.ToTable("Owner", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Patient", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<byte[]>("AdditionalData")
                        .HasColumnType("LONGBLOB");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<string>("GoalOfPhysiotherapy")
                        .HasColumnType("TEXT");

                    b.Property<string>("PatientType")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("UserFacilityId");

                    b.ToTable("Patient", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientComment", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Comment")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("TEXT");

                    b.Property<uint>("PatientId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("PatientId");

                    b.ToTable("PatientComment", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientLeadSpecialist", b =>
                {
                    b.Property<uint>("PatientId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("LeadSpecialistId")
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.HasKey("PatientId", "LeadSpecialistId");

                    b.HasIndex("LeadSpecialistId");

                    b.ToTable("PatientLeadSpecialist", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistFavoriteTrainingTemplate", b =>
                {
                    b.Property<uint>("PatientId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("SpecialistId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("INTEGER");

                    b.HasKey("PatientId", "SpecialistId", "TrainingTemplateId");

                    b.HasIndex("SpecialistId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("PatientSpecialistFavoriteTrainingTemplate", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PatientSpecialistInteraction", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<uint>("PatientId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("SpecialistId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("PatientId");

                    b.HasIndex("SpecialistId");

                    b.ToTable("PatientSpecialistInteraction", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PermanentLock", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("IsActive")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("PermanentLock", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("DeviceName")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<uint>("FacilityId")
                        .HasColumnType("INTEGER");

                    b.Property<string>("MacAddress")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("FacilityId");

                    b.ToTable("PhysiotherapyDevice", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Specialist", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Description")
                        .HasColumnType("TEXT");

                    b.Property<uint>("UserFacilityId")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("UserFacilityId");

                    b.ToTable("Specialist", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TemporaryLock", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<DateTimeOffset>("LockExpired")
                        .HasColumnType("TEXT");

                    b.Property<uint>("LoginFailedAttempts")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("TemporaryLock", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Token", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<byte[]>("TokenData")
                        .IsRequired()
                        .HasColumnType("BLOB");

                    b.Property<Guid>("TokenUuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("Token", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.Training", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("TEXT");

                    b.Property<DateTimeOffset?>("EndTime")
                        .HasColumnType("TEXT");

                    b.Property<uint>("PatientId")
                        .HasColumnType("INTEGER");

                    b.Property<DateTimeOffset?>("ScheduledDate")
                        .HasColumnType("TEXT");

                    b.Property<uint>("SpecialistId")
                        .HasColumnType("INTEGER");

                    b.Property<DateTimeOffset?>("StartTime")
                        .HasColumnType("TEXT");

                    b.Property<int>("TrainingResult")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("TrainingTemplateId")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("PatientId");

                    b.HasIndex("SpecialistId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("Training", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingExercise", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<byte[]>("Data")
                        .IsRequired()
                        .HasColumnType("LONGBLOB");

                    b.Property<uint>("TrainingId")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("TrainingId");

                    b.ToTable("TrainingExercise", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingTemplate", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Archived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<string>("DescriptionId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<TimeSpan?>("Duration")
                        .HasColumnType("TEXT");

                    b.Property<byte[]>("Exercises")
                        .IsRequired()
                        .HasColumnType("BLOB");

                    b.Property<string>("Image")
                        .HasColumnType("TEXT");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<uint?>("PhysiotherapyDeviceId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("TrainingTypeId")
                        .HasColumnType("INTEGER");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.Property<int>("VisibilityLevel")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("PhysiotherapyDeviceId");

                    b.HasIndex("TrainingTypeId");

                    b.ToTable("TrainingTemplate", (string)null);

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
                            Uuid = new Guid("034f1ad0-5663-438e-b77d-a0a060a79d9b"),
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
                            Uuid = new Guid("0b50bb53-83bc-4661-ac6c-fa87d41f81d3"),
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
                            Uuid = new Guid("19f388d6-20fe-490b-a99a-0b9ba8342212"),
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
                            Uuid = new Guid("2b3e3c41-db17-4e15-9388-ded4d2d81369"),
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
                            Uuid = new Guid("3fa78523-11cd-4308-8769-c0f30e65f64f"),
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
                            Uuid = new Guid("45240ea1-0644-4e96-b1e8-8a66f8af1169"),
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
                            Uuid = new Guid("45240ea1-0644-4e96-b1e8-8a66f8af1170"),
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
                            Uuid = new Guid("45240ea1-0644-4e96-b1e8-8a66f8af1171"),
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
                            Uuid = new Guid("45240ea1-0644-4e96-b1e8-8a66f8af1172"),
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
                            Uuid = new Guid("4ac4b4b4-fee5-4d2e-892d-dc61a373ac4f"),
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
                            Uuid = new Guid("5426d7bd-2a1d-4332-b5a4-0875e38cba6f"),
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
                            Uuid = new Guid("5edafc53-9c1d-461d-9e21-a5d3339d3d6f"),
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
                            Uuid = new Guid("7851e13b-2c78-4999-806c-a78dfa145274"),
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
                            Uuid = new Guid("adb18d78-56fa-444e-af2e-0eab125d813e"),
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
                            Uuid = new Guid("c2654d53-1b94-4cbe-9549-feead5fd0cd3"),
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
                            Uuid = new Guid("dca85f37-fb88-441d-8a6a-3dcda5f9043d"),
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
                            Uuid = new Guid("edd13d10-24c8-423d-9ee6-e5b774a98d8a"),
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
                            Uuid = new Guid("f71effbb-c0ff-4de2-b8b7-d3ea7ab4945c"),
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
                            Uuid = new Guid("fe67188e-5c09-474e-9953-c8aced1dc2eb"),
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
                            Uuid = new Guid("51ca22e7-f9fb-4df8-9c4d-6907855a20e7"),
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
                            Uuid = new Guid("94efbbc1-2e03-439f-ae96-dfca2660c69d"),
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
                            Uuid = new Guid("29187753-9f4f-4dee-9a35-604b182b2893"),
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
                            Uuid = new Guid("0a7468ff-274e-4e48-85e8-2656a76264db"),
                            VisibilityLevel = 2
                        });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.TrainingType", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<string>("NameId")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("TrainingType", (string)null);

                    b.HasData(
                        new
                        {
                            Id = 1u,
                            NameId = "training_type_1",
                            Uuid = new Guid("f744ff61-fbee-4fea-9d14-118ede49be7d")
                        },
                        new
                        {
                            Id = 2u,
                            NameId = "training_type_2",
                            Uuid = new Guid("3d7fe12c-3b27-4651-8f70-46311c06853e")
                        },
                        new
                        {
                            Id = 3u,
                            NameId = "training_type_3",
                            Uuid = new Guid("e6f348b7-7cbc-4e2c-9758-bf4a612d2d77")
                        },
                        new
                        {
                            Id = 4u,
                            NameId = "training_type_4",
                            Uuid = new Guid("2a29ad0f-f30f-45d0-8bfd-f49c8f116589")
                        },
                        new
                        {
                            Id = 5u,
                            NameId = "training_type_5",
                            Uuid = new Guid("7bbc0f9e-ea59-4102-8534-f0524d4d2677")
                        },
                        new
                        {
                            Id = 6u,
                            NameId = "training_type_6",
                            Uuid = new Guid("e9f7297d-139b-4c93-a5f3-d64bc6be423b")
                        },
                        new
                        {
                            Id = 7u,
                            NameId = "training_type_7",
                            Uuid = new Guid("5c41cce2-b2fd-41cc-96d1-a13fd3b980ad")
                        });
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.User", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<bool>("Anonymous")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<bool>("Archived")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<DateTimeOffset>("CreationDate")
                        .HasColumnType("TEXT");

                    b.Property<DateOnly?>("DateOfBirth")
                        .HasColumnType("TEXT");

                    b.Property<bool>("ElectroStimRiskAccepted")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<string>("Email")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Enabled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<string>("Gender")
                        .IsRequired()
                        .HasColumnType("TEXT");

                    b.Property<string>("Language")
                        .HasColumnType("TEXT");

                    b.Property<bool>("Locked")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .HasColumnType("TEXT");

                    b.Property<string>("PasswordHash")
                        .HasColumnType("TEXT");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("TEXT");

                    b.Property<string>("Photo")
                        .HasColumnType("TEXT");

                    b.Property<bool>("PrivacyPolicy")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<string>("Surname")
                        .HasColumnType("TEXT");

                    b.Property<bool>("TermsOfUse")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<bool>("TwoFactorAuthentication")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER")
                        .HasDefaultValue(false);

                    b.Property<Guid>("Uuid")
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("User", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserFacility", b =>
                {
                    b.Property<uint>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("INTEGER");

                    b.Property<uint>("FacilityId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("UserId")
                        .HasColumnType("INTEGER");

                    b.HasKey("Id");

                    b.HasIndex("FacilityId");

                    b.HasIndex("UserId");

                    b.ToTable("UserFacility", (string)null);
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Models.UserIcd10", b =>
                {
                    b.Property<uint>("UserId")
                        .HasColumnType("INTEGER");

                    b.Property<uint>("Icd10Id")
                        .HasColumnType("INTEGER");

                    b.HasKey("UserId", "Icd10Id");

                    b.HasIndex("Icd10Id");

                    b.ToTable("UserIcd10", (string)null);
                });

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

                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Specialist", "Specialist")
                        .WithMany("Trainings")
                        .HasForeignKey("SpecialistId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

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
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.PhysiotherapyDevice", "PhysiotherapyDevice")
                        .WithMany()
                        .HasForeignKey("PhysiotherapyDeviceId");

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
                    b.HasOne("WelreNo.CyleZo.API.Entities.Models.Facility", "Facility")
                        .WithMany("UserFacilities")
                        .HasForeignKey("FacilityId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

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
