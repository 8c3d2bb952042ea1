/*
 * Describes, for Entity Framework Core on SQL Server, the HR database model as it stands once this
 * migration is applied, while changing no schema itself. Up and Down are empty, so applying or
 * reverting the migration only adds or removes its row in the migrations history table.
 * BuildTargetModel rebuilds the model in three passes over the same ModelBuilder. First it
 * declares every entity's columns, keys and indexes, then adds the owned audit columns and the
 * foreign keys, and last the inverse collection navigations. That order lets each relationship
 * name an entity type that is already declared. Every entity lives in the dbo schema, except two
 * shared tables that are kept out of migrations.
 */
using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <summary>
    /// Binds the migration to HRContext, so the tools list and apply it only for that context. The
    /// ID in the next attribute fixes its place in the sequence, because EF sorts migrations by ID
    /// string.
    /// </summary>
    [DbContext(typeof(HRContext))]
    [Migration("20240312121314_upadteHealthInsuranceFamily")]
    public class upadteHealthInsuranceFamily : Migration
    {
        /// <summary>
        /// Has no operations, so running it alters no table, column, index or data. The database is
        /// unchanged apart from the history row EF writes for this migration.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Empty as well, so reverting removes only the history row. That matches Up, which also
        /// changed nothing.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Builds the model EF exposes as this migration's target model. That is the state the
        /// database is expected to be in right after Up runs. Entity types are named by string, so
        /// the model does not depend on the current entity classes still existing in this form.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // Model-wide settings. Lazy-loading proxies are on while change-tracking proxies are
            // off, so navigations load on first access and changes are still found by snapshot
            // comparison. MaxIdentifierLength 128 is the SQL Server limit, and EF shortens any
            // generated constraint or index name longer than that.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.13")
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true)
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes IDENTITY the default value strategy for numeric keys, so the database assigns
            // key values on insert. The seed and increment are both 1 unless a column sets
            // otherwise.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // First pass for BusDirections, declaring only its columns and key. Its audit columns
            // and navigation are added to the same entity type further down.
            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    // ValueGeneratedOnAdd together with the identity call below means EF leaves
                    // the key out of the INSERT and reads back the value the database assigned.
                    b.Property<int>("DirectionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Marks this key column as IDENTITY(1,1) explicitly. The same pattern repeats
                    // for the single-column key of every entity in the model.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DirectionCode"));

                    // IsRequired makes the column NOT NULL. With HasMaxLength(150) the column is
                    // nvarchar(150), so a longer string is rejected by the database on save.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Nullable byte stored as tinyint, so it holds 0 to 255 or NULL.
                    b.Property<byte?>("FormOrTo")
                        .HasColumnType("tinyint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // DirectionCode alone is the primary key. The owned audit block later reuses
                    // it as its own key.
                    b.HasKey("DirectionCode");

                    // The table name and the dbo schema are given explicitly, so renaming the
                    // entity class would not rename the table.
                    b.ToTable("BusDirections", "dbo");
                });

            // First pass for Cities. A later block adds its audit columns and its collection of
            // allowance levels.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.Property<int>("CityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Stored as tinyint, while BusDirections keys on int. No relationship is
                    // configured for this column here, so it is a plain value with no constraint
                    // behind it.
                    b.Property<byte?>("BusDirectionCode")
                        .HasColumnType("tinyint");

                    // Nullable int with no relationship configured in this model.
                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Non-nullable bit with no default, so every insert sends the CLR value, which
                    // is false unless it is set.
                    b.Property<bool>("OutofBusSystem")
                        .HasColumnType("bit");

                    b.Property<int?>("Serial")
                        .HasColumnType("int");

                    b.Property<bool>("Transportation2")
                        .HasColumnType("bit");

                    // Nullable float, and SQL float maps to an 8-byte double. A null here stays
                    // null, since there is no default.
                    b.Property<double?>("TransportationAllowance")
                        .HasColumnType("float");

                    // CityCode is the principal key that CityAllowanceLevel.CityCode refers to in
                    // the relationship pass.
                    b.HasKey("CityCode");

                    // Cities and its owned audit columns share this one table.
                    b.ToTable("Cities", "dbo");
                });

            // First pass for CityAllowanceLevel. Its required link to Cities is added in the
            // second pass.
            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    b.Property<int>("CityAllowanceLevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityAllowanceLevelCode"));

                    // Non-nullable, because the relationship pass makes it the required foreign
                    // key to Cities.CityCode. Every allowance level must point at an existing
                    // city.
                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    b.Property<int>("LevelCode")
                        .HasColumnType("int");

                    // Non-nullable here, unlike the nullable allowance column on Cities. An insert
                    // therefore always writes a number, 0 if none is set.
                    b.Property<double>("TransportationAllowance")
                        .HasColumnType("float");

                    b.HasKey("CityAllowanceLevelCode");

                    // Indexes the foreign key column, so lookups of one city's allowance levels
                    // and the foreign key checks on deleting a city can use the index.
                    b.HasIndex("CityCode");

                    // Mapped to dbo.CityAllowanceLevel.
                    b.ToTable("CityAllowanceLevel", "dbo");
                });

            // First pass for Contract, which has several flag columns with database defaults. Its
            // audit columns are added in the second pass.
            modelBuilder.Entity("DAL.HR.Entities.Contract", b =>
                {
                    // The key is a byte stored as tinyint with IDENTITY, so at most 255 contracts
                    // can be inserted from seed 1 before the identity value no longer fits the
                    // column.
                    b.Property<byte>("ContractCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    // The same identity setting applied to a tinyint key.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("ContractCode"));

                    // Contract names allow up to 1000 characters, longer than the 150 used for
                    // most other lookup tables.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<int?>("CentralCode")
                        .HasColumnType("int");

                    // With ValueGeneratedOnAdd and a default of false, EF omits the column from
                    // the INSERT when the value is the CLR default, false. The database then
                    // writes its default, false. A value of true is sent explicitly. The four flag
                    // columns that follow behave the same way.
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

                    // A plain bit with no database default, so every insert writes the value as
                    // given.
                    b.Property<bool>("FixedTerm")
                        .HasColumnType("bit");

                    b.Property<bool>("ManualExpireDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    // Nullable tinyint, 0 to 255. It sits beside the int column
                    // PeriodDurationByDays and is stored on its own.
                    b.Property<byte?>("Period")
                        .HasColumnType("tinyint");

                    b.Property<int?>("PeriodDurationByDays")
                        .HasColumnType("int");

                    // Nullable float. The day count of probation has its own int column next to
                    // it.
                    b.Property<double?>("Probation")
                        .HasColumnType("float");

                    b.Property<int?>("ProbationDurationByDays")
                        .HasColumnType("int");

                    b.Property<int?>("SalaryPayWayCode")
                        .HasColumnType("int");

                    b.Property<byte?>("Serial")
                        .HasColumnType("tinyint");

                    b.Property<bool>("ShowInAssignmentRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // nvarchar(max) and nullable, because it has neither IsRequired nor a maximum
                    // length.
                    b.Property<string>("WDName")
                        .HasColumnType("nvarchar(max)");

                    // Contract's byte key also becomes the key of its owned audit data in the
                    // second pass.
                    b.HasKey("ContractCode");

                    b.ToTable("Contract", "dbo");
                });

            // Declares GroupBusDirection and seeds it with fixed rows. Its audit columns are added
            // later as an optional owned type.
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

                    // Seed rows with fixed keys 1 to 4. Migrations insert, update or delete rows
                    // so the table matches this list. Because the key is an identity column, EF
                    // turns IDENTITY_INSERT on around seed inserts on SQL Server. The seed
                    // supplies no Audit values, and the owning Audit navigation is not marked
                    // required for this entity.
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

            // First pass for Guest. Its audit navigation is marked required later.
            modelBuilder.Entity("DAL.HR.Entities.Guest", b =>
                {
                    // Another tinyint identity key, limited to 255 values.
                    b.Property<byte>("GuestCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("GuestCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Nullable nvarchar(max) with no length limit.
                    b.Property<string>("Categ")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("GuestCode");

                    b.ToTable("Guest", "dbo");
                });

            // First pass for HealthIDType, with its audit columns added in the second pass.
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

                    // The database default here is 1. EF omits the column whenever the value
                    // equals the CLR default, false. So a new row saved with Closed left false, or
                    // set to false, is stored with the database default 1. Only true is sent
                    // explicitly, which also yields 1.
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

            // First pass for HealthInsuranceFamily. It has no audit columns and only one
            // relationship, a required link to HealthInsuranceTypes.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    b.Property<int>("HealthInsuranceFamilyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HealthInsuranceFamilyCode"));

                    // Required foreign key to HealthInsuranceTypes.HealthInsuranceTypeCode, as set
                    // up in the relationship pass.
                    b.Property<int>("HealthInsuranceTypeCode")
                        .HasColumnType("int");

                    // A plain required int. Despite the similar name, no relationship is
                    // configured for it.
                    b.Property<int>("HealthInsuranceTypeFamily")
                        .HasColumnType("int");

                    // Both amount columns are nullable floats with no default, so an unset value
                    // is stored as NULL.
                    b.Property<double?>("RelativeAmount")
                        .HasColumnType("float");

                    b.Property<double?>("RelativeAmountOverage")
                        .HasColumnType("float");

                    b.HasKey("HealthInsuranceFamilyCode");

                    // Indexes the foreign key used by
                    // FK_HealthInsuranceFamily_HealthInsuranceTypes.
                    b.HasIndex("HealthInsuranceTypeCode");

                    b.ToTable("HealthInsuranceFamily", "dbo");
                });

            // First pass for HealthInsuranceTypes. Later passes add its required audit data and
            // its collection of family rows.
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

                    // The default is 0. When Closed is false, EF omits it and the database writes
                    // 0. When it is true, EF sends 1. Either way the stored value matches what was
                    // set.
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

            // First pass for HolidaysMap. Its key is a bigint rather than the int or byte keys
            // used elsewhere.
            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    // A bigint identity key, named Serial rather than ending in Code. The owned
                    // audit key in the second pass is derived from this name.
                    b.Property<long>("Serial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Serial"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A nullable datetime2, which has the full .NET date range. The audit date
                    // columns use the narrower datetime type instead.
                    b.Property<DateTime?>("DayDate")
                        .HasColumnType("datetime2");

                    // A free-text nullable string kept next to DayDate, with no conversion between
                    // the two configured here.
                    b.Property<string>("DayDateHijri")
                        .HasColumnType("nvarchar(max)");

                    // Required int with no range constraint in the model.
                    b.Property<int>("MyYear")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Required tinyint that the second pass makes the foreign key to
                    // Religion.ReligionCode. Every holiday row must name an existing religion.
                    b.Property<byte>("OnlyReligionCode")
                        .HasColumnType("tinyint");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint");

                    // Serial is the primary key. The owned audit block keys on it under the name
                    // HolidaysMapSerial.
                    b.HasKey("Serial");

                    // Indexes the foreign key column behind FK_HolidaysMap_Religion.
                    b.HasIndex("OnlyReligionCode");

                    b.ToTable("HolidaysMap", "dbo");
                });

            // First pass for Insurer. Its audit navigation is marked required later.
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

                    // Nullable bit with no default, so a row can hold true, false or NULL.
                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<string>("InsuranceNumber")
                        .HasColumnType("nvarchar(max)");

                    // Nullable datetime2. Unlike MDT on SubContractGroups, it has no database
                    // default.
                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("InsurerCode");

                    b.ToTable("Insurer", "dbo");
                });

            // First pass for PenaltiesList, the widest table here. It holds four numbered amount
            // and description slots, an optional category link and required audit data.
            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    // A smallint identity key, so values run from 1 up to 32767.
                    b.Property<short>("PenaltyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<short>("PenaltyCode"));

                    // A nullable column with a database default. EF omits it from the INSERT when
                    // it is null, the CLR default, so a new row with Amount1 unset gets 0 rather
                    // than NULL. An explicit number is sent as is. Amount2 and Amount3 follow the
                    // same rule.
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

                    // Unlike the first three amounts, this column has no default, so an unset
                    // value is stored as NULL.
                    b.Property<double?>("Amount4")
                        .HasColumnType("float");

                    b.Property<double?>("AmountValue")
                        .HasColumnType("float");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // Nullable bit with default 0. Null is omitted and becomes 0, while true or
                    // false is written as given. Closed, next, behaves the same.
                    b.Property<bool?>("CloseModification")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // Each of the eight description columns is required and capped at 100
                    // characters. An insert must supply all of them, and an empty string counts as
                    // a value.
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

                    // Required and limited to 50 characters.
                    b.Property<string>("ItemNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Name here allows 255 characters, while Arabic_Name above allows 250.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // A required string of up to 150 characters. This table's key is the numeric
                    // PenaltyCode, not this column.
                    b.Property<string>("PenaltiesListSerial")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("PenaltyCategoryCode")
                        .HasColumnType("int");

                    // A non-nullable bit with default 1. A new row with ShowInRequest left false
                    // has the column omitted, so it is stored as 1. Setting true also gives 1.
                    b.Property<bool>("ShowInRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // Nullable float with no default.
                    b.Property<double?>("YealyEvaluationPoint")
                        .HasColumnType("float");

                    b.HasKey("PenaltyCode");

                    // Indexes the optional foreign key to PenaltyCategories used by
                    // FK_PenaltiesList_PenaltyCategories.
                    b.HasIndex("PenaltyCategoryCode");

                    b.ToTable("PenaltiesList", "dbo");
                });

            // First pass for PenaltyCategories, the principal side of the optional link from
            // PenaltiesList.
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

            // First pass for Religion, the required principal of HolidaysMap.OnlyReligionCode.
            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    // A tinyint identity key, matching the byte type of
                    // HolidaysMap.OnlyReligionCode, which refers to it.
                    b.Property<byte>("ReligionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("ReligionCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("ReligionCode");

                    b.ToTable("Religion", "dbo");
                });

            // First pass for SubContractGroups. It has two columns whose values the database fills
            // in.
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

                    // The default is 1. As with HealthIDType, a Closed value left false is omitted
                    // on insert and stored as 1.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // A non-nullable datetime with default getdate(). If MDT is left at DateTime's
                    // default value, EF omits it and the database stores the current server time.
                    // That also keeps the year-1 default from reaching a datetime column, whose
                    // range starts in 1753.
                    b.Property<DateTime>("MDT")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasColumnName("MDT")
                        .HasDefaultValueSql("getdate()");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("SubContractGroupCode");

                    b.ToTable("SubContractGroups", "dbo");
                });

            // Declares SecurityUser so HR code can query it. The table options at the end keep
            // migrations from creating or altering it.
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

                    // A plain nullable nvarchar(max). The model configures nothing else for it.
                    b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");

                    // Non-nullable int with no relationship configured in this model.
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

                    // A null schema means no explicit schema, so the model's default schema
                    // applies to this table.
                    b.ToTable("SecurityUser", null, t =>
                        {
                            // Migrations never emit CREATE, ALTER or DROP for this table. It is
                            // expected to already exist when HRContext reads from it.
                            t.ExcludeFromMigrations();
                        });
                });

            // Declares SystemMenu for querying only, kept out of migrations like SecurityUser.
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

                    // A nullable int that may hold another menu's code. No self-referencing
                    // relationship is configured for it.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    // A null schema with ExcludeFromMigrations, the same arrangement as
                    // SecurityUser.
                    b.ToTable("SystemMenu", null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // Second pass for BusDirections. It adds an owned CreateModify value, reached through
            // the Audit navigation, stored in the owner's own table.
            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    // OwnsOne with table splitting. The audit properties become extra columns of
                    // dbo.BusDirections, not a separate table, and they are loaded together with
                    // the owner.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned type's key is a shadow property that mirrors the owner's
                            // key. The HasKey and HasForeignKey calls below make it map onto the
                            // same DirectionCode column.
                            b1.Property<int>("BusDirectionsDirectionCode")
                                .HasColumnType("int");

                            // HasColumnName overrides EF's default column name for owned
                            // properties, which would add the navigation name as a prefix. The
                            // column stays CreatedBy. With ValueGeneratedOnAdd and default 1, a
                            // CreatedBy left at 0 is omitted on insert and stored as 1.
                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            // A CreationDate left at DateTime's default is omitted and filled by
                            // getdate(). An explicit date is written as given.
                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            // Nullable and without a default, so it stays NULL until the
                            // application sets it.
                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            // Owner and owned share the same primary key value, one audit record
                            // per row.
                            b1.HasKey("BusDirectionsDirectionCode");

                            // Points the owned type at the owner's table. This is what puts both
                            // in a single row.
                            b1.ToTable("BusDirections", "dbo");

                            // The shared key also acts as the foreign key back to the owner, so
                            // the audit data belongs to exactly one BusDirections row.
                            b1.WithOwner()
                                .HasForeignKey("BusDirectionsDirectionCode");
                        });

                    // Audit is not marked required here, so EF treats the owned audit data as an
                    // optional dependent of BusDirections.
                    b.Navigation("Audit");
                });

            // Adds the same owned audit columns to dbo.Cities, keyed by the shadow property
            // CitiesCityCode.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // A shadow key mapped onto the owner's CityCode column through table
                            // splitting.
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

                    b.Navigation("Audit");
                });

            // Second pass for CityAllowanceLevel, adding its link to Cities.
            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    // Many allowance levels per city. The link is required, so CityCode can never
                    // be null. NoAction means neither EF nor the database cascades a delete.
                    // Deleting a city that still has allowance levels fails with a foreign key
                    // error until those rows are removed. The constraint name is fixed as
                    // FK_CityCode_Cities.
                    b.HasOne("DAL.HR.Entities.Cities", "CityNavigation")
                        .WithMany("CityAllowanceLevelNavigation")
                        .HasForeignKey("CityCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_CityCode_Cities");

                    // Registers CityNavigation as the reference navigation, which lazy loading
                    // fills on first access.
                    b.Navigation("CityNavigation");
                });

            // Owned audit columns for Contract. The shadow key keeps the owner's own name,
            // ContractCode, and tinyint type.
            modelBuilder.Entity("DAL.HR.Entities.Contract", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // Must match the owner's key type, byte and tinyint, because it maps
                            // onto the same column.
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

                            // One audit record per contract, sharing the contract's key.
                            b1.HasKey("ContractCode");

                            b1.ToTable("Contract", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("ContractCode");
                        });

                    b.Navigation("Audit");
                });

            // Owned audit columns for GroupBusDirection. Audit stays optional here, as it is for
            // BusDirections and Cities.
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

                    b.Navigation("Audit");
                });

            // Owned audit columns for Guest, keyed by the owner's tinyint GuestCode.
            modelBuilder.Entity("DAL.HR.Entities.Guest", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    // Here Audit is marked required, so EF treats the audit data as a required
                    // dependent that always exists with its Guest. Elsewhere in this model, the
                    // entities without this call leave it optional.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Owned audit columns for HealthIDType, left optional.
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

                    b.Navigation("Audit");
                });

            // Second pass for HealthInsuranceFamily, adding its link to the insurance type.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    // Many family rows per insurance type, and the foreign key is required. With
                    // NoAction, deleting a type that still has family rows fails at the database
                    // until those rows are removed first.
                    b.HasOne("DAL.HR.Entities.HealthInsuranceTypes", "HealthInsuranceTypesNavigation")
                        .WithMany("HealthInsuranceFamilyNavigation")
                        .HasForeignKey("HealthInsuranceTypeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HealthInsuranceFamily_HealthInsuranceTypes");

                    b.Navigation("HealthInsuranceTypesNavigation");
                });

            // Owned audit columns for HealthInsuranceTypes, keyed by the shadow property
            // HealthInsuranceTypesHealthInsuranceTypeCode.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // Its name combines the owner type and the owner key. It still maps
                            // onto the owner's HealthInsuranceTypeCode column.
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

                    // Audit is required for HealthInsuranceTypes.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            // Second pass for HolidaysMap. It adds both the required link to Religion and the
            // required audit data.
            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    // Many holidays per religion, and the link is required. Deleting a religion
                    // that still has holidays fails with a foreign key error, since NoAction
                    // cascades nothing.
                    b.HasOne("DAL.HR.Entities.Religion", "ReligionNavigation")
                        .WithMany("holidaysMapsNavigation")
                        .HasForeignKey("OnlyReligionCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HolidaysMap_Religion");

                    // The owned audit block keys on the bigint HolidaysMapSerial, which mirrors
                    // the owner's Serial key.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    // The audit data is required for every holiday row.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("ReligionNavigation");
                });

            // Owned audit columns for Insurer, required, keyed by InsurerCode.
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

            // Second pass for PenaltiesList, adding its category link and audit data.
            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    // An optional link, since PenaltyCategoryCode is a nullable int and no
                    // IsRequired is given. With no OnDelete given, EF uses ClientSetNull. Deleting
                    // a category sets PenaltyCategoryCode to null on penalty rows EF is tracking,
                    // while the database constraint itself takes no action.
                    b.HasOne("DAL.HR.Entities.PenaltyCategories", "PenaltyCategoryCodeNavigation")
                        .WithMany("PenaltiesLists")
                        .HasForeignKey("PenaltyCategoryCode")
                        .HasConstraintName("FK_PenaltiesList_PenaltyCategories");

                    // Audit for PenaltiesList keys on a smallint, matching the owner's
                    // PenaltyCode.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The shadow key must be short, stored as smallint, to share the
                            // owner's key column.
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

                    // The audit data is required for every penalty row.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("PenaltyCategoryCodeNavigation");
                });

            // Owned audit columns for PenaltyCategories, required.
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

            // Owned audit columns for Religion, required, keyed by the owner's tinyint
            // ReligionCode.
            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

            // Owned audit columns for SubContractGroups. This audit data is optional, and it sits
            // beside the table's own MDT column.
            modelBuilder.Entity("DAL.HR.Entities.SubContractGroups", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // A shadow key mapped onto the owner's SubContractGroupCode column.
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

                    // No IsRequired call, so Audit is optional for SubContractGroups.
                    b.Navigation("Audit");
                });

            // Third pass. It registers the collection side of the Cities-to-allowance-level link
            // declared from CityAllowanceLevel, so both ends are known to the model.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.Navigation("CityAllowanceLevelNavigation");
                });

            // The inverse collection for the link declared from HealthInsuranceFamily.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    b.Navigation("HealthInsuranceFamilyNavigation");
                });

            // The inverse collection for the optional link from PenaltiesList.
            modelBuilder.Entity("DAL.HR.Entities.PenaltyCategories", b =>
                {
                    b.Navigation("PenaltiesLists");
                });

            // The inverse collection for the required link from HolidaysMap. It is the last
            // configuration step before the model is complete.
            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    b.Navigation("holidaysMapsNavigation");
                });
#pragma warning restore 612, 618
        }
    }
}
