/*
 * Builds the first SQLite schema for SqLiteDbContext as an EF Core migration. Up creates
 * twenty-three tables, seeds one PATIENT row and adds three indexes, and Down drops the same
 * twenty-three tables. EF Core runs Up when the database is migrated forward to this migration and
 * Down when it is reverted past it, and records each applied migration in its history table. Most
 * tables hold per-patient values keyed by PATIENT_ID, often together with DATE, while DIAGNOSIS,
 * DOCTOR, MEASURE_TYPES and TORRERIA_LAB_INDEX are lookups. Only PATIENT_DIAGNOSIS_RESTORED
 * declares foreign keys, so it is created after, and dropped before, DOCTOR, DIAGNOSIS and
 * PATIENT. Every column is NOT NULL except SIGN in AGAMOS and REAMS.
 */
#nullable disable

using System;
using WelreNo.CyleZo.API.Entities;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace WelreNo.CyleZo.API.Migrations.SQLite
{
    [DbContext(typeof(SqLiteDbContext))]
    [Migration("20231103144027_initial")]
    public partial class initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Holds one AGAMOS value per patient and timestamp, together with its fitted EWMA and
            // ASYM curves, three means and their validity flags. The SQLite provider writes
            // DateTime as TEXT, so two readings that differ only in seconds or fractions of a
            // second are separate keys. SIGN is the only nullable column, and every statistic is
            // NOT NULL, so an insert must supply all of them. LINEARIZED and the *_VALID columns
            // are plain integers with no CHECK constraint limiting their range.
            migrationBuilder.CreateTable(
                name: "AGAMOS",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    AGAMOS = table.Column<int>(type: "INTEGER", nullable: false),
                    SIGN = table.Column<byte[]>(type: "BLOB", nullable: true),
                    EWMA_LINEAR = table.Column<double>(type: "REAL", nullable: false),
                    EWMA_QUADRATIC = table.Column<double>(type: "REAL", nullable: false),
                    EWMA_CUBIC = table.Column<double>(type: "REAL", nullable: false),
                    ASYM_LINEAR = table.Column<double>(type: "REAL", nullable: false),
                    ASYM_QUADRATIC = table.Column<double>(type: "REAL", nullable: false),
                    ASYM_CUBIC = table.Column<double>(type: "REAL", nullable: false),
                    HARMONIC_MEAN = table.Column<double>(type: "REAL", nullable: false),
                    GEOMETRIC_MEAN = table.Column<double>(type: "REAL", nullable: false),
                    ARITHMETIC_MEAN = table.Column<double>(type: "REAL", nullable: false),
                    LINEARIZED = table.Column<int>(type: "INTEGER", nullable: false),
                    LINEAR_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    QUADRATIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    CUBIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    HARMONIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    GEOMETRIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    ARITHMETIC_VALID = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The composite key lists PATIENT_ID before DATE, so its backing index serves
                    // lookups by patient alone as well as by patient and date.
                    table.PrimaryKey("PK_AGAMOS", x => new { x.PATIENT_ID, x.DATE });
                });

            // Stores REAL values plus a required CREATINE text column for a patient. No foreign
            // key ties PATIENT_ID to PATIENT, so a row can exist for an id with no patient and
            // stays in place when that patient is deleted.
            migrationBuilder.CreateTable(
                name: "BSMXREF",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    CREATINE = table.Column<string>(type: "TEXT", nullable: false),
                    BSM_TC = table.Column<double>(type: "REAL", nullable: false),
                    HTC_SP = table.Column<double>(type: "REAL", nullable: false),
                    HTC = table.Column<double>(type: "REAL", nullable: false),
                    RBC_D = table.Column<double>(type: "REAL", nullable: false),
                    HGB = table.Column<double>(type: "REAL", nullable: false),
                    PLT = table.Column<double>(type: "REAL", nullable: false),
                    WBC_AN = table.Column<double>(type: "REAL", nullable: false),
                    WBC_D = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    // The key is PATIENT_ID alone, so a second insert for the same patient fails,
                    // and later values for that patient must overwrite the existing row.
                    table.PrimaryKey("PK_BSMXREF", x => x.PATIENT_ID);
                });

            // FISHMAN is mapped as bool but stored as INTEGER, so raw SQL sees it as 0 or 1. The
            // other value columns are plain integers.
            migrationBuilder.CreateTable(
                name: "CTGXREF2",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DONES = table.Column<int>(type: "INTEGER", nullable: false),
                    DAILY_AMINO_ACID_UPTAKE = table.Column<int>(type: "INTEGER", nullable: false),
                    UREA_PRODUCTION = table.Column<int>(type: "INTEGER", nullable: false),
                    ORNITHINE = table.Column<int>(type: "INTEGER", nullable: false),
                    FISHMAN = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The pair (PATIENT_ID, DONES) must be unique, so DONES separates several rows
                    // for one patient. For example, rows (7, 1) and (7, 2) can coexist, but a
                    // second (7, 1) is rejected.
                    table.PrimaryKey("PK_CTGXREF2", x => new { x.PATIENT_ID, x.DONES });
                });

            // Per-patient entries numbered by DASXREF_ID, each with RATE, CODE and a required
            // DESCRIPTION. CODE has no foreign key to MEASURE_TYPES.CODE, so any integer is
            // accepted.
            migrationBuilder.CreateTable(
                name: "DASXREF",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DASXREF_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    RATE = table.Column<int>(type: "INTEGER", nullable: false),
                    CODE = table.Column<int>(type: "INTEGER", nullable: false),
                    DESCRIPTION = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // DASXREF_ID only has to be unique within one patient, so different patients
                    // can reuse the same number.
                    table.PrimaryKey("PK_DASXREF", x => new { x.PATIENT_ID, x.DASXREF_ID });
                });

            // Lookup keyed by a text id. PATIENT_DIAGNOSIS_RESTORED references it through a
            // foreign key declared ON DELETE CASCADE, so removing a diagnosis here also targets
            // every restored diagnosis that points at it.
            migrationBuilder.CreateTable(
                name: "DIAGNOSIS",
                columns: table => new
                {
                    DIAGNOSIS_ID = table.Column<string>(type: "TEXT", nullable: false),
                    DESC = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Text keys compare exactly as stored. SQLite's default BINARY collation makes
                    // ids that differ only in letter case distinct keys.
                    table.PrimaryKey("PK_DIAGNOSIS", x => x.DIAGNOSIS_ID);
                });

            // Each of the three measured values comes as an integer plus a required *_ACTUAL text
            // column, so both forms must be non-null on every insert.
            migrationBuilder.CreateTable(
                name: "DNA",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DIAGNOSED = table.Column<int>(type: "INTEGER", nullable: false),
                    EC50 = table.Column<int>(type: "INTEGER", nullable: false),
                    EC50_ACTUAL = table.Column<string>(type: "TEXT", nullable: false),
                    IC50 = table.Column<int>(type: "INTEGER", nullable: false),
                    IC50_ACTUAL = table.Column<string>(type: "TEXT", nullable: false),
                    CO2_LIMIT = table.Column<int>(type: "INTEGER", nullable: false),
                    CO2_LIMIT_ACTUAL = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // DIAGNOSED joins patient and date in the key, so one timestamp can carry
                    // several rows as long as their DIAGNOSED values differ. For example, (5, same
                    // DATE, 0) and (5, same DATE, 1) both fit.
                    table.PrimaryKey("PK_DNA", x => new { x.PATIENT_ID, x.DATE, x.DIAGNOSED });
                });

            // DOCTOR_ID has no Autoincrement annotation, unlike PATIENT_ID. PF is INTEGER here but
            // TEXT in PATIENT, so the two columns do not share a type.
            migrationBuilder.CreateTable(
                name: "DOCTOR",
                columns: table => new
                {
                    DOCTOR_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    C_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    L_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    M_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    ROLE = table.Column<int>(type: "INTEGER", nullable: false),
                    PF = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Restored diagnoses reference this key through SETTED_BY_DOCTOR_ID with a
                    // cascading delete, so removing a doctor also targets the diagnoses that
                    // doctor set.
                    table.PrimaryKey("PK_DOCTOR", x => x.DOCTOR_ID);
                });

            // Per-patient entries with a lab id and three integer values. DASXREF here is a single
            // integer with no foreign key, while the DASXREF table is keyed on two columns, so no
            // constraint links them.
            migrationBuilder.CreateTable(
                name: "TORRERIA_LAB",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    TORRERIA_LAB_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    TORRERIA_LAB = table.Column<int>(type: "INTEGER", nullable: false),
                    PERICARDITIS = table.Column<int>(type: "INTEGER", nullable: false),
                    DASXREF = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // TORRERIA_LAB_ID is part of the key, but there is no foreign key to
                    // TORRERIA_LAB_INDEX. A lab id without a matching index entry is still
                    // accepted.
                    table.PrimaryKey("PK_TORRERIA_LAB", x => new { x.PATIENT_ID, x.TORRERIA_LAB_ID });
                });

            // Maps lab ids to required descriptions. No table declares a foreign key to it.
            migrationBuilder.CreateTable(
                name: "TORRERIA_LAB_INDEX",
                columns: table => new
                {
                    TORRERIA_LAB_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DESCRIPTION = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // One description per TORRERIA_LAB_ID, so a second insert with the same id
                    // fails.
                    table.PrimaryKey("PK_TORRERIA_LAB_INDEX", x => x.TORRERIA_LAB_ID);
                });

            // Holds one row of integer readings per patient and timestamp. Every value column is
            // NOT NULL, so a caller writing a partial measurement must still supply a number for
            // each one.
            migrationBuilder.CreateTable(
                name: "FET",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    COT_FTT = table.Column<int>(type: "INTEGER", nullable: false),
                    BREATH_FTT = table.Column<int>(type: "INTEGER", nullable: false),
                    MASKE_FTT = table.Column<int>(type: "INTEGER", nullable: false),
                    ISO_FTT = table.Column<int>(type: "INTEGER", nullable: false),
                    ONDA_FTT = table.Column<int>(type: "INTEGER", nullable: false),
                    APP_D = table.Column<int>(type: "INTEGER", nullable: false),
                    PIZ_S = table.Column<int>(type: "INTEGER", nullable: false),
                    DVS = table.Column<int>(type: "INTEGER", nullable: false),
                    APC = table.Column<int>(type: "INTEGER", nullable: false),
                    VERTEBRAL_A = table.Column<int>(type: "INTEGER", nullable: false),
                    OPHTHALMIC_A = table.Column<int>(type: "INTEGER", nullable: false),
                    ANT_TIBIAL_A = table.Column<int>(type: "INTEGER", nullable: false),
                    PERIPATELLAR_A = table.Column<int>(type: "INTEGER", nullable: false),
                    DOR_FOOT = table.Column<int>(type: "INTEGER", nullable: false),
                    UTERINE_A = table.Column<int>(type: "INTEGER", nullable: false),
                    SUPRARENAL_A = table.Column<int>(type: "INTEGER", nullable: false),
                    TRUNK = table.Column<int>(type: "INTEGER", nullable: false),
                    RENAL_A = table.Column<int>(type: "INTEGER", nullable: false),
                    COT_A = table.Column<int>(type: "INTEGER", nullable: false),
                    NAPS = table.Column<int>(type: "INTEGER", nullable: false),
                    COXS_AND_FEMUR = table.Column<int>(type: "INTEGER", nullable: false),
                    INTERNAL_IGNITION = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Uses the same (PATIENT_ID, DATE) key shape as AGAMOS, GSR, ITX, REAMS,
                    // SYMPA_MEASURE and TWO_SEC_TEST, so rows from one session in these tables
                    // share the same key pair.
                    table.PrimaryKey("PK_FET", x => new { x.PATIENT_ID, x.DATE });
                });

            // DIAGNOSIS_ID is text like DIAGNOSIS.DIAGNOSIS_ID, but it has no foreign key. It may
            // therefore name a diagnosis that does not exist, and it is not removed when that
            // diagnosis is deleted.
            migrationBuilder.CreateTable(
                name: "FUTXREF",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    FUTXREF_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    RATE = table.Column<int>(type: "INTEGER", nullable: false),
                    INDEX_FACTOR = table.Column<int>(type: "INTEGER", nullable: false),
                    DIAGNOSIS_ID = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // All four integer columns form the key, so only the full combination must be
                    // unique. For example, (1, 2, 10, 3) and (1, 2, 20, 3) are separate rows. A
                    // different RATE or INDEX_FACTOR therefore means a different row, not an
                    // update of the old one.
                    table.PrimaryKey("PK_FUTXREF", x => new { x.PATIENT_ID, x.FUTXREF_ID, x.RATE, x.INDEX_FACTOR });
                });

            // Has no column besides its key, so each row only records that a patient has a given
            // G6PD value. A patient can have several values, but the same pair cannot appear
            // twice.
            migrationBuilder.CreateTable(
                name: "G6PD",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    G6PD = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Since both columns are key columns, changing a patient's G6PD value means
                    // replacing the row, because there is no non-key column to update.
                    table.PrimaryKey("PK_G6PD", x => new { x.PATIENT_ID, x.G6PD });
                });

            // Stores one wide row per patient and timestamp. Skin resistance, temperature, GSR and
            // PID each get a baseline and readings 1 to 7, before and after, as REAL. Integer
            // D_AMD values follow for the same eight positions pre and post, then one STATISTIC
            // value per quantity and phase. All of these are NOT NULL, so a session saved before
            // its after-phase exists still needs numbers in every after column.
            migrationBuilder.CreateTable(
                name: "GSR",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    PRE_BASELINE_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_1_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_2_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_3_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_4_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_5_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_6_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_7_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_BASELINE_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_1_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_2_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_3_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_4_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_5_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_6_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_7_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    PRE_BASELINE_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_1_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_2_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_3_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_4_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_5_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_6_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_7_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_BASELINE_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_1_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_2_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_3_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_4_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_5_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_6_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_7_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    PRE_BASELINE_GSR = table.Column<double>(type: "REAL", nullable: false),
                    PRE_1_GSR = table.Column<double>(type: "REAL", nullable: false),
                    PRE_2_GSR = table.Column<double>(type: "REAL", nullable: false),
                    PRE_3_GSR = table.Column<double>(type: "REAL", nullable: false),
                    PRE_4_GSR = table.Column<double>(type: "REAL", nullable: false),
                    PRE_5_GSR = table.Column<double>(type: "REAL", nullable: false),
                    PRE_6_GSR = table.Column<double>(type: "REAL", nullable: false),
                    PRE_7_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_BASELINE_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_1_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_2_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_3_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_4_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_5_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_6_GSR = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_7 = table.Column<double>(type: "REAL", nullable: false),
                    PRE_BASELINE_PID = table.Column<double>(type: "REAL", nullable: false),
                    PRE_1_PID = table.Column<double>(type: "REAL", nullable: false),
                    PRE_2_PID = table.Column<double>(type: "REAL", nullable: false),
                    PRE_3_PID = table.Column<double>(type: "REAL", nullable: false),
                    PRE_4_PID = table.Column<double>(type: "REAL", nullable: false),
                    PRE_5_PID = table.Column<double>(type: "REAL", nullable: false),
                    PRE_6_PID = table.Column<double>(type: "REAL", nullable: false),
                    PRE_7_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_BASELINE_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_1_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_2_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_3_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_4_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_5_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_6_PID = table.Column<double>(type: "REAL", nullable: false),
                    AFTER_7_PID = table.Column<double>(type: "REAL", nullable: false),
                    BASELINE_AMD_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_1_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_2_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_3_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_4_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_5_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_6_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_7_PRE = table.Column<int>(type: "INTEGER", nullable: false),
                    BASELINE_AMD_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_1_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_2_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_3_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_4_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_5_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_6_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    D_AMD_7_POST = table.Column<int>(type: "INTEGER", nullable: false),
                    STATISTIC_PRE_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    STATISTIC_PRE_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    STATISTIC_PRE_GSR = table.Column<double>(type: "REAL", nullable: false),
                    STATISTIC_PRE_PID = table.Column<double>(type: "REAL", nullable: false),
                    STATISTIC_POST_SKIN_R = table.Column<double>(type: "REAL", nullable: false),
                    STATISTIC_POST_TEMP = table.Column<double>(type: "REAL", nullable: false),
                    STATISTIC_POST_GSR = table.Column<double>(type: "REAL", nullable: false),
                    STATISTIC_POST_PID = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    // One GSR row per patient per stored DATE text, so a second session written
                    // with the identical timestamp collides with the first.
                    table.PrimaryKey("PK_GSR", x => new { x.PATIENT_ID, x.DATE });
                });

            // INDEX is an SQL keyword, so raw SQL against this table must quote that column name.
            // EF Core quotes identifiers in the SQL it generates. DASXREF is a plain integer with
            // no foreign key.
            migrationBuilder.CreateTable(
                name: "ITX",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    INTG = table.Column<int>(type: "INTEGER", nullable: false),
                    INDEX = table.Column<int>(type: "INTEGER", nullable: false),
                    HABITUS = table.Column<int>(type: "INTEGER", nullable: false),
                    SMOKING = table.Column<int>(type: "INTEGER", nullable: false),
                    DASXREF = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Keyed by patient and DATE like FET, so values for the same patient at
                    // another timestamp become a new row.
                    table.PrimaryKey("PK_ITX", x => new { x.PATIENT_ID, x.DATE });
                });

            // Maps integer codes supplied by callers to required descriptions. No table declares a
            // foreign key to it, so codes stored elsewhere are not checked against it.
            migrationBuilder.CreateTable(
                name: "MEASURE_TYPES",
                columns: table => new
                {
                    CODE = table.Column<int>(type: "INTEGER", nullable: false),
                    DESCRIPTION = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Each CODE appears once, so inserting a duplicate code fails.
                    table.PrimaryKey("PK_MEASURE_TYPES", x => x.CODE);
                });

            // Every column besides the key is NOT NULL, including the contact, passport and
            // organization fields, so each insert must supply all of them; the seed row below
            // fills them with "-". PATIENT_ID carries the SQLite Autoincrement annotation, so
            // SQLite assigns ids larger than any used before and does not reuse the ids of deleted
            // rows.
            migrationBuilder.CreateTable(
                name: "PATIENT",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    C_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    L_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    M_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    GIVEN_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    BIRTH = table.Column<DateTime>(type: "TEXT", nullable: false),
                    GENDER = table.Column<string>(type: "TEXT", nullable: false),
                    PASSPORT = table.Column<string>(type: "TEXT", nullable: false),
                    INN = table.Column<string>(type: "TEXT", nullable: false),
                    POLLICY = table.Column<string>(type: "TEXT", nullable: false),
                    PASSPORT_ISSUED = table.Column<string>(type: "TEXT", nullable: false),
                    ADDRESS = table.Column<string>(type: "TEXT", nullable: false),
                    ADDRESS2 = table.Column<string>(type: "TEXT", nullable: false),
                    RESIDENCE_PLACE = table.Column<string>(type: "TEXT", nullable: false),
                    PHONE_NUMBER = table.Column<string>(type: "TEXT", nullable: false),
                    EMAIL = table.Column<string>(type: "TEXT", nullable: false),
                    ORGANIZATION_NAME = table.Column<string>(type: "TEXT", nullable: false),
                    ORGANIZATION_ADDRESS = table.Column<string>(type: "TEXT", nullable: false),
                    ORGANIZATION_EMAIL = table.Column<string>(type: "TEXT", nullable: false),
                    ORGANIZATION_PHONE = table.Column<string>(type: "TEXT", nullable: false),
                    AUTHCODE = table.Column<string>(type: "TEXT", nullable: false),
                    ROLE = table.Column<int>(type: "INTEGER", nullable: false),
                    PF = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Only PATIENT_DIAGNOSIS_RESTORED references this key through a foreign key.
                    // The other tables that carry PATIENT_ID are not linked, so deleting a patient
                    // leaves their rows in those tables.
                    table.PrimaryKey("PK_PATIENT", x => x.PATIENT_ID);
                });

            // Has the same layout as AGAMOS except that its value column is named REAMS. The two
            // tables therefore hold parallel series under identical key and statistic columns, and
            // only SIGN is nullable.
            migrationBuilder.CreateTable(
                name: "REAMS",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    REAMS = table.Column<int>(type: "INTEGER", nullable: false),
                    SIGN = table.Column<byte[]>(type: "BLOB", nullable: true),
                    EWMA_LINEAR = table.Column<double>(type: "REAL", nullable: false),
                    EWMA_QUADRATIC = table.Column<double>(type: "REAL", nullable: false),
                    EWMA_CUBIC = table.Column<double>(type: "REAL", nullable: false),
                    ASYM_LINEAR = table.Column<double>(type: "REAL", nullable: false),
                    ASYM_QUADRATIC = table.Column<double>(type: "REAL", nullable: false),
                    ASYM_CUBIC = table.Column<double>(type: "REAL", nullable: false),
                    HARMONIC_MEAN = table.Column<double>(type: "REAL", nullable: false),
                    GEOMETRIC_MEAN = table.Column<double>(type: "REAL", nullable: false),
                    ARITHMETIC_MEAN = table.Column<double>(type: "REAL", nullable: false),
                    LINEARIZED = table.Column<int>(type: "INTEGER", nullable: false),
                    LINEAR_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    QUADRATIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    CUBIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    HARMONIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    GEOMETRIC_VALID = table.Column<int>(type: "INTEGER", nullable: false),
                    ARITHMETIC_VALID = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // As in AGAMOS, holds one row per patient per stored DATE text.
                    table.PrimaryKey("PK_REAMS", x => new { x.PATIENT_ID, x.DATE });
                });

            // UNIX_TIME is a 64-bit integer, and FULL_TIME is a separate required text column; no
            // constraint keeps the two consistent. PARAM1 to PARAM20 are mapped as float but
            // stored as SQLite REAL, which holds 8-byte values, so each value is narrowed back to
            // float when read.
            migrationBuilder.CreateTable(
                name: "SAMPLE",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    SAMPLE_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    UNIX_TIME = table.Column<long>(type: "INTEGER", nullable: false),
                    FULL_TIME = table.Column<string>(type: "TEXT", nullable: false),
                    PARAM1 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM2 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM3 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM4 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM5 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM6 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM7 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM8 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM9 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM10 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM11 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM12 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM13 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM14 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM15 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM16 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM17 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM18 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM19 = table.Column<float>(type: "REAL", nullable: false),
                    PARAM20 = table.Column<float>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    // The key is PATIENT_ID alone, so SAMPLE_ID and UNIX_TIME do not tell rows
                    // apart. A second sample for a patient who already has one violates PK_SAMPLE.
                    table.PrimaryKey("PK_SAMPLE", x => x.PATIENT_ID);
                });

            // Runs parallel to BSMXREF, with the same PATIENT_ID key and a required CREATINE text
            // column. CREATINE_SERUM and the other values are REAL, and all are NOT NULL.
            migrationBuilder.CreateTable(
                name: "SMXREF",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    CREATINE = table.Column<string>(type: "TEXT", nullable: false),
                    SRS_TC = table.Column<double>(type: "REAL", nullable: false),
                    SRS_ALB = table.Column<double>(type: "REAL", nullable: false),
                    UREA = table.Column<double>(type: "REAL", nullable: false),
                    CREATINE_SERUM = table.Column<double>(type: "REAL", nullable: false),
                    BILIRUBIN = table.Column<double>(type: "REAL", nullable: false),
                    GLUCOSE = table.Column<double>(type: "REAL", nullable: false),
                    IRON = table.Column<double>(type: "REAL", nullable: false),
                    TC = table.Column<double>(type: "REAL", nullable: false),
                    ALBUMIN = table.Column<double>(type: "REAL", nullable: false),
                    ALT = table.Column<double>(type: "REAL", nullable: false),
                    AST = table.Column<double>(type: "REAL", nullable: false)
                },
                constraints: table =>
                {
                    // Holds one row per patient, so a repeat insert for the same id fails, as in
                    // BSMXREF.
                    table.PrimaryKey("PK_SMXREF", x => x.PATIENT_ID);
                });

            // Pairs a patient with numbered DECODED_ID entries, each of which carries a required
            // description.
            migrationBuilder.CreateTable(
                name: "STS",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DECODED_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DESCRIPTION = table.Column<string>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // DECODED_ID is unique only within its patient. For example, (3, 1) and (4, 1)
                    // can both exist.
                    table.PrimaryKey("PK_STS", x => new { x.PATIENT_ID, x.DECODED_ID });
                });

            // Every reading here, including skin resistance, temperature, GSR and PID, is an
            // INTEGER, whereas GSR stores these quantities as REAL. AMPLITUDE_DROP_FLAG sits
            // beside one drop column per quantity.
            migrationBuilder.CreateTable(
                name: "SYMPA_MEASURE",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    STATE_MAXIMUM = table.Column<int>(type: "INTEGER", nullable: false),
                    STATE_MINIMUM = table.Column<int>(type: "INTEGER", nullable: false),
                    STATE = table.Column<int>(type: "INTEGER", nullable: false),
                    SKIN_RESISTANCE = table.Column<int>(type: "INTEGER", nullable: false),
                    TEMPERATURE = table.Column<int>(type: "INTEGER", nullable: false),
                    RESISTANCE_FOR_TEMPERATURE = table.Column<int>(type: "INTEGER", nullable: false),
                    GSR = table.Column<int>(type: "INTEGER", nullable: false),
                    PID = table.Column<int>(type: "INTEGER", nullable: false),
                    AMPLITUDE_DROP_FLAG = table.Column<int>(type: "INTEGER", nullable: false),
                    AMPLITUDE_DROP_SR = table.Column<int>(type: "INTEGER", nullable: false),
                    AMPLITUDE_DROP_T = table.Column<int>(type: "INTEGER", nullable: false),
                    AMPLITUDE_DROP_GSR = table.Column<int>(type: "INTEGER", nullable: false),
                    AMPLITUDE_DROP_PID = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Holds one measurement row per patient per stored DATE. No constraint checks
                    // STATE against STATE_MINIMUM or STATE_MAXIMUM.
                    table.PrimaryKey("PK_SYMPA_MEASURE", x => new { x.PATIENT_ID, x.DATE });
                });

            // Records a DIFFERENCE and a RISK integer for one patient at one timestamp.
            migrationBuilder.CreateTable(
                name: "TWO_SEC_TEST",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DATE = table.Column<DateTime>(type: "TEXT", nullable: false),
                    DIFFERENCE = table.Column<int>(type: "INTEGER", nullable: false),
                    RISK = table.Column<int>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // Keyed like FET and GSR, so a test result lines up with the other session
                    // tables through PATIENT_ID and DATE.
                    table.PrimaryKey("PK_TWO_SEC_TEST", x => new { x.PATIENT_ID, x.DATE });
                });

            // Links a patient, a diagnosis and the doctor who set it, and is created after the
            // three tables its foreign keys name. DATE is a string here rather than a DateTime, so
            // it is stored and compared exactly as the text that was written. The bool flags are
            // stored as INTEGER 0 or 1, and the *_BY_HAND and IMPACT_BALL integers have no range
            // constraint.
            migrationBuilder.CreateTable(
                name: "PATIENT_DIAGNOSIS_RESTORED",
                columns: table => new
                {
                    PATIENT_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    DIAGNOSIS_ID = table.Column<string>(type: "TEXT", nullable: false),
                    DATE = table.Column<string>(type: "TEXT", nullable: false),
                    IS_FIRST = table.Column<bool>(type: "INTEGER", nullable: false),
                    INCHRON_DESCEASE = table.Column<bool>(type: "INTEGER", nullable: false),
                    SETTED_BY_DOCTOR_ID = table.Column<int>(type: "INTEGER", nullable: false),
                    CHRON = table.Column<bool>(type: "INTEGER", nullable: false),
                    ID_MONTH_BY_HAND = table.Column<int>(type: "INTEGER", nullable: false),
                    IMPACT_MONTH_BY_HAND = table.Column<int>(type: "INTEGER", nullable: false),
                    IMPACT_BALL = table.Column<int>(type: "INTEGER", nullable: false),
                    STATIC_DIAGNOSIS = table.Column<bool>(type: "INTEGER", nullable: false),
                    STATIC_IMPACT = table.Column<bool>(type: "INTEGER", nullable: false),
                    STATIC_ID = table.Column<bool>(type: "INTEGER", nullable: false),
                    INFLUENCE_FACTOR_BY_HAND = table.Column<bool>(type: "INTEGER", nullable: false)
                },
                constraints: table =>
                {
                    // The key allows the same diagnosis for a patient under several DATE strings,
                    // but rejects a second entry with identical patient, diagnosis and date text.
                    // Because DATE is text, two different spellings of the same day count as
                    // different keys.
                    table.PrimaryKey("PK_PATIENT_DIAGNOSIS_RESTORED", x => new { x.PATIENT_ID, x.DIAGNOSIS_ID, x.DATE });
                    // Each row must name an existing DOCTOR, and the ON DELETE CASCADE rule
                    // removes the row when that doctor is deleted.
                    table.ForeignKey(
                        name: "FK_PATIENT_DIAGNOSIS_RESTORED_DOCTOR_SETTED_BY_DOCTOR_ID",
                        column: x => x.SETTED_BY_DOCTOR_ID,
                        principalTable: "DOCTOR",
                        principalColumn: "DOCTOR_ID",
                        onDelete: ReferentialAction.Cascade);
                    // DIAGNOSIS_ID must match a DIAGNOSIS row. Deleting that diagnosis cascades to
                    // these rows for every patient that used it, not just one.
                    table.ForeignKey(
                        name: "FK_PATIENT_DIAGNOSIS_RESTORED_DIAGNOSIS_DIAGNOSIS_ID",
                        column: x => x.DIAGNOSIS_ID,
                        principalTable: "DIAGNOSIS",
                        principalColumn: "DIAGNOSIS_ID",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a PATIENT removes that patient's restored diagnoses. Their rows in
                    // the other tables are untouched, because those tables carry no foreign key.
                    table.ForeignKey(
                        name: "FK_PATIENT_DIAGNOSIS_RESTORED_PATIENT_PATIENT_ID",
                        column: x => x.PATIENT_ID,
                        principalTable: "PATIENT",
                        principalColumn: "PATIENT_ID",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seeds one PATIENT row with an explicit PATIENT_ID, "-" in every text column, the
            // minimum DateTime value as BIRTH, and ROLE 3. It is inserted once the table exists,
            // and Down removes it only by dropping PATIENT.
            migrationBuilder.InsertData(
                table: "PATIENT",
                columns: new[] { "PATIENT_ID", "ADDRESS", "ADDRESS2", "AUTHCODE", "BIRTH", "C_NAME", "EMAIL", "GENDER", "GIVEN_NAME", "INN", "L_NAME", "M_NAME", "ORGANIZATION_ADDRESS", "ORGANIZATION_EMAIL", "ORGANIZATION_NAME", "ORGANIZATION_PHONE", "PASSPORT", "PASSPORT_ISSUED", "PF", "PHONE_NUMBER", "POLLICY", "RESIDENCE_PLACE", "ROLE" },
                values: new object[] { 2147483634001L, "-", "-", "-", new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified), "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", 3 });

            // Indexes the doctor foreign key, so finding the rows to cascade when a DOCTOR is
            // deleted does not require a full table scan.
            migrationBuilder.CreateIndex(
                name: "IX_PATIENT_DIAGNOSIS_RESTORED_SETTED_BY_DOCTOR_ID",
                table: "PATIENT_DIAGNOSIS_RESTORED",
                column: "SETTED_BY_DOCTOR_ID");

            // Serves the same purpose for DIAGNOSIS deletes, and also for finding every patient
            // entry that carries one diagnosis.
            migrationBuilder.CreateIndex(
                name: "IX_PATIENT_DIAGNOSIS_RESTORED_DIAGNOSIS_ID",
                table: "PATIENT_DIAGNOSIS_RESTORED",
                column: "DIAGNOSIS_ID");

            // Indexes PATIENT_ID alone for the patient foreign key, which patient lookups and
            // patient-delete cascades can use.
            migrationBuilder.CreateIndex(
                name: "IX_PATIENT_DIAGNOSIS_RESTORED_PATIENT_ID",
                table: "PATIENT_DIAGNOSIS_RESTORED",
                column: "PATIENT_ID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverses Up by dropping every table it created. The three indexes go with
            // PATIENT_DIAGNOSIS_RESTORED, and the seeded row goes with PATIENT.
            migrationBuilder.DropTable(
                name: "AGAMOS");

            migrationBuilder.DropTable(
                name: "BSMXREF");

            migrationBuilder.DropTable(
                name: "CTGXREF2");

            migrationBuilder.DropTable(
                name: "DASXREF");

            migrationBuilder.DropTable(
                name: "DNA");

            // No foreign key joins TORRERIA_LAB and TORRERIA_LAB_INDEX, so the order in which
            // these two are dropped does not matter.
            migrationBuilder.DropTable(
                name: "TORRERIA_LAB");

            migrationBuilder.DropTable(
                name: "TORRERIA_LAB_INDEX");

            migrationBuilder.DropTable(
                name: "FET");

            migrationBuilder.DropTable(
                name: "FUTXREF");

            migrationBuilder.DropTable(
                name: "G6PD");

            migrationBuilder.DropTable(
                name: "GSR");

            migrationBuilder.DropTable(
                name: "ITX");

            migrationBuilder.DropTable(
                name: "MEASURE_TYPES");

            // Dropped before DOCTOR, DIAGNOSIS and PATIENT, so those tables are removed only after
            // the table holding foreign keys to them is gone.
            migrationBuilder.DropTable(
                name: "PATIENT_DIAGNOSIS_RESTORED");

            migrationBuilder.DropTable(
                name: "REAMS");

            migrationBuilder.DropTable(
                name: "SAMPLE");

            migrationBuilder.DropTable(
                name: "SMXREF");

            migrationBuilder.DropTable(
                name: "STS");

            migrationBuilder.DropTable(
                name: "SYMPA_MEASURE");

            migrationBuilder.DropTable(
                name: "TWO_SEC_TEST");

            // DOCTOR is dropped only after the table that references it.
            migrationBuilder.DropTable(
                name: "DOCTOR");

            // DIAGNOSIS is dropped after its single referencing table, for the same reason.
            migrationBuilder.DropTable(
                name: "DIAGNOSIS");

            // PATIENT is dropped last and takes the seeded row with it. Running Up again recreates
            // the table and inserts that row anew.
            migrationBuilder.DropTable(
                name: "PATIENT");
        }
    }
}
