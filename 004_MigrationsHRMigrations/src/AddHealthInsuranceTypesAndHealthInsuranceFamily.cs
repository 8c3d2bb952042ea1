/*
 * Defines an Entity Framework Core migration for the HR context whose Up and Down steps issue no
 * schema operations, together with the full target model it leaves in place. BuildTargetModel
 * first declares each entity's columns, keys, indexes and table. It then revisits entities to
 * attach the owned CreateModify audit columns and the foreign-key relationships. Last, it adds the
 * inverse collection navigations that close those relationships. Most HR tables store that audit
 * value inside their own row, and two shared security tables are mapped for queries but kept out
 * of migrations.
 */
using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace Migrations.HR.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to HRContext, so only that context's migrator
    /// applies it. The Migration attribute supplies the ID that EF sorts on to order pending
    /// migrations. Applying the migration runs the empty Up and then writes this ID into the
    /// migrations history table, so the database is marked as being at this model even though no
    /// DDL runs.
    /// </summary>
    [DbContext(typeof(HRContext))]
    [Migration("20240311110720_AddHealthInsuranceTypesAndHealthInsuranceFamily")]
    public class AddHealthInsuranceTypesAndHealthInsuranceFamily : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the complete model as it stands after this migration. Entities are named by
        /// string rather than by CLR type, so the snapshot stays fixed even if the entity classes
        /// later change. The order matters only for readability: repeated Entity calls for the same
        /// name merge into one entity. Scalar shape therefore comes first, then owned types and
        /// relationships, then inverse navigations.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // These annotations record context options. LazyLoading true means the context uses
            // lazy-loading proxies, so navigations such as CityNavigation load on first access.
            // Change-tracking proxies are off, so changes are found by snapshot comparison.
            // MaxIdentifierLength 128 is SQL Server's identifier limit, and EF shortens any longer
            // generated key or index names to fit.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.13")
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true)
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Sets IDENTITY as the model-wide default for numeric keys that are generated on add.
            // Each key below also repeats the setting on its own property.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // BusDirections has an int identity key and two required 150-character names. Its
            // audit columns are attached later in the owned-type section.
            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    // ValueGeneratedOnAdd means EF leaves this key out of the INSERT when it holds
                    // 0, which is the CLR default. EF then reads back the value the database
                    // assigns.
                    b.Property<int>("DirectionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // With no seed or increment given, SQL Server identity starts at 1 and steps
                    // by 1, so the first three inserted rows get 1, 2 and 3.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DirectionCode"));

                    // IsRequired makes the column NOT NULL. Saving a null name therefore fails at
                    // the server, and so does a name longer than 150 characters, because
                    // nvarchar(150) rejects it. An empty string passes both checks.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A nullable tinyint holds null or a whole number from 0 to 255. Any larger
                    // byte cannot be represented on the CLR side either.
                    b.Property<byte?>("FormOrTo")
                        .HasColumnType("tinyint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The identity column is also the primary key, so each row is found by the
                    // number the database assigned on insert.
                    b.HasKey("DirectionCode");

                    // Uses the explicit dbo schema, unlike the two security tables further down,
                    // which name no schema.
                    b.ToTable("BusDirections", "dbo");
                });

            // Cities carries an identity key, two required names and optional allowance and bus
            // settings. Its audit columns are added in the owned-type section, and its allowance
            // levels are linked from CityAllowanceLevel.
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

                    // A plain nullable tinyint. The model configures no relationship from it to
                    // BusDirections, whose key is an int, so the database enforces no match
                    // between the two.
                    b.Property<byte?>("BusDirectionCode")
                        .HasColumnType("tinyint");

                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // A non-nullable bit with no default. A new Cities row stores whatever the CLR
                    // bool holds, which is false unless set.
                    b.Property<bool>("OutofBusSystem")
                        .HasColumnType("bit");

                    b.Property<int?>("Serial")
                        .HasColumnType("int");

                    b.Property<bool>("Transportation2")
                        .HasColumnType("bit");

                    // SQL float is an 8-byte double, so this column matches the CLR double?
                    // exactly, and null means no allowance is stored.
                    b.Property<double?>("TransportationAllowance")
                        .HasColumnType("float");

                    b.HasKey("CityCode");

                    b.ToTable("Cities", "dbo");
                });

            // CityAllowanceLevel holds a per-city allowance for a level code. It has no owned
            // audit value, and its only relationship, to Cities, is declared later.
            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    b.Property<int>("CityAllowanceLevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityAllowanceLevelCode"));

                    // Non-nullable foreign key to Cities.CityCode. Every row must reference an
                    // existing city once the relationship below is enforced.
                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    b.Property<int>("LevelCode")
                        .HasColumnType("int");

                    // Unlike the nullable allowance on Cities, this double is NOT NULL, so every
                    // level row carries an amount, defaulting to 0.0 in CLR.
                    b.Property<double>("TransportationAllowance")
                        .HasColumnType("float");

                    b.HasKey("CityAllowanceLevelCode");

                    // The index is not unique, so one city can have many level rows. The same
                    // CityCode and LevelCode pair can also appear twice, because no constraint
                    // covers both columns.
                    b.HasIndex("CityCode");

                    b.ToTable("CityAllowanceLevel", "dbo");
                });

            // Contract uses a byte key backed by a tinyint identity. Starting at 1, the identity
            // can issue at most 255 values. After value 255 the next insert fails with an
            // arithmetic overflow rather than wrapping.
            modelBuilder.Entity("DAL.HR.Entities.Contract", b =>
                {
                    b.Property<byte>("ContractCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("ContractCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<int?>("CentralCode")
                        .HasColumnType("int");

                    // Because the default is false and false is also the CLR default, EF omits the
                    // column when the value is false and the database fills in false. The stored
                    // result is identical either way. A value of true is sent explicitly.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<int?>("ContractGroupCode")
                        .HasColumnType("int");

                    // The three drop flags follow the same rule as Closed. A false value is
                    // omitted and defaulted to false by the database, and true is written as
                    // given.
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

                    // FixedTerm has no default, so EF always sends its value, including false.
                    b.Property<bool>("FixedTerm")
                        .HasColumnType("bit");

                    // Defaults to false in the same way as Closed. A row inserted without setting
                    // it is stored as false.
                    b.Property<bool>("ManualExpireDate")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    // Contract names allow up to 1000 characters, far more than the 150 used by
                    // most other lookup tables. Longer names are rejected by the server.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<byte?>("Period")
                        .HasColumnType("tinyint");

                    b.Property<int?>("PeriodDurationByDays")
                        .HasColumnType("int");

                    // Nullable double. Null and 0.0 are distinct stored values, so a caller
                    // reading it must handle both.
                    b.Property<double?>("Probation")
                        .HasColumnType("float");

                    b.Property<int?>("ProbationDurationByDays")
                        .HasColumnType("int");

                    b.Property<int?>("SalaryPayWayCode")
                        .HasColumnType("int");

                    // A nullable tinyint, so any value must fit in 0 to 255.
                    b.Property<byte?>("Serial")
                        .HasColumnType("tinyint");

                    // Like the other defaulted flags, false is left to the database default of
                    // false.
                    b.Property<bool>("ShowInAssignmentRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // An nvarchar(max) column with no IsRequired, so it accepts null and any
                    // length.
                    b.Property<string>("WDName")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ContractCode");

                    b.ToTable("Contract", "dbo");
                });

            // GroupBusDirection is the only entity here with seed data. Its audit value is
            // attached later.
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

                    // These four rows are written by migrations with explicit keys 1 to 4. Because
                    // the key is an identity column, EF switches IDENTITY_INSERT on around the
                    // insert. SQL Server then advances the identity, so the next row added through
                    // the application gets key 5. Editing or removing an entry here makes the next
                    // migration emit an update or delete for that key. Audit values are not part
                    // of these seed entries.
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

            // Guest also uses a tinyint identity key, so it shares Contract's ceiling of 255
            // identity values. Its Categ column is free-length text.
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

                    b.Property<string>("Categ")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("GuestCode");

                    b.ToTable("Guest", "dbo");
                });

            // HealthIDType is a lookup with an identity key, required names and a Closed flag
            // whose database default is true.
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

                    // Because the default is 1 and false is the CLR default, a row saved with
                    // Closed = false has the column omitted and is stored as 1. Only true is ever
                    // written explicitly. A new type therefore starts closed unless it is updated
                    // afterwards.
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

            // HealthInsuranceFamily rows belong to one HealthInsuranceTypes row through
            // HealthInsuranceTypeCode. This entity has no owned audit value.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    b.Property<int>("HealthInsuranceFamilyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HealthInsuranceFamilyCode"));

                    // Required foreign key to HealthInsuranceTypes. The relationship declared
                    // later enforces it with a named constraint.
                    b.Property<int>("HealthInsuranceTypeCode")
                        .HasColumnType("int");

                    // A plain non-nullable int. The model attaches no relationship to it, so any
                    // integer is accepted.
                    b.Property<int>("HealthInsuranceTypeFamily")
                        .HasColumnType("int");

                    // Maps to SQL real, a 4-byte single-precision float of about 7 significant
                    // digits. A value such as 1234.5678 comes back rounded to roughly 1234.568.
                    // The overage column below behaves the same way.
                    b.Property<float?>("RelativeAmount")
                        .HasColumnType("real");

                    b.Property<float?>("RelativeAmountOverage")
                        .HasColumnType("real");

                    b.HasKey("HealthInsuranceFamilyCode");

                    // Non-unique index on the foreign key, so many family rows can share one
                    // insurance type.
                    b.HasIndex("HealthInsuranceTypeCode");

                    b.ToTable("HealthInsuranceFamily", "dbo");
                });

            // HealthInsuranceTypes is the parent of HealthInsuranceFamily. It allows 250-character
            // names and has a Closed flag that defaults to false.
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

                    // Here the default is 0, matching the CLR default. Omitting false and letting
                    // the database supply 0 stores the same value.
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

            // HolidaysMap is keyed by a bigint identity, so its key space is far larger than the
            // tinyint and smallint keys elsewhere.
            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    b.Property<long>("Serial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Serial"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // datetime2 covers the full DateTime range. The audit columns, by contrast,
                    // use datetime, which cannot hold dates as early as DateTime's minimum.
                    b.Property<DateTime?>("DayDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("DayDateHijri")
                        .HasColumnType("nvarchar(max)");

                    // MyYear is a non-nullable int with no default, so an unset value is stored as
                    // 0.
                    b.Property<int>("MyYear")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Non-nullable byte foreign key to Religion, matching Religion's tinyint key.
                    // Every holiday row must name an existing religion.
                    b.Property<byte>("OnlyReligionCode")
                        .HasColumnType("tinyint");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint");

                    b.HasKey("Serial");

                    // Non-unique index supporting the Religion foreign key.
                    b.HasIndex("OnlyReligionCode");

                    b.ToTable("HolidaysMap", "dbo");
                });

            // Insurer is a lookup with an identity key, required names and optional central code,
            // insurance number and MDT timestamp.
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

                    // This Closed is a nullable bit with no default, so new rows store null unless
                    // set. That differs from the defaulted Closed flags on other tables.
                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<string>("InsuranceNumber")
                        .HasColumnType("nvarchar(max)");

                    // A nullable datetime2 with no default, so null is stored unless a value is
                    // supplied.
                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("InsurerCode");

                    b.ToTable("Insurer", "dbo");
                });

            // PenaltiesList uses a short key backed by a smallint identity. Starting at 1, it can
            // issue at most 32767 values before inserts overflow.
            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    b.Property<short>("PenaltyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<short>("PenaltyCode"));

                    // For a nullable double, null is the CLR default. A null Amount1 is therefore
                    // omitted and the database stores 0, while an explicit 0.0 is sent and also
                    // stored as 0. Amount2 and Amount3 behave the same, but Amount4 and
                    // AmountValue have no default and keep null.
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

                    b.Property<double?>("Amount4")
                        .HasColumnType("float");

                    b.Property<double?>("AmountValue")
                        .HasColumnType("float");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // For a nullable bool, null is omitted and becomes 0 in the database. An
                    // explicit false is sent and stored as 0, and true is stored as 1. Closed
                    // below follows the same rule.
                    b.Property<bool?>("CloseModification")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // Each of the eight description columns is NOT NULL with a 100-character
                    // limit. An insert must therefore supply a non-null value for all eight,
                    // though an empty string satisfies the constraint.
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

                    // Required and limited to 50 characters. No uniqueness is configured, so two
                    // penalties can share an item number.
                    b.Property<string>("ItemNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // This Name allows 255 characters, whereas most other tables limit Name to
                    // 150.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // Required string limited to 150 characters. It is a plain column rather than
                    // the key, and its values are not constrained to be unique.
                    b.Property<string>("PenaltiesListSerial")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Nullable foreign key, so a penalty may exist without a category. The
                    // relationship below is optional accordingly.
                    b.Property<int?>("PenaltyCategoryCode")
                        .HasColumnType("int");

                    // The default is 1 on a non-nullable bool. A penalty saved with ShowInRequest
                    // = false has the column omitted and is stored as 1. Only true is written
                    // explicitly.
                    b.Property<bool>("ShowInRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // Nullable double with no default, so unset rows store null.
                    b.Property<double?>("YealyEvaluationPoint")
                        .HasColumnType("float");

                    b.HasKey("PenaltyCode");

                    // Non-unique index on the optional category key, so many penalties can share
                    // one category and null keys are allowed.
                    b.HasIndex("PenaltyCategoryCode");

                    b.ToTable("PenaltiesList", "dbo");
                });

            // PenaltyCategories is the optional parent of PenaltiesList. Its serial is free text
            // with no length limit.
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

            // Religion uses a tinyint identity key, so at most 255 identity values can be issued.
            // HolidaysMap.OnlyReligionCode refers to it.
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

                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("ReligionCode");

                    b.ToTable("Religion", "dbo");
                });

            // SubContractGroups has an identity key, a Closed flag whose database default is true,
            // and a non-nullable MDT timestamp filled by the server.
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

                    // Because the default is 1, saving Closed = false leaves the column out and
                    // the database stores 1. As with HealthIDType, new groups start closed unless
                    // updated afterwards.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // Non-nullable datetime with a getdate() default. A value left at DateTime's
                    // default is omitted, so the server's current time is stored. Any other value
                    // is written as given. HasColumnName repeats the property name, so the column
                    // is still MDT.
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

            // SecurityUser lives in the shared kernel namespace. HRContext can query it, but it is
            // excluded from migrations below.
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

                    b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");

                    // Non-nullable int with no relationship configured in this model. The database
                    // does not check it against any group table here.
                    b.Property<int>("SecurityGroupCode")
                        .HasColumnType("int");

                    // A non-nullable int with no default, stored as given.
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

                    // ExcludeFromMigrations keeps this table out of every migration, so HR
                    // migrations never create, alter or drop it, and queries rely on it already
                    // existing. The schema argument is null, so the name resolves in the
                    // database's default schema rather than the explicit dbo used by HR tables.
                    b.ToTable("SecurityUser", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // SystemMenu is likewise a shared kernel table mapped for queries only. It carries
            // routing names, an image URL, visibility flags and an optional parent code.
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

                    // A nullable int with no self-relationship configured, so the model does not
                    // check that a parent menu exists.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    // Also excluded from migrations, with no explicit schema. Changes to this
                    // table's structure never appear in HR migrations.
                    b.ToTable("SystemMenu", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            // The second pass over BusDirections attaches the owned audit value. Because the owned
            // type maps to the same BusDirections table, its columns are stored in the owner's row
            // and no separate table exists.
            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    // OwnsOne makes Audit a CreateModify value that lives and dies with its
                    // BusDirections row and is loaded with it. The same pattern repeats below for
                    // each audited entity.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // Shadow key of the owned type. It is both the audit's primary key and
                            // its foreign key to the owner. Since the two share a table, it maps
                            // onto the owner's DirectionCode column rather than a new column.
                            b1.Property<int>("BusDirectionsDirectionCode")
                                .HasColumnType("int");

                            // CreatedBy defaults to 1 in the database. A value left at 0 is
                            // omitted, so a row saved without a creator is stored with CreatedBy =
                            // 1. HasColumnName drops the Audit_ prefix EF would otherwise give
                            // owned columns.
                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            // A CreationDate left at DateTime's default is omitted, so the server
                            // stores getdate(). That default value lies before the earliest date
                            // the datetime type accepts, so sending it would fail.
                            b1.Property<DateTime>("CreationDate")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("datetime")
                                .HasColumnName("CreationDate")
                                .HasDefaultValueSql("getdate()");

                            // ModificationDate and ModifiedBy below are nullable and have no
                            // default. They stay null until code sets them on an update.
                            b1.Property<DateTime?>("ModificationDate")
                                .HasColumnType("datetime")
                                .HasColumnName("ModificationDate");

                            b1.Property<int?>("ModifiedBy")
                                .HasColumnType("int")
                                .HasColumnName("ModifiedBy");

                            b1.HasKey("BusDirectionsDirectionCode");

                            b1.ToTable("BusDirections", "dbo");

                            // WithOwner and the shared key make this a one-to-one link, so each
                            // BusDirections row has at most one audit value.
                            b1.WithOwner()
                                .HasForeignKey("BusDirectionsDirectionCode");
                        });

                    // The navigation is not marked required, so a BusDirections entity may be
                    // saved with a null Audit. Entities that add IsRequired below expect an audit
                    // value on every row.
                    b.Navigation("Audit");
                });

            // Cities gets the same owned audit value, with the shadow key CitiesCityCode standing
            // in for the owner's CityCode column.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned key name is formed from the owner type and key name, but
                            // as a shared-table key it maps onto the CityCode column.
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

                    // Optional audit, as on BusDirections.
                    b.Navigation("Audit");
                });

            // Links each CityAllowanceLevel to its city.
            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    // A required relationship with NoAction on delete. Deleting a Cities row that
                    // still has allowance levels is rejected by the FK_CityCode_Cities constraint
                    // at the server, and EF does not delete or null the children. The levels must
                    // be removed first.
                    b.HasOne("DAL.HR.Entities.Cities", "CityNavigation")
                        .WithMany("CityAllowanceLevelNavigation")
                        .HasForeignKey("CityCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_CityCode_Cities");

                    // With lazy-loading proxies on, reading CityNavigation queries the city on
                    // first access when it has not been loaded already.
                    b.Navigation("CityNavigation");
                });

            // Contract's audit uses the owner's byte key directly as its shadow key, so the key
            // type stays tinyint.
            modelBuilder.Entity("DAL.HR.Entities.Contract", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    // Optional audit, as on BusDirections.
                    b.Navigation("Audit");
                });

            // GroupBusDirection's audit columns sit in the same table as its seeded rows, and its
            // audit is optional.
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

            // Guest's audit follows the same owned pattern with a byte key.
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

                    // IsRequired makes the audit a required dependent, so EF expects every Guest
                    // row to carry one. Saving a Guest with a null Audit fails.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            // HealthIDType's audit is optional, unlike Guest's.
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

            // Ties each family row to its insurance type.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    // Required with NoAction on delete. Removing an insurance type that still has
                    // family rows is refused by FK_HealthInsuranceFamily_HealthInsuranceTypes, so
                    // its family rows must be deleted first.
                    b.HasOne("DAL.HR.Entities.HealthInsuranceTypes", "HealthInsuranceTypesNavigation")
                        .WithMany("HealthInsuranceFamilyNavigation")
                        .HasForeignKey("HealthInsuranceTypeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HealthInsuranceFamily_HealthInsuranceTypes");

                    // Loaded lazily through the proxy on first access when not included in the
                    // query.
                    b.Navigation("HealthInsuranceTypesNavigation");
                });

            // HealthInsuranceTypes gets a required audit. Its shadow key name repeats the type
            // name but maps onto HealthInsuranceTypeCode.
            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

            // HolidaysMap configures both its Religion link and its owned audit in one block.
            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    // Required with NoAction on delete. A Religion row cannot be deleted while any
                    // holiday row references it through FK_HolidaysMap_Religion.
                    b.HasOne("DAL.HR.Entities.Religion", "ReligionNavigation")
                        .WithMany("holidaysMapsNavigation")
                        .HasForeignKey("OnlyReligionCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HolidaysMap_Religion");

                    // The audit key is a long, matching the bigint Serial key of the owner.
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

                    // The audit is required here, so every holiday row must carry one.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("ReligionNavigation");
                });

            // Insurer's audit is also required.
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

            // PenaltiesList links optionally to its category and has a required audit.
            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    // No OnDelete is set and the foreign key is nullable. The relationship
                    // therefore takes EF's default for optional relationships: when a category is
                    // deleted with its penalties tracked, EF sets their PenaltyCategoryCode to
                    // null instead of deleting them.
                    b.HasOne("DAL.HR.Entities.PenaltyCategories", "PenaltyCategoryCodeNavigation")
                        .WithMany("PenaltiesLists")
                        .HasForeignKey("PenaltyCategoryCode")
                        .HasConstraintName("FK_PenaltiesList_PenaltyCategories");

                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // A short shadow key, matching the smallint PenaltyCode of the owner.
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

                    // Required audit, so every penalty row must carry one.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("PenaltyCategoryCodeNavigation");
                });

            // PenaltyCategories has a required audit.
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

            // Religion has a required audit, keyed by its tinyint ReligionCode.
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

            // SubContractGroups has an optional audit, stored alongside its own MDT timestamp in
            // the same row.
            modelBuilder.Entity("DAL.HR.Entities.SubContractGroups", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    // Left optional, like BusDirections, Cities, Contract, GroupBusDirection and
                    // HealthIDType.
                    b.Navigation("Audit");
                });

            // This final section declares the collection side of each relationship above, so each
            // link can be navigated from both ends.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    // The collection of allowance levels for a city. It is the inverse of
                    // CityNavigation and is loaded lazily.
                    b.Navigation("CityAllowanceLevelNavigation");
                });

            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    // The family rows under an insurance type, the inverse of
                    // HealthInsuranceTypesNavigation.
                    b.Navigation("HealthInsuranceFamilyNavigation");
                });

            modelBuilder.Entity("DAL.HR.Entities.PenaltyCategories", b =>
                {
                    // The penalties in a category. Only penalties with a non-null
                    // PenaltyCategoryCode appear here.
                    b.Navigation("PenaltiesLists");
                });

            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    // The holidays tied to a religion, the inverse of ReligionNavigation.
                    b.Navigation("holidaysMapsNavigation");
                });
#pragma warning restore 612, 618
        }
    }
}
