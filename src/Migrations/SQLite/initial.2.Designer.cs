#pragma warning disable CS1591

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using WelreNo.CyleZo.API.Entities;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    [DbContext(typeof(SqLiteDbContext))]
    [Migration("20231103144027_initial")]
    partial class initial
    {

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder.HasAnnotation("ProductVersion", "8.0.0");

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.BodyPart", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT")
                        .UseCollation("NOCASE");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsArchived")
                        .HasColumnType("INTEGER");

                    b.Property<int>("SortOrder")
                        .HasColumnType("integer");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.HasIndex("Code")
                        .IsUnique();

                    b.HasIndex("SortOrder")
                        .IsUnique();

                    b.ToTable("BodyPart");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.BodyPartTrainingTemplate", b =>
                {
                    b.Property<int>("BodyPartId")
                        .HasColumnType("integer");

                    b.Property<int>("TrainingTemplateId")
                        .HasColumnType("integer");

                    b.HasKey("BodyPartId", "TrainingTemplateId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("BodyPartTrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.ClassificationPackage", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsArchived")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("TEXT");

                    b.HasKey("Id");

                    b.ToTable("ClassificationPackage");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.ClassificationPackageTrainingTemplate", b =>
                {
                    b.Property<int>("ClassificationPackageId")
                        .HasColumnType("integer");

                    b.Property<int>("TrainingTemplateId")
                        .HasColumnType("integer");

                    b.HasKey("ClassificationPackageId", "TrainingTemplateId");

                    b.HasIndex("TrainingTemplateId");

                    b.ToTable("ClassificationPackageTrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Icd10", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("integer");

                    b.Property<string>("Code")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("TEXT")
                        .UseCollation("NOCASE");

                    b.Property<string>("Comment")
                        .HasColumnType("TEXT");

                    b.Property<bool>("IsArchived")
                        .HasColumnType("INTEGER");

                    b.Property<string>("Label")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("TEXT");

                    b.Property<int>("SortOrder")
                        .HasColumnType("integer");

                    b.HasKey("Id");

                    b.HasIndex("Code")
                        .IsUnique();

                    b.ToTable("Icd10");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Icd10TrainingTemplate", b =>
                {
                    b.Property<int>("TrainingTemplateId")
                        .HasColumnType("integer");

                    b.Property<int>("Icd10DiagnoseId")
                        .HasColumnType("integer");

                    b.HasKey("TrainingTemplateId", "Icd10DiagnoseId");

                    b.HasIndex("Icd10DiagnoseId");

                    b.ToTable("Icd10TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.UserIcd10", b =>
                {
                    b.Property<int>("UserId")
                        .HasColumnType("integer");

                    b.Property<int>("Icd10Id")
                        .HasColumnType("integer");

                    b.HasKey("UserId", "Icd10Id");

                    b.HasIndex("Icd10Id");

                    b.ToTable("UserIcd10");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.BodyPartTrainingTemplate", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.BodyPart", "BodyPart")
                        .WithMany("BodyPartTrainingTemplates")
                        .HasForeignKey("BodyPartId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.TrainingTemplate", "TrainingTemplate")
                        .WithMany("BodyPartsLink")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("BodyPart");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.ClassificationPackageTrainingTemplate", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.ClassificationPackage", "ClassificationPackage")
                        .WithMany("TrainingTemplateClassificationPackages")
                        .HasForeignKey("ClassificationPackageId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.TrainingTemplate", "TrainingTemplate")
                        .WithMany("TrainingTemplateClassificationPackages")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ClassificationPackage");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Icd10TrainingTemplate", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Icd10", "Icd10Diagnose")
                        .WithMany("Icd10TrainingTemplates")
                        .HasForeignKey("Icd10DiagnoseId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.TrainingTemplate", "TrainingTemplate")
                        .WithMany("IcdLink")
                        .HasForeignKey("TrainingTemplateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Icd10Diagnose");

                    b.Navigation("TrainingTemplate");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.UserIcd10", b =>
                {
                    b.HasOne("WelreNo.CyleZo.API.Entities.Icd10", "Icd10")
                        .WithMany()
                        .HasForeignKey("Icd10Id")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("WelreNo.CyleZo.API.Entities.User", null)
                        .WithMany("UserIcd10Link")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Icd10");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.BodyPart", b =>
                {
                    b.Navigation("BodyPartTrainingTemplates");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.ClassificationPackage", b =>
                {
                    b.Navigation("TrainingTemplateClassificationPackages");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.Icd10", b =>
                {
                    b.Navigation("Icd10TrainingTemplates");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.TrainingTemplate", b =>
                {
                    b.Navigation("BodyPartsLink");

                    b.Navigation("IcdLink");

                    b.Navigation("TrainingTemplateClassificationPackages");
                });

            modelBuilder.Entity("WelreNo.CyleZo.API.Entities.User", b =>
                {
                    b.Navigation("UserIcd10Link");
                });
#pragma warning restore 612, 618
        }
    }
}
