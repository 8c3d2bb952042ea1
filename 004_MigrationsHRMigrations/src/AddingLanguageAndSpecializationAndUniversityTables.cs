/*
 * Defines an EF Core schema migration for the HR database context. Applying it creates two lookup
 * tables in the dbo schema, and reverting it drops them again. Up and Down are the only members
 * that issue database commands, and they mirror each other, so running Up and then Down leaves the
 * schema as it was. BuildTargetModel runs no SQL; it rebuilds, entity by entity, the whole model
 * as it stands once this migration is applied, and EF Core reads that as the migration's target
 * model. The flat audit columns that Up creates are the columns that the target model's owned
 * Audit part maps onto in those same tables.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using System;

namespace Migrations.HR.Migrations
{
    /// <summary>
    /// The DbContext attribute binds this migration to the HR context type, so migration commands
    /// run against that context discover it and any other context ignores it. The id in the
    /// Migration attribute below is the value recorded in the migrations history table once Up
    /// succeeds. Migrations are applied in the ordinal order of these ids, so the numeric prefix
    /// decides where this one runs relative to the others.
    /// </summary>
    [DbContext(typeof(DAL.HR.ApplicationContext.HRContext))]
    [Migration("20240319111809_AddingLanguageAndSpecializationAndUniversityTables")]
    public class AddingLanguageAndSpecializationAndUniversityTables : Migration
    {
        /// <summary>
        /// Emits two CREATE TABLE operations, each with its primary key constraint inline. No
        /// foreign key links the two tables to each other or to any other table, so neither call
        /// depends on the other having run first. When the SQL Server migrator applies a migration
        /// it normally wraps the operations in a transaction, so a failure while creating the
        /// second table also rolls back the first.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // SpecializationCode is an identity column with seed 1 and increment 1. The first
            // inserted row gets 1 and the second gets 2, and values freed by deleted rows are not
            // handed out again. Name and Arabic_Name reject NULL and accept at most 500 characters
            // each. Serial is the one text column here that is both nullable and unbounded
            // (nvarchar(max)).
            migrationBuilder.CreateTable(
                name: "Specializations",
                schema: "dbo",
                columns: table => new
                {
                    SpecializationCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Serial = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // The four audit columns above are plain columns with server defaults. An
                    // INSERT that leaves out CreatedBy stores 1, and one that leaves out
                    // CreationDate stores the server's current time from getdate(). ModifiedBy and
                    // ModificationDate remain NULL until some later write fills them.
                    table.PrimaryKey("PK_Specializations", x => x.SpecializationCode);
                });

            // Same layout as Specializations except for Serial. Here Serial is capped at 500
            // characters and declared NOT NULL, so every insert into Universities must supply a
            // Serial value or the database rejects the row. The identity key again starts at 1 and
            // steps by 1.
            migrationBuilder.CreateTable(
                name: "Universities",
                schema: "dbo",
                columns: table => new
                {
                    UniversityCode = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    Arabic_Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    Serial = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    CreatedBy = table.Column<int>(type: "int", nullable: false, defaultValueSql: "((1))"),
                    CreationDate = table.Column<DateTime>(type: "datetime", nullable: false, defaultValueSql: "getdate()"),
                    ModifiedBy = table.Column<int>(type: "int", nullable: true),
                    ModificationDate = table.Column<DateTime>(type: "datetime", nullable: true)
                },
                constraints: table =>
                {
                    // Primary key on the identity column. As in Specializations, CreatedBy falls
                    // back to 1 and CreationDate to getdate() when an insert omits them.
                    table.PrimaryKey("PK_Universities", x => x.UniversityCode);
                });
        }

        /// <summary>
        /// Reverses Up by dropping both tables, which discards every row they hold; nothing is
        /// copied out first. The target model declares no relationship pointing at either table, so
        /// the two drops succeed in either order.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // This runs when the database is migrated back to a migration earlier than this one,
            // removing the table that Up created first.
            migrationBuilder.DropTable(
                name: "Specializations",
                schema: "dbo");

            // After this drop, neither table from Up remains. The migrations history entry for
            // this id is removed as part of the same revert.
            migrationBuilder.DropTable(
                name: "Universities",
                schema: "dbo");
        }

        /// <summary>
        /// Describes the full model expected after this migration through the string-named entity
        /// API: column types, lengths, keys, indexes, defaults, owned parts, relationships and seed
        /// data. Calls for the same entity name accumulate on one entity type. That is why later
        /// blocks can add owned types, relationships and inverse navigations to entities whose
        /// scalar columns were declared earlier. The method only builds metadata and never touches
        /// the database.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide annotations. Lazy loading through proxies is switched on, while
            // change-tracking proxies and their equality checks are off. Identifiers are limited
            // to 128 characters, which is SQL Server's limit, so constraint and index names
            // generated longer than that are shortened to fit.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.13")
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true)
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes identity columns the default value-generation strategy for keys under the SQL
            // Server provider. Each key below also calls UseIdentityColumn explicitly, which uses
            // seed 1 and increment 1 when no arguments are given.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

#pragma warning disable 612, 618
            // First pass: each entity block declares scalar properties, the key, any indexes and
            // the table. Owned parts and relationships for the same entities follow in a second
            // pass further down.
            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    // DirectionCode is generated on add. EF leaves it out of the INSERT and reads
                    // the value the database assigns back into the entity, so a new entity's key
                    // is known only after saving.
                    b.Property<int>("DirectionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Turns DirectionCode into an IDENTITY(1,1) column. Its int range allows
                    // roughly 2.1 billion generated keys before overflow.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DirectionCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A nullable tinyint holds 0 to 255, or NULL when not set.
                    b.Property<byte?>("FormOrTo")
                        .HasColumnType("tinyint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The generated key is also the primary key, so each row is addressed by the
                    // database-assigned DirectionCode.
                    b.HasKey("DirectionCode");

                    // Mapped to dbo.BusDirections. Its audit columns come from the owned Audit
                    // part configured in the second pass, which shares this table.
                    b.ToTable("BusDirections", "dbo");
                });

            // CityCode is the principal key that CityAllowanceLevel rows reference through
            // FK_CityCode_Cities, configured in the second pass.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    // An int identity key like the others. Values are assigned by the database,
                    // and any value supplied on insert is ignored by EF.
                    b.Property<int>("CityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // BusDirectionCode is stored as a nullable tinyint. No relationship is
                    // configured for it in this model, so the database does not check its value
                    // against any other table.
                    b.Property<byte?>("BusDirectionCode")
                        .HasColumnType("tinyint");

                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A non-nullable bit with no store default. A raw INSERT that omits
                    // OutofBusSystem, or Transportation2 below, fails rather than defaulting to 0.
                    b.Property<bool>("OutofBusSystem")
                        .HasColumnType("bit");

                    b.Property<int?>("Serial")
                        .HasColumnType("int");

                    // Same rule as OutofBusSystem: required, with no default value in the column.
                    b.Property<bool>("Transportation2")
                        .HasColumnType("bit");

                    // float is SQL Server's 8-byte floating-point type and matches C# double. A
                    // value such as 0.1 is stored approximately rather than as an exact decimal,
                    // so comparing allowances for exact equality can misbehave.
                    b.Property<double?>("TransportationAllowance")
                        .HasColumnType("float");

                    b.HasKey("CityCode");

                    b.ToTable("Cities", "dbo");
                });

            // Links a city to a level with its own allowance amount. CityCode and LevelCode are
            // both required ints, but only CityCode is backed by a relationship in this model.
            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    b.Property<int>("CityAllowanceLevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityAllowanceLevelCode"));

                    // Required int whose type matches Cities.CityCode, which lets it serve as the
                    // foreign key declared in the second pass.
                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    // LevelCode has no relationship here, so the database accepts any int value in
                    // it.
                    b.Property<int>("LevelCode")
                        .HasColumnType("int");

                    // Unlike the nullable Cities.TransportationAllowance, this amount is required,
                    // so every level row must carry a value.
                    b.Property<double>("TransportationAllowance")
                        .HasColumnType("float");

                    b.HasKey("CityAllowanceLevelCode");

                    // Non-unique index. Several rows may name the same city; for example, CityCode
                    // 5 with LevelCode 1 and CityCode 5 with LevelCode 2 may both exist. The index
                    // also speeds the lookups the database performs when checking the foreign key.
                    b.HasIndex("CityCode");

                    // Table name and entity name coincide here, both singular.
                    b.ToTable("CityAllowanceLevel", "dbo");
                });

            // ContractCode is a tinyint identity with seed 1 and increment 1, so generated keys
            // run from 1 to 255. The 256th generated value no longer fits the type and the insert
            // fails, even if earlier rows were deleted, because identity values are not reused.
            modelBuilder.Entity("DAL.HR.Entities.Contract", b =>
                {
                    b.Property<byte>("ContractCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    // Explicit identity configuration on the tinyint key. The narrow type, not the
                    // identity, sets the 255-row ceiling described above.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("ContractCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    // A plain nullable int with no relationship configured in this model.
                    b.Property<int?>("CentralCode")
                        .HasColumnType("int");

                    // ValueGeneratedOnAdd together with HasDefaultValue(false) gives the column a
                    // constant default of 0, so an insert that leaves the flag out stores false.
                    // The same pattern applies to DropDayoff, DropDayoffAndHolidays, DropHolidays,
                    // ManualExpireDate and ShowInAssignmentRequest.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<int?>("ContractGroupCode")
                        .HasColumnType("int");

                    b.Property<bool>("DropDayoff")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool>("DropDayoffAndHolidays")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool>("DropHolidays")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // FixedTerm, by contrast, has no default value, so every insert must state it.
                    b.Property<bool>("FixedTerm")
                        .HasColumnType("bit");

                    b.Property<bool>("ManualExpireDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // Nullable int with no relationship in this model; the database does not
                    // validate it.
                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    // Both name columns on Contract allow up to 1000 characters, twice the 500
                    // used by Specializations and Universities.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    // A nullable tinyint, so any value given must lie between 0 and 255.
                    b.Property<byte?>("Period")
                        .HasColumnType("tinyint");

                    // The two duration columns are nullable ints with no default, so they read
                    // NULL unless set.
                    b.Property<int?>("PeriodDurationByDays")
                        .HasColumnType("int");

                    // Probation is a nullable float, unlike the int PeriodDurationByDays and
                    // ProbationDurationByDays columns next to it.
                    b.Property<double?>("Probation")
                        .HasColumnType("float");

                    b.Property<int?>("ProbationDurationByDays")
                        .HasColumnType("int");

                    b.Property<int?>("SalaryPayWayCode")
                        .HasColumnType("int");

                    // Serial is a nullable tinyint on this table. Other tables here store Serial
                    // as int, nvarchar(max), nvarchar(500) or a bigint key, so code that reads
                    // Serial across entities must not assume one type.
                    b.Property<byte?>("Serial")
                        .HasColumnType("tinyint");

                    b.Property<bool>("ShowInAssignmentRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // Unbounded and nullable; no length check applies.
                    b.Property<string>("WDName")
                        .HasColumnType("nvarchar(max)");

                    // Primary key on the tinyint identity.
                    b.HasKey("ContractCode");

                    b.ToTable("Contract", "dbo");
                });

            // A lookup table with an int identity key and two required 150-character names.
            modelBuilder.Entity("DAL.HR.Entities.DocumentsTypes", b =>
                {
                    b.Property<int>("DocumentTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DocumentTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("CentralCode")
                        .HasColumnType("int");

                    // MDT here is a nullable datetime2 with no default, whereas Faculty maps MDT
                    // as datetime with a getdate() default. datetime2 keeps more fractional-second
                    // precision and a wider date range than datetime.
                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // An optional, unbounded Serial.
                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DocumentTypeCode");

                    b.ToTable("DocumentsTypes", "dbo");
                });

            // EducationType carries only its key and two names. Its link to Qualification is
            // declared on the Qualification side and completed by the inverse navigation near the
            // end of the method.
            modelBuilder.Entity("DAL.HR.Entities.EducationType", b =>
                {
                    b.Property<int>("EducationTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("EducationTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("EducationTypeCode");

                    b.ToTable("EducationType", "dbo");
                });

            // FacultyCode is a smallint identity, which gives generated keys from 1 to 32767 under
            // seed 1 and increment 1.
            modelBuilder.Entity("DAL.HR.Entities.Faculty", b =>
                {
                    // Being smallint, this key must be matched by a smallint column in the owned
                    // Audit part, which the second pass does.
                    b.Property<short>("FacultyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<short>("FacultyCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // The database fills MDT with getdate() when an insert omits it. HasColumnName
                    // pins the column name, so renaming the property would not rename the column.
                    b.Property<DateTime?>("MDT")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("MDT")
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("getdate()");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("FacultyCode");

                    // The entity is mapped to a table named Faculties. Entity and table names also
                    // differ for Language, Specialization, University, MedicalType,
                    // PromotionReason, Restaurant and FineSpecialization, so queries written
                    // against the database must use the table names.
                    b.ToTable("Faculties", "dbo");
                });

            // Unlike most entities here, both names on FineSpecialization are optional and may be
            // NULL, and each may hold up to 1500 characters.
            modelBuilder.Entity("DAL.HR.Entities.FineSpecialization", b =>
                {
                    b.Property<int>("FineSpecializationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FineSpecializationCode"));

                    // Optional and capped at 1500 characters; Name below follows the same rule.
                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(1500)
                        .HasColumnType("nvarchar(1500)");

                    // A nullable flag with a default of 0. Omitting it on insert stores false,
                    // while an explicit NULL is still accepted.
                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .HasMaxLength(1500)
                        .HasColumnType("nvarchar(1500)");

                    // Optional, unbounded Serial.
                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("FineSpecializationCode");

                    b.ToTable("FineSpecializations", "dbo");
                });

            // A lookup table whose rows are fixed by seed data further down in this block.
            modelBuilder.Entity("DAL.HR.Entities.GroupBusDirection", b =>
                {
                    b.Property<int>("GroupBusDirectionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("GroupBusDirectionCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("GroupBusDirectionCode");

                    b.ToTable("GroupBusDirection", "dbo");

                    // Seeds four rows with fixed keys 1 to 4. When a migration inserts these rows,
                    // the SQL Server provider switches IDENTITY_INSERT on around the explicit
                    // keys. If no higher key exists, the next row the application inserts gets key
                    // 5. Editing or removing an entry here changes the model, so the next
                    // migration would carry matching update or delete statements. The anonymous
                    // objects set only the key and the two names, so every other column relies on
                    // its default or its nullability.
                    b.HasData(
                        new
                        {
                            GroupBusDirectionCode = 1,
                            Arabic_Name = "القاهرة",
                            Name = "Cairo"
                        },
                        new
                        {
                            GroupBusDirectionCode = 2,
                            Arabic_Name = "اسكندرية",
                            Name = "Alexandria"
                        },
                        new
                        {
                            GroupBusDirectionCode = 3,
                            Arabic_Name = "وجه بحري",
                            Name = "Delta Region"
                        },
                        new
                        {
                            GroupBusDirectionCode = 4,
                            Arabic_Name = "وجه قبلي",
                            Name = "Tribal Face"
                        });
                });

            // Another tinyint identity key, limited like Contract to 255 generated values.
            modelBuilder.Entity("DAL.HR.Entities.Guest", b =>
                {
                    b.Property<byte>("GuestCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("GuestCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Categ is an unbounded, nullable text column with no relationship.
                    b.Property<string>("Categ")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("GuestCode");

                    b.ToTable("Guest", "dbo");
                });

            // A lookup table with a Closed flag whose default differs from its neighbours.
            modelBuilder.Entity("DAL.HR.Entities.HealthIDType", b =>
                {
                    b.Property<int>("HealthIDTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HealthIDTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Closed defaults to 1 through raw SQL, so a row inserted without Closed
                    // starts out closed. This is the opposite of HealthInsuranceTypes and
                    // InvestigationRelatedTypes, whose Closed defaults to 0.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("HealthIDTypeCode");

                    b.ToTable("HealthIDType", "dbo");
                });

            // Each row belongs to one HealthInsuranceTypes row through the required
            // HealthInsuranceTypeCode.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    b.Property<int>("HealthInsuranceFamilyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HealthInsuranceFamilyCode"));

                    b.Property<int>("HealthInsuranceTypeCode")
                        .HasColumnType("int");

                    // HealthInsuranceTypeFamily is a separate nullable int. No relationship is
                    // configured for it, so it is not checked against any table.
                    b.Property<int?>("HealthInsuranceTypeFamily")
                        .HasColumnType("int");

                    b.Property<double?>("RelativeAmount")
                        .HasColumnType("float");

                    b.Property<double?>("RelativeAmountOverage")
                        .HasColumnType("float");

                    b.HasKey("HealthInsuranceFamilyCode");

                    // Non-unique index on the foreign key, so one insurance type can have any
                    // number of family rows.
                    b.HasIndex("HealthInsuranceTypeCode");

                    b.ToTable("HealthInsuranceFamily", "dbo");
                });

            // Principal side of the HealthInsuranceFamily relationship. Its key is the int
            // identity referenced by FK_HealthInsuranceFamily_HealthInsuranceTypes.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    b.Property<int>("HealthInsuranceTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HealthInsuranceTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // Raw SQL default of 0, so a row inserted without Closed is open.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("HealthInsuranceTypeCode");

                    b.ToTable("HealthInsuranceTypes", "dbo");
                });

            // HolidaysMap is keyed by the bigint identity Serial, the one 64-bit key in this
            // model. On other entities Serial is an ordinary column, not the key.
            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    // bigint allows about 9.2 quintillion generated values, so overflow is not a
                    // practical concern for this key.
                    b.Property<long>("Serial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Serial"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The day is held both as a nullable datetime2 and as free text in
                    // DayDateHijri. Nothing in the model ties the two together.
                    b.Property<DateTime?>("DayDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("DayDateHijri")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("MyYear")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A required tinyint whose type matches Religion.ReligionCode, which lets it
                    // serve as the foreign key configured in the second pass. Because it is
                    // non-nullable, every holiday row must name a religion.
                    b.Property<byte>("OnlyReligionCode")
                        .HasColumnType("tinyint");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint");

                    b.HasKey("Serial");

                    // Non-unique index on the religion foreign key, so many holidays may share one
                    // religion.
                    b.HasIndex("OnlyReligionCode");

                    b.ToTable("HolidaysMap", "dbo");
                });

            // Insurer's Closed flag behaves differently from the defaulted Closed flags elsewhere.
            modelBuilder.Entity("DAL.HR.Entities.Insurer", b =>
                {
                    b.Property<int>("InsurerCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("InsurerCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("CentralCode")
                        .HasColumnType("int");

                    // Closed is nullable here with no default, so a row inserted without it stores
                    // NULL rather than false. Readers must handle NULL separately from 0.
                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<string>("InsurerNumber")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("InsurerCode");

                    b.ToTable("Insurer", "dbo");
                });

            // The key property is named InvestigationRelatedCode, not after the entity, so the
            // owned audit key below combines the two names.
            modelBuilder.Entity("DAL.HR.Entities.InvestigationRelatedTypes", b =>
                {
                    // An int identity key generated by the database.
                    b.Property<int>("InvestigationRelatedCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("InvestigationRelatedCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("InvestigationRelatedCode");

                    b.ToTable("InvestigationRelatedTypes", "dbo");
                });

            // Declares the Languages table's scalar columns. Its audit columns are configured
            // later with an Audit_ prefix, unlike the other owned audit parts in this model.
            modelBuilder.Entity("DAL.HR.Entities.Language", b =>
                {
                    b.Property<int>("LanguageCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("LanguageCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // An optional, unbounded Serial.
                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("LanguageCode");

                    // Mapped to Languages, plural, while the entity name is singular.
                    b.ToTable("Languages", "dbo");
                });

            // Several flags on MedicalType carry constant defaults.
            modelBuilder.Entity("DAL.HR.Entities.MedicalType", b =>
                {
                    b.Property<int>("MedicalTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("MedicalTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("BalanceCalculateType")
                        .HasColumnType("int");

                    // Five flags on this entity — CreateBalance, ForFemaleOnly, ForMarriedOnly,
                    // OnceOnly and WithFirstCreateOnly — default to 0 when an insert omits them.
                    b.Property<bool>("CreateBalance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // A nullable float alongside the nullable int BalanceCalculateType. Either may
                    // be absent on a row.
                    b.Property<double?>("DefaultBalancePerYear")
                        .HasColumnType("float");

                    b.Property<bool>("ForFemaleOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool>("ForMarriedOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<bool>("OnceOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool>("WithFirstCreateOnly")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.HasKey("MedicalTypeCode");

                    b.ToTable("MedicalTypes", "dbo");
                });

            // MilitaryCode is another tinyint identity, capped at 255 generated keys.
            modelBuilder.Entity("DAL.HR.Entities.Military", b =>
                {
                    b.Property<byte>("MilitaryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("MilitaryCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("MilitaryCode");

                    b.ToTable("Military", "dbo");
                });

            // NationalityCode is a tinyint identity, so at most 255 nationalities can be generated
            // under seed 1 and increment 1.
            modelBuilder.Entity("DAL.HR.Entities.Nationality", b =>
                {
                    b.Property<byte>("NationalityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("NationalityCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The country names are optional, unlike Name and Arabic_Name, and share the
                    // same 150-character cap.
                    b.Property<string>("CountryArabic_Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("CountryName")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // MappingCode and NationalityType are nullable ints with no relationship in
                    // this model.
                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // No default applies, so NationalityType reads NULL unless set.
                    b.Property<int?>("NationalityType")
                        .HasColumnType("int");

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("NationalityCode");

                    b.ToTable("Nationality", "dbo");
                });

            // PenaltyCode is a smallint identity, giving keys from 1 to 32767.
            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    b.Property<short>("PenaltyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<short>("PenaltyCode"));

                    // Amount1 to Amount3 default to 0 when omitted. Amount4 and AmountValue have
                    // no default and stay NULL, so arithmetic across all the amounts must allow
                    // for NULL.
                    b.Property<double?>("Amount1")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Amount2")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    b.Property<double?>("Amount3")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("float")
                        .HasDefaultValueSql("((0))");

                    // No default here, unlike Amount1 to Amount3.
                    b.Property<double?>("Amount4")
                        .HasColumnType("float");

                    b.Property<double?>("AmountValue")
                        .HasColumnType("float");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // CloseModification and Closed are nullable flags that default to 0 when an
                    // insert leaves them out.
                    b.Property<bool?>("CloseModification")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // The eight description columns, four Arabic and four English, are each
                    // required and capped at 100 characters. Every insert must therefore supply a
                    // non-NULL value for all eight.
                    b.Property<string>("DescriptionArabic1")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("DescriptionArabic2")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("DescriptionArabic3")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("DescriptionArabic4")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("DescriptionEnglish1")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("DescriptionEnglish2")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("DescriptionEnglish3")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("DescriptionEnglish4")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int?>("DropMonths")
                        .HasColumnType("int");

                    b.Property<bool>("IgnoreDelayedDays")
                        .HasColumnType("bit");

                    // ItemNumber is required and capped at 50 characters.
                    b.Property<string>("ItemNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Name allows 255 characters while Arabic_Name allows 250, so text that fits
                    // one column may not fit the other.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<string>("PenaltiesListSerial")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Nullable, which makes the relationship to PenaltyCategories optional: a
                    // penalty need not belong to any category.
                    b.Property<int?>("PenaltyCategoryCode")
                        .HasColumnType("int");

                    // Defaults to 1, so a penalty is shown in requests unless the insert says
                    // otherwise.
                    b.Property<bool>("ShowInRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    b.Property<double?>("YealyEvaluationPoint")
                        .HasColumnType("float");

                    b.HasKey("PenaltyCode");

                    // Non-unique index on the optional category foreign key; NULL entries are
                    // allowed any number of times.
                    b.HasIndex("PenaltyCategoryCode");

                    b.ToTable("PenaltiesList", "dbo");
                });

            // The principal for PenaltiesList, exposing the PenaltiesLists collection configured
            // at the end of the method.
            modelBuilder.Entity("DAL.HR.Entities.PenaltyCategories", b =>
                {
                    b.Property<int>("PenaltyCategoryCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PenaltyCategoryCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A nullable flag with no default, as on Insurer.
                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("PenaltyCategoriesSerial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PenaltyCategoryCode");

                    b.ToTable("PenaltyCategories", "dbo");
                });

            // PromotionReasonCode is a tinyint identity, limited to 255 generated keys.
            modelBuilder.Entity("DAL.HR.Entities.PromotionReason", b =>
                {
                    b.Property<byte>("PromotionReasonCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("PromotionReasonCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // IsPromotionReasons and SocialIncrease both default to 0 when omitted.
                    b.Property<bool>("IsPromotionReasons")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<bool>("SocialIncrease")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.HasKey("PromotionReasonCode");

                    b.ToTable("PromotionReasons", "dbo");
                });

            // Qualification is the dependent side of a one-to-one link to EducationType.
            modelBuilder.Entity("DAL.HR.Entities.Qualification", b =>
                {
                    b.Property<int>("QualificationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("QualificationCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int>("EducationTypeCode")
                        .HasColumnType("int");

                    // A nullable smallint, so MainGrade values must fall within -32768 to 32767.
                    b.Property<short?>("MainGrade")
                        .HasColumnType("smallint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("Serial")
                        .HasColumnType("int");

                    b.HasKey("QualificationCode");

                    // The index is unique, so no two qualifications can share an
                    // EducationTypeCode. A second insert with, for example, EducationTypeCode 3
                    // fails with a duplicate-key error. This is what makes the relationship to
                    // EducationType one-to-one rather than one-to-many.
                    b.HasIndex("EducationTypeCode")
                        .IsUnique();

                    b.ToTable("Qualification", "dbo");
                });

            // Lookup table with a nullable Closed flag and a nullable datetime2 MDT, neither with
            // a default.
            modelBuilder.Entity("DAL.HR.Entities.RelativeTypes", b =>
                {
                    b.Property<int>("RelativeTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RelativeTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Closed here has no default, so rows inserted without it read NULL.
                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("RelativeTypeCode");

                    b.ToTable("RelativeTypes", "dbo");
                });

            // ReligionCode is a tinyint identity and the principal key referenced by
            // HolidaysMap.OnlyReligionCode.
            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    b.Property<byte>("ReligionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("ReligionCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A nullable datetime2 with no default.
                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("ReligionCode");

                    b.ToTable("Religion", "dbo");
                });

            // Restaurant has a plain lookup layout with two required 250-character names.
            modelBuilder.Entity("DAL.HR.Entities.Restaurant", b =>
                {
                    b.Property<int>("RestaurantCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("RestaurantCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("RestaurantCode");

                    b.ToTable("Restaurants", "dbo");
                });

            // These columns match the Specializations table created by Up: an int identity key,
            // two required 500-character names and an optional unbounded Serial. The model and the
            // database agree only while both sides stay in step.
            modelBuilder.Entity("DAL.HR.Entities.Specialization", b =>
                {
                    b.Property<int>("SpecializationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SpecializationCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("SpecializationCode");

                    b.ToTable("Specializations", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.SubContractGroups", b =>
                {
                    b.Property<int>("SubContractGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SubContractGroupCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    b.Property<DateTime>("MDT")
                        .ValueGeneratedOnAdd()
                        .HasColumnName("MDT")
                        .HasColumnType("datetime")
                        .HasDefaultValueSql("getdate()");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("SubContractGroupCode");

                    b.ToTable("SubContractGroups", "dbo");
                });

            // Matches the Universities table from Up, including the required Serial.
            modelBuilder.Entity("DAL.HR.Entities.University", b =>
                {
                    b.Property<int>("UniversityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("UniversityCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // Required and capped at 500 characters, matching the NOT NULL nvarchar(500)
                    // column that Up creates.
                    b.Property<string>("Serial")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("UniversityCode");

                    b.ToTable("Universities", "dbo");
                });

            // WorkQuitTypes has a nullable Closed flag and an optional Serial.
            modelBuilder.Entity("DAL.HR.Entities.WorkQuitTypes", b =>
                {
                    b.Property<int>("WorkQuitTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("WorkQuitTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A nullable flag without a default.
                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("WorkQuitTypeCode");

                    b.ToTable("WorkQuitTypes", "dbo");
                });

            // SecurityUser is mapped so the context can query it, but ExcludeFromMigrations below
            // stops migrations from creating, altering or dropping its table. Queries against it
            // work only where the table already exists.
            modelBuilder.Entity("SharedKernel.Global.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityUserCode"));

                    b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");

                    // IsActive, IsAdmin and IsEditable are required bits with no store default.
                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsAdmin")
                        .HasColumnType("bit");

                    b.Property<bool>("IsEditable")
                        .HasColumnType("bit");

                    b.Property<string>("Lang")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("MaxStorageSize")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");

                    b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");

                    b.Property<int>("SecurityLevel")
                        .HasColumnType("int");

                    b.Property<string>("SignaturePhoto")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Skin")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserImage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("UserName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("UserTypeCode")
                        .HasColumnType("int");

                    b.HasKey("SecurityUserCode");

                    // A null schema leaves the table name unqualified, so SQL Server resolves it
                    // in the connecting user's default schema rather than in dbo.
                    b.ToTable("SecurityUser", (string)null, t =>
                        {
                            // Excluded from migrations: no migration operation touches this table,
                            // although the entity remains part of the model.
                            t.ExcludeFromMigrations();
                        });
                });

            // SystemMenu is also mapped in the model but excluded from migrations.
            modelBuilder.Entity("SharedKernel.Global.Entities.SystemMenu", b =>
                {
                    b.Property<int>("SystemMenuCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SystemMenuCode"));

                    b.Property<string>("ActionName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("ControllerName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("HTTPMethod")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ImageURL")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // ParentID and Sequence are plain nullable ints. No self-referencing
                    // relationship is configured, so the database does not check ParentID against
                    // SystemMenuCode.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    // Also an unqualified table name with migrations excluded; any schema change
                    // to it has to be made outside this migration chain.
                    b.ToTable("SystemMenu", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // Second pass: CreateModify is owned by BusDirections under the Audit navigation and
            // stored in the same table. The owned part has no key of its own. Its shadow key
            // BusDirectionsDirectionCode is both its primary key and its foreign key to the owner,
            // so the audit values live in the owner's own row.
            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // This shadow property is named from the owner type plus the owner
                            // key. It maps onto the shared DirectionCode column rather than adding
                            // a new one.
                            b1.Property<int>("BusDirectionsDirectionCode")
                                .HasColumnType("int");

                            // With a SQL default of 1, the database fills CreatedBy when an insert
                            // sends no value. HasColumnName pins the plain column name; without
                            // it, EF would derive Audit_CreatedBy for an owned property.
                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            // The database fills CreationDate with getdate() on insert when no
                            // value is sent.
                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            // ModificationDate and ModifiedBy are nullable and have no defaults.
                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            // The owned part's key is the owner's key, which gives one audit
                            // record per owner row.
                            b1.HasKey("BusDirectionsDirectionCode");

                            b1.ToTable("BusDirections", "dbo");

                            // The link back to the owner uses the same shadow property as its
                            // foreign key.
                            b1.WithOwner()
                                .HasForeignKey("BusDirectionsDirectionCode");
                        });

                    // There is no IsRequired here, so the Audit part is optional for
                    // BusDirections. Compare DocumentsTypes below, where the same part is marked
                    // required.
                    b.Navigation("Audit");
                });

            // Same owned Audit mapping for Cities, sharing the Cities table.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The shadow key CitiesCityCode maps onto the shared CityCode column.
                            b1.Property<int>("CitiesCityCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("CitiesCityCode");

                            b1.ToTable("Cities", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("CitiesCityCode");
                        });

                    // Optional Audit part, as for BusDirections.
                    b.Navigation("Audit");
                });

            // Many allowance levels per city, joined through CityCode.
            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    // NoAction means the database refuses to delete a city that a level still
                    // references, so those levels must be removed or pointed elsewhere first.
                    // IsRequired makes CityCode mandatory, and the constraint keeps the fixed name
                    // FK_CityCode_Cities.
                    b.HasOne("DAL.HR.Entities.Cities", "CityNavigation")
                        .WithMany("CityAllowanceLevelNavigation")
                        .HasForeignKey("CityCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_CityCode_Cities");

                    // Registers CityNavigation as the dependent-side navigation of this
                    // relationship.
                    b.Navigation("CityNavigation");
                });

            // Owned Audit part for Contract, sharing the Contract table.
            modelBuilder.Entity("DAL.HR.Entities.Contract", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // Here the owned key is named ContractCode, the same as the owner's
                            // key, rather than owner name plus key. It is tinyint to match the
                            // owner and maps to the shared ContractCode column.
                            b1.Property<byte>("ContractCode")
                                .HasColumnType("tinyint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("ContractCode");

                            b1.ToTable("Contract", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("ContractCode");
                        });

                    // Optional Audit part for Contract.
                    b.Navigation("Audit");
                });

            // Owned Audit part for DocumentsTypes, with the shadow key
            // DocumentsTypesDocumentTypeCode.
            modelBuilder.Entity("DAL.HR.Entities.DocumentsTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("DocumentsTypesDocumentTypeCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("DocumentsTypesDocumentTypeCode");

                            b1.ToTable("DocumentsTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("DocumentsTypesDocumentTypeCode");
                        });

                    // Marked required, so the model expects every DocumentsTypes entity to carry
                    // its Audit part.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for Faculty, stored in the Faculties table.
            modelBuilder.Entity("DAL.HR.Entities.Faculty", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The shadow key is smallint to match FacultyCode.
                            b1.Property<short>("FacultyCode")
                                .HasColumnType("smallint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("FacultyCode");

                            b1.ToTable("Faculties", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("FacultyCode");
                        });

                    b.Navigation("Audit");
                });

            // Owned Audit part for FineSpecialization, stored in FineSpecializations.
            modelBuilder.Entity("DAL.HR.Entities.FineSpecialization", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("FineSpecializationCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("FineSpecializationCode");

                            b1.ToTable("FineSpecializations", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("FineSpecializationCode");
                        });

                    // Required Audit part.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for GroupBusDirection. The seeded rows supply no audit values, so
            // on insert these columns take their defaults or NULL.
            modelBuilder.Entity("DAL.HR.Entities.GroupBusDirection", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("GroupBusDirectionCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("GroupBusDirectionCode");

                            b1.ToTable("GroupBusDirection", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("GroupBusDirectionCode");
                        });

                    // Optional Audit part, consistent with seed rows that carry no audit values.
                    b.Navigation("Audit");
                });

            // Owned Audit part for Guest.
            modelBuilder.Entity("DAL.HR.Entities.Guest", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // tinyint, to match the owner's GuestCode key.
                            b1.Property<byte>("GuestCode")
                                .HasColumnType("tinyint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("GuestCode");

                            b1.ToTable("Guest", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("GuestCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for HealthIDType.
            modelBuilder.Entity("DAL.HR.Entities.HealthIDType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("HealthIDTypeCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("HealthIDTypeCode");

                            b1.ToTable("HealthIDType", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("HealthIDTypeCode");
                        });

                    // Optional Audit part.
                    b.Navigation("Audit");
                });

            // Family rows are dependents of HealthInsuranceTypes.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    // Required relationship with NoAction delete. The database blocks deleting an
                    // insurance type that still has family rows, and every family row must name a
                    // type.
                    b.HasOne("DAL.HR.Entities.HealthInsuranceTypes", "HealthInsuranceTypesNavigation")
                        .WithMany("HealthInsuranceFamilyNavigation")
                        .HasForeignKey("HealthInsuranceTypeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HealthInsuranceFamily_HealthInsuranceTypes");

                    b.Navigation("HealthInsuranceTypesNavigation");
                });

            // Owned Audit part for HealthInsuranceTypes.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The shadow key combines the owner name and its key, and maps onto
                            // HealthInsuranceTypeCode.
                            b1.Property<int>("HealthInsuranceTypesHealthInsuranceTypeCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("HealthInsuranceTypesHealthInsuranceTypeCode");

                            b1.ToTable("HealthInsuranceTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("HealthInsuranceTypesHealthInsuranceTypeCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // HolidaysMap gains both a relationship and an owned Audit part in this block.
            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    // Required relationship to Religion through OnlyReligionCode, with NoAction
                    // delete. A religion still named by a holiday cannot be deleted, and the
                    // inverse collection is holidaysMapsNavigation.
                    b.HasOne("DAL.HR.Entities.Religion", "ReligionNavigation")
                        .WithMany("holidaysMapsNavigation")
                        .HasForeignKey("OnlyReligionCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HolidaysMap_Religion");

                    // Audit part for HolidaysMap, sharing its table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // bigint, to match the owner's Serial key.
                            b1.Property<long>("HolidaysMapSerial")
                                .HasColumnType("bigint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("HolidaysMapSerial");

                            b1.ToTable("HolidaysMap", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("HolidaysMapSerial");
                        });

                    // Required Audit part. The ReligionNavigation registration follows.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("ReligionNavigation");
                });

            // Owned Audit part for Insurer, required below.
            modelBuilder.Entity("DAL.HR.Entities.Insurer", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("InsurerCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("InsurerCode");

                            b1.ToTable("Insurer", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("InsurerCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for InvestigationRelatedTypes.
            modelBuilder.Entity("DAL.HR.Entities.InvestigationRelatedTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The combined shadow key maps onto the owner's
                            // InvestigationRelatedCode column.
                            b1.Property<int>("InvestigationRelatedTypesInvestigationRelatedCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("InvestigationRelatedTypesInvestigationRelatedCode");

                            b1.ToTable("InvestigationRelatedTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("InvestigationRelatedTypesInvestigationRelatedCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for Language, stored in Languages.
            modelBuilder.Entity("DAL.HR.Entities.Language", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("LanguageCode")
                                .HasColumnType("int");

                            // Unlike the other owned audit parts, these columns are named
                            // Audit_CreatedBy, Audit_CreationDate, Audit_ModificationDate and
                            // Audit_ModifiedBy. SQL that reads CreatedBy from every lookup table
                            // by one fixed name will not find it on Languages.
                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("Audit_CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("Audit_CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("Audit_ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("Audit_ModifiedBy");

                            // Key shared with the owner's LanguageCode column.
                            b1.HasKey("LanguageCode");

                            b1.ToTable("Languages", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("LanguageCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for MedicalType, stored in MedicalTypes.
            modelBuilder.Entity("DAL.HR.Entities.MedicalType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("MedicalTypeCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("MedicalTypeCode");

                            b1.ToTable("MedicalTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("MedicalTypeCode");
                        });

                    // Optional Audit part.
                    b.Navigation("Audit");
                });

            // Owned Audit part for Military.
            modelBuilder.Entity("DAL.HR.Entities.Military", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // tinyint, to match MilitaryCode.
                            b1.Property<byte>("MilitaryCode")
                                .HasColumnType("tinyint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("MilitaryCode");

                            b1.ToTable("Military", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("MilitaryCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for Nationality, keyed on the shared tinyint NationalityCode.
            modelBuilder.Entity("DAL.HR.Entities.Nationality", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<byte>("NationalityCode")
                                .HasColumnType("tinyint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("NationalityCode");

                            b1.ToTable("Nationality", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("NationalityCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // PenaltiesList gains an optional category relationship and an owned Audit part.
            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    // There is no OnDelete and no IsRequired, and PenaltyCategoryCode is nullable,
                    // so the relationship is optional. EF's default delete behavior for an
                    // optional relationship is ClientSetNull: deleting a tracked category sets the
                    // foreign key of loaded penalties to NULL in memory, while the database
                    // constraint itself takes no action.
                    b.HasOne("DAL.HR.Entities.PenaltyCategories", "PenaltyCategoryCodeNavigation")
                        .WithMany("PenaltiesLists")
                        .HasForeignKey("PenaltyCategoryCode")
                        .HasConstraintName("FK_PenaltiesList_PenaltyCategories");

                    // Audit part for PenaltiesList, sharing its table.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<short>("PenaltiesListPenaltyCode")
                                .HasColumnType("smallint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("PenaltiesListPenaltyCode");

                            b1.ToTable("PenaltiesList", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("PenaltiesListPenaltyCode");
                        });

                    // Required Audit part. The category navigation registration follows.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("PenaltyCategoryCodeNavigation");
                });

            // Owned Audit part for PenaltyCategories, with a combined shadow key.
            modelBuilder.Entity("DAL.HR.Entities.PenaltyCategories", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PenaltyCategoriesPenaltyCategoryCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("PenaltyCategoriesPenaltyCategoryCode");

                            b1.ToTable("PenaltyCategories", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("PenaltyCategoriesPenaltyCategoryCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for PromotionReason, stored in PromotionReasons. It is optional
            // below.
            modelBuilder.Entity("DAL.HR.Entities.PromotionReason", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<byte>("PromotionReasonCode")
                                .HasColumnType("tinyint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("PromotionReasonCode");

                            b1.ToTable("PromotionReasons", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("PromotionReasonCode");
                        });

                    b.Navigation("Audit");
                });

            // Qualification gains its one-to-one link and an owned Audit part.
            modelBuilder.Entity("DAL.HR.Entities.Qualification", b =>
                {
                    // One-to-one with EducationType, with the foreign key on
                    // Qualification.EducationTypeCode. HasForeignKey names the dependent type
                    // because in a one-to-one either side could hold the key. Cascade means
                    // deleting an education type also deletes the qualification that references
                    // it, both in the database and for tracked entities.
                    b.HasOne("DAL.HR.Entities.EducationType", "EducationTypeNavigation")
                        .WithOne("QualificationNavigation")
                        .HasForeignKey("DAL.HR.Entities.Qualification", "EducationTypeCode")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Audit part for Qualification, keyed on the shared QualificationCode column.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("QualificationCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("QualificationCode");

                            b1.ToTable("Qualification", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("QualificationCode");
                        });

                    // Optional Audit part, followed by the EducationType navigation registration.
                    b.Navigation("Audit");

                    b.Navigation("EducationTypeNavigation");
                });

            // Owned Audit part for RelativeTypes, with a combined shadow key.
            modelBuilder.Entity("DAL.HR.Entities.RelativeTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("RelativeTypesRelativeTypeCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("RelativeTypesRelativeTypeCode");

                            b1.ToTable("RelativeTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("RelativeTypesRelativeTypeCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for Religion.
            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // tinyint, to match ReligionCode.
                            b1.Property<byte>("ReligionCode")
                                .HasColumnType("tinyint");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("ReligionCode");

                            b1.ToTable("Religion", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("ReligionCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for Restaurant, stored in Restaurants and optional below.
            modelBuilder.Entity("DAL.HR.Entities.Restaurant", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("RestaurantCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("RestaurantCode");

                            b1.ToTable("Restaurants", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("RestaurantCode");
                        });

                    b.Navigation("Audit");
                });

            // This Audit part is what the CreatedBy, CreationDate, ModifiedBy and ModificationDate
            // columns in Up's Specializations table hold. The unprefixed names here match those
            // columns exactly.
            modelBuilder.Entity("DAL.HR.Entities.Specialization", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned key reuses the name SpecializationCode and maps onto the
                            // identity key that Up creates.
                            b1.Property<int>("SpecializationCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("SpecializationCode");

                            b1.ToTable("Specializations", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("SpecializationCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for SubContractGroups. It is optional, and the table also has its
            // own required MDT with a getdate() default.
            modelBuilder.Entity("DAL.HR.Entities.SubContractGroups", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The combined shadow key maps onto SubContractGroupCode.
                            b1.Property<int>("SubContractGroupsSubContractGroupCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("SubContractGroupsSubContractGroupCode");

                            b1.ToTable("SubContractGroups", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("SubContractGroupsSubContractGroupCode");
                        });

                    b.Navigation("Audit");
                });

            // Same mapping for Universities, so the four audit columns created by Up back this
            // owned part.
            modelBuilder.Entity("DAL.HR.Entities.University", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The key is shared with the identity UniversityCode created by Up.
                            b1.Property<int>("UniversityCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("UniversityCode");

                            b1.ToTable("Universities", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("UniversityCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned Audit part for WorkQuitTypes, required below.
            modelBuilder.Entity("DAL.HR.Entities.WorkQuitTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("WorkQuitTypesWorkQuitTypeCode")
                                .HasColumnType("int");

                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("WorkQuitTypesWorkQuitTypeCode");

                            b1.ToTable("WorkQuitTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("WorkQuitTypesWorkQuitTypeCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Final pass: registers the navigations on the principal side of each relationship,
            // using the names given in WithMany or WithOne above.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.Navigation("CityAllowanceLevelNavigation");
                });

            // The inverse of Qualification's one-to-one link.
            modelBuilder.Entity("DAL.HR.Entities.EducationType", b =>
                {
                    b.Navigation("QualificationNavigation")
                        .IsRequired();
                });

            // Collection inverse of HealthInsuranceFamily's required relationship.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    b.Navigation("HealthInsuranceFamilyNavigation");
                });

            // Collection inverse of the optional PenaltiesList relationship.
            modelBuilder.Entity("DAL.HR.Entities.PenaltyCategories", b =>
                {
                    b.Navigation("PenaltiesLists");
                });

            // The navigation name begins with a lowercase letter and must match the name given in
            // WithMany on HolidaysMap exactly.
            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    b.Navigation("holidaysMapsNavigation");
                });
#pragma warning restore 612, 618
        }
    }
}
