using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20240326091835_AddPension")]
    public partial class AddPension : Migration
    {
        public AddPension()
        {
        }

        /// <summary>
        /// Describes the whole model as it stands once pension schemes exist. The next migration is
        /// worked out by comparing the live model against this one. Editing a call here changes
        /// what that comparison finds, and it does not touch the database itself. Change the model
        /// through the entity configuration and a new migration instead.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // These annotations are part of the stored model. Lazy loading is on, so reading a
            // navigation such as CityNavigation on a tracked entity runs a query if it is not yet
            // loaded. Change-tracking proxies are off, so EF finds changes by snapshot comparison.
            // The 128-character identifier limit makes EF shorten longer constraint and index
            // names.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.13")
                .HasAnnotation("Proxies:ChangeTracking", false)
                .HasAnnotation("Proxies:CheckEquality", false)
                .HasAnnotation("Proxies:LazyLoading", true)
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Identity is the default key strategy, so keys marked ValueGeneratedOnAdd are issued
            // by the database on insert. Explicit key values are rejected unless IDENTITY_INSERT
            // is turned on.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("DAL.HR.Entities.BankAccountType", b =>
                {
                    b.Property<int>("BankAccountTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BankAccountTypeCode"));

                    // Name and Arabic_Name are both required, so a lookup row cannot be saved with
                    // either missing. Empty strings still pass, because only null is blocked.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("BankAccountTypeCode");

                    // Every HR table is placed in dbo explicitly. The two shared tables further
                    // down use the connection's default schema.
                    b.ToTable("BankAccountTypes", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.BonusGift", b =>
                {
                    b.Property<int>("BonusGiftCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BonusGiftCode"));

                    // Money-like values are stored as float, which is binary double. Sums such as
                    // 0.1 + 0.2 come back as 0.30000000000000004, so compare with a tolerance or
                    // round before display.
                    b.Property<double?>("Amount")
                        .HasColumnType("float");

                    // AmountPercent is a plain float. Nothing here fixes whether 5 or 0.05 means
                    // five percent, and callers must agree on one scale.
                    b.Property<double?>("AmountPercent")
                        .HasColumnType("float");

                    // The ((0)) default gives a new bonus gift Closed = 0 whatever the caller
                    // sends. A value of false is omitted from the INSERT, and true is written.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // DayRateNumber and GiftNumber are nullable ints. The model gives them no
                    // range.
                    b.Property<int?>("DayRateNumber")
                        .HasColumnType("int");

                    b.Property<string>("Description")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<int?>("GiftNumber")
                        .HasColumnType("int");

                    // No rule ties MaximumAmount to MinimumAmount, so a row may hold a minimum
                    // above its maximum.
                    b.Property<double?>("MaximumAmount")
                        .HasColumnType("float");

                    b.Property<double?>("MinimumAmount")
                        .HasColumnType("float");

                    // MyCondition is free text up to 250 characters. The model does not check its
                    // content.
                    b.Property<string>("MyCondition")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("BonusGiftCode");

                    b.ToTable("BonusGifts", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.BonusType", b =>
                {
                    b.Property<int>("BonusTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("BonusTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // New bonus types default to open (0).
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("BonusTypeCode");

                    b.ToTable("BonusTypes", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    b.Property<int>("DirectionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("DirectionCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // FormOrTo is a nullable tinyint, so its values run from 0 to 255 or null. No
                    // meaning for the values is fixed here.
                    b.Property<byte?>("FormOrTo")
                        .HasColumnType("tinyint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("DirectionCode");

                    b.ToTable("BusDirections", "dbo");
                });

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

                    // BusDirectionCode on Cities is a byte while BusDirections keys are int. No
                    // foreign key joins them in this model, so nothing checks the value.
                    b.Property<byte?>("BusDirectionCode")
                        .HasColumnType("tinyint");

                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // OutofBusSystem and Transportation2 are non-null bits with no default.
                    // Omitting them stores 0.
                    b.Property<bool>("OutofBusSystem")
                        .HasColumnType("bit");

                    // Serial is an int here, while most other tables use text. Code shared across
                    // lookups cannot treat Serial as one type.
                    b.Property<int?>("Serial")
                        .HasColumnType("int");

                    b.Property<bool>("Transportation2")
                        .HasColumnType("bit");

                    b.Property<double?>("TransportationAllowance")
                        .HasColumnType("float");

                    b.HasKey("CityCode");

                    b.ToTable("Cities", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    b.Property<int>("CityAllowanceLevelCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CityAllowanceLevelCode"));

                    b.Property<int>("CityCode")
                        .HasColumnType("int");

                    b.Property<int>("LevelCode")
                        .HasColumnType("int");

                    // The allowance here is a required float, while Cities.TransportationAllowance
                    // is nullable. A level row always carries a value.
                    b.Property<double>("TransportationAllowance")
                        .HasColumnType("float");

                    b.HasKey("CityAllowanceLevelCode");

                    // This index on CityCode backs the foreign key to Cities. It is what lets
                    // lookups by city and delete checks on Cities avoid a full scan.
                    b.HasIndex("CityCode");

                    b.ToTable("CityAllowanceLevel", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.Contract", b =>
                {
                    // The key is tinyint with identity seed 1, step 1, so the table holds at most
                    // 255 generated codes. The 256th insert fails with an arithmetic overflow, and
                    // codes lost to failed or rolled-back inserts count toward that limit. The
                    // same limit applies to every byte key in this model.
                    b.Property<byte>("ContractCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("ContractCode"));

                    // Contract names allow up to 1000 characters, more than most lookups in this
                    // model allow. Lowering the limit later would fail on existing longer rows.
                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<int?>("CentralCode")
                        .HasColumnType("int");

                    // HasDefaultValue(false) writes the literal 0 as the column default. Other
                    // tables use HasDefaultValueSql("((0))") for the same result. Switching one
                    // style for the other registers as a column change in the next migration even
                    // though the stored default stays 0.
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

                    // FixedTerm has no default, so an unset value is sent as 0.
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

                    // Period is a tinyint holding 0 to 255, stored apart from
                    // PeriodDurationByDays. The model does not keep the two in step.
                    b.Property<byte?>("Period")
                        .HasColumnType("tinyint");

                    b.Property<int?>("PeriodDurationByDays")
                        .HasColumnType("int");

                    // Probation is a float stored apart from ProbationDurationByDays. Callers keep
                    // the two consistent.
                    b.Property<double?>("Probation")
                        .HasColumnType("float");

                    b.Property<int?>("ProbationDurationByDays")
                        .HasColumnType("int");

                    b.Property<int?>("SalaryPayWayCode")
                        .HasColumnType("int");

                    // Serial is a nullable tinyint, so the values it can hold run from 0 to 255.
                    b.Property<byte?>("Serial")
                        .HasColumnType("tinyint");

                    b.Property<bool>("ShowInAssignmentRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // WDName has no length limit and is optional, unlike Name and Arabic_Name.
                    b.Property<string>("WDName")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ContractCode");

                    b.ToTable("Contract", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.Currency", b =>
                {
                    // CurrencyCode is a tinyint identity, so at most 255 currencies can be added.
                    b.Property<byte>("CurrencyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("CurrencyCode"));

                    b.Property<string>("ArabicPiaster")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // New currencies default to open (0).
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // The property name EnglishApiaster is also the column name, so correcting the
                    // spelling would rename the column.
                    b.Property<string>("EnglishApiaster")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The account text is capped at 30 characters, much shorter than the other
                    // text columns here.
                    b.Property<string>("NetSalariesAccount")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    // Rate is a nullable float, so a currency can exist with no rate. Conversions
                    // must handle null before multiplying.
                    b.Property<double?>("Rate")
                        .HasColumnType("float");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("CurrencyCode");

                    b.ToTable("Currencies", "dbo");
                });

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

                    // This MDT is datetime2 with no default. It stays null unless the caller sets
                    // it, unlike Faculty and SubContractGroups, where the database fills it.
                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Serial is nvarchar(max) here, while other tables cap it at 150. An
                    // nvarchar(max) column cannot be an index key column, so an index or unique
                    // rule on Serial would need the type narrowed first.
                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("DocumentTypeCode");

                    b.ToTable("DocumentsTypes", "dbo");
                });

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

            modelBuilder.Entity("DAL.HR.Entities.Faculty", b =>
                {
                    // With a smallint identity, the highest code is 32,767. Widening it later also
                    // means widening the owned Audit key and any foreign key that stores a faculty
                    // code.
                    b.Property<short>("FacultyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<short>("FacultyCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // MDT is filled by getdate() on insert if left null. It is nullable, so a
                    // later update can still clear it. It uses datetime, not the datetime2 seen in
                    // other MDT columns, so its precision is about 3.33 ms.
                    b.Property<DateTime?>("MDT")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime")
                        .HasColumnName("MDT")
                        .HasDefaultValueSql("getdate()");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.HasKey("FacultyCode");

                    b.ToTable("Faculties", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.FineSpecialization", b =>
                {
                    b.Property<int>("FineSpecializationCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("FineSpecializationCode"));

                    // Both names are optional here, unlike the other lookups. Lists and dropdowns
                    // must cope with a null caption.
                    b.Property<string>("Arabic_Name")
                        .HasMaxLength(1500)
                        .HasColumnType("nvarchar(1500)");

                    // Closed is nullable here with a default of false. Because null is the CLR
                    // default, EF leaves the column out of the INSERT, so new rows get 0 rather
                    // than null. Only an update can store null.
                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .HasMaxLength(1500)
                        .HasColumnType("nvarchar(1500)");

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("FineSpecializationCode");

                    b.ToTable("FineSpecializations", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.Grade", b =>
                {
                    b.Property<int>("GradeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("GradeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Serial is required on Grade, while in most other tables it is optional.
                    b.Property<string>("Serial")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("GradeCode");

                    b.ToTable("Grade", "dbo");
                });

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
                });

            modelBuilder.Entity("DAL.HR.Entities.Guest", b =>
                {
                    // GuestCode is tinyint, so guests are limited to 255 generated codes.
                    b.Property<byte>("GuestCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("GuestCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // Categ is optional unlimited text.
                    b.Property<string>("Categ")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("GuestCode");

                    b.ToTable("Guest", "dbo");
                });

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

                    // A new HealthIDType row starts as closed (1) unless a value is supplied.
                    // Because this bool has a database default, EF treats false as unset and
                    // leaves the column out of the INSERT. A row saved with Closed = false
                    // therefore stores 1. Only a later update can write 0.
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

            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    b.Property<int>("HealthInsuranceFamilyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("HealthInsuranceFamilyCode"));

                    b.Property<int>("HealthInsuranceTypeCode")
                        .HasColumnType("int");

                    // HealthInsuranceTypeFamily is a nullable int with no relationship, separate
                    // from the required HealthInsuranceTypeCode that carries the foreign key.
                    b.Property<int?>("HealthInsuranceTypeFamily")
                        .HasColumnType("int");

                    // Both relative amounts are nullable floats. A family row can exist with no
                    // amount.
                    b.Property<double?>("RelativeAmount")
                        .HasColumnType("float");

                    b.Property<double?>("RelativeAmountOverage")
                        .HasColumnType("float");

                    b.HasKey("HealthInsuranceFamilyCode");

                    // This index supports the foreign key to HealthInsuranceTypes.
                    b.HasIndex("HealthInsuranceTypeCode");

                    b.ToTable("HealthInsuranceFamily", "dbo");
                });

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

                    // The ((0)) default opens new insurance types. A false value is omitted from
                    // the insert.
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

            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    // The key here is Serial, a bigint identity, not a ...Code column. This is the
                    // only lookup table in the model keyed by a long. Elsewhere in this model,
                    // Serial is an ordinary nullable text or number column.
                    b.Property<long>("Serial")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<long>("Serial"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // DayDate is nullable datetime2. A holiday can be stored with only
                    // DayDateHijri text and no Gregorian date, so date-range queries miss such
                    // rows.
                    b.Property<DateTime?>("DayDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("DayDateHijri")
                        .HasColumnType("nvarchar(max)");

                    // MyYear is required separately from DayDate. Keeping the two consistent is up
                    // to the caller, because the model does not link them.
                    b.Property<int>("MyYear")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // OnlyReligionCode is a non-nullable byte. Every holiday row must point at an
                    // existing Religion, whose key is also tinyint. A holiday meant for all
                    // religions still needs some religion row to refer to.
                    b.Property<byte>("OnlyReligionCode")
                        .HasColumnType("tinyint");

                    b.Property<byte>("Type")
                        .HasColumnType("tinyint");

                    b.HasKey("Serial");

                    // This index on OnlyReligionCode backs the foreign key to Religion and the
                    // delete check it causes.
                    b.HasIndex("OnlyReligionCode");

                    b.ToTable("HolidaysMap", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.InstallmentType", b =>
                {
                    b.Property<int>("InstallmentTypeCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("InstallmentTypeCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // New installment types default to open (0).
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("InstallmentTypeCode");

                    b.ToTable("InstallmentTypes", "dbo");
                });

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

                    // Closed has no default and allows null here. A new insurer is neither open
                    // nor closed until set, and a filter on Closed = 0 leaves such rows out.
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

            modelBuilder.Entity("DAL.HR.Entities.InvestigationRelatedTypes", b =>
                {
                    b.Property<int>("InvestigationRelatedCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("InvestigationRelatedCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // New investigation types default to open (0).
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

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("LanguageCode");

                    b.ToTable("Languages", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.MaritalStatus", b =>
                {
                    // MaritalCode is tinyint, which caps the table at 255 generated codes.
                    b.Property<byte>("MaritalCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("MaritalCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // New marital statuses default to open (0).
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("MaritalCode");

                    b.ToTable("MaritalStatus", "dbo");
                });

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

                    // BalanceCalculateType is a bare nullable int. The model gives it no range, so
                    // allowed values rest on the code that reads it.
                    b.Property<int?>("BalanceCalculateType")
                        .HasColumnType("int");

                    // These medical-type flags all default to false in the database. Only a true
                    // value is written on insert, and false is left to the default.
                    b.Property<bool>("CreateBalance")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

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

            modelBuilder.Entity("DAL.HR.Entities.Military", b =>
                {
                    // MilitaryCode is a tinyint identity, with at most 255 generated codes.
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

            modelBuilder.Entity("DAL.HR.Entities.Nationality", b =>
                {
                    // NationalityCode is a tinyint identity. At most 255 nationalities can be
                    // added before inserts overflow.
                    b.Property<byte>("NationalityCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("NationalityCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // The country names are optional and separate from the required nationality
                    // names.
                    b.Property<string>("CountryArabic_Name")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("CountryName")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // MappingCode, also on Cities and Contract, is a plain nullable int with no
                    // relationship. Nothing checks what it refers to.
                    b.Property<int?>("MappingCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("NationalityType")
                        .HasColumnType("int");

                    b.Property<string>("Serial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("NationalityCode");

                    b.ToTable("Nationality", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.PayrollGroup", b =>
                {
                    b.Property<int>("PayrollGroupCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PayrollGroupCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // New payroll groups default to open (0).
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("PayrollGroupCode");

                    b.ToTable("PayrollGroups", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    // A smallint identity caps penalty codes at 32,767. PenaltiesListPenaltyCode
                    // in the Audit block must keep the same type.
                    b.Property<short>("PenaltyCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("smallint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<short>("PenaltyCode"));

                    // The three amounts are nullable but default to 0. An insert that leaves them
                    // null stores 0, while Amount4 and AmountValue have no default and keep null.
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

                    // CloseModification and Closed are nullable with a database default of 0. New
                    // rows never start as null through EF, but later updates may write null, so
                    // filters must treat null as its own state.
                    b.Property<bool?>("CloseModification")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    b.Property<bool?>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // All eight description columns are required. A penalty cannot be saved
                    // without four Arabic and four English texts, each up to 100 characters.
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

                    // DropMonths is a nullable int, so a penalty can have no drop period at all.
                    b.Property<int?>("DropMonths")
                        .HasColumnType("int");

                    // IgnoreDelayedDays has no default, so leaving it unset stores 0.
                    b.Property<bool>("IgnoreDelayedDays")
                        .HasColumnType("bit");

                    // ItemNumber is required and capped at 50 characters.
                    b.Property<string>("ItemNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    // The serial column is named PenaltiesListSerial rather than Serial. Code that
                    // looks up Serial by name across lookup tables misses it.
                    b.Property<string>("PenaltiesListSerial")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<int?>("PenaltyCategoryCode")
                        .HasColumnType("int");

                    // ShowInRequest defaults to 1 in the database. Saving a new penalty with false
                    // leaves the column out of the INSERT, so it is stored as shown. Clearing it
                    // takes an update after the insert.
                    b.Property<bool>("ShowInRequest")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // YealyEvaluationPoint is kept under this exact spelling. Renaming the
                    // property without a column name would rename the column in the next
                    // migration.
                    b.Property<double?>("YealyEvaluationPoint")
                        .HasColumnType("float");

                    b.HasKey("PenaltyCode");

                    // This index on the nullable PenaltyCategoryCode serves the optional foreign
                    // key. Rows with null are indexed too.
                    b.HasIndex("PenaltyCategoryCode");

                    b.ToTable("PenaltiesList", "dbo");
                });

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

                    // This Closed is nullable with no default, unlike most tables in this model. A
                    // query for open categories must decide whether null counts as open.
                    b.Property<bool?>("Closed")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("MDT")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // This table names its serial column PenaltyCategoriesSerial and stores it as
                    // nvarchar(max).
                    b.Property<string>("PenaltyCategoriesSerial")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PenaltyCategoryCode");

                    b.ToTable("PenaltyCategories", "dbo");
                });

            // Pensions is the table this migration adds. Its columns and its Audit block follow
            // the same pattern as the other lookups.
            modelBuilder.Entity("DAL.HR.Entities.Pension", b =>
                {
                    b.Property<int>("PensionCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PensionCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // New pensions default to open (0). Sending false leaves the default in place.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((0))");

                    // The shares are float, so a 0.1 share held in binary is not exact. Rounding
                    // must happen where payroll amounts are worked out, not on reading this value.
                    b.Property<double?>("CompanyShare")
                        .HasColumnType("float");

                    // The pay codes are plain nullable ints with no relationship here. Nothing at
                    // the database level checks that a pay code exists.
                    b.Property<int?>("CompanySharePayCode")
                        .HasColumnType("int");

                    b.Property<double?>("EmployeeShare")
                        .HasColumnType("float");

                    b.Property<double?>("EmployeeShareAdd")
                        .HasColumnType("float");

                    b.Property<int?>("EmployeeShareAddPayCode")
                        .HasColumnType("int");

                    b.Property<int?>("EmployeeSharePayCode")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // PayrollEffecta is a non-nullable bit with no default, so EF always sends the
                    // CLR value. Leaving it unset stores 0.
                    b.Property<bool>("PayrollEffecta")
                        .HasColumnType("bit");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("PensionCode");

                    // Pensions lives in the dbo schema like the other HR tables.
                    b.ToTable("Pensions", "dbo");
                });

            modelBuilder.Entity("DAL.HR.Entities.PromotionReason", b =>
                {
                    // PromotionReasonCode is a tinyint identity, capped at 255.
                    b.Property<byte>("PromotionReasonCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("tinyint");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<byte>("PromotionReasonCode"));

                    b.Property<string>("Arabic_Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    // Both flags default to false. An insert sends only true values.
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

                    // MainGrade is a nullable smallint, holding -32,768 to 32,767, with no
                    // relationship to Grade in this model.
                    b.Property<short?>("MainGrade")
                        .HasColumnType("smallint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Serial")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.HasKey("QualificationCode");

                    // This index backs the required foreign key to EducationType.
                    b.HasIndex("EducationTypeCode");

                    b.ToTable("Qualification", "dbo");
                });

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

                    // Closed allows null with no default, so a new relative type starts as null,
                    // not 0.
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

            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    // ReligionCode is a tinyint, and HolidaysMap.OnlyReligionCode must stay the
                    // same type to keep the foreign key valid.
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

                    // Same default-true rule as HealthIDType. False is the CLR default, so EF
                    // omits it on insert and the column gets 1. Reopening a group needs a second
                    // save once the row exists.
                    b.Property<bool>("Closed")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValueSql("((1))");

                    // MDT here is a non-null datetime. If the caller leaves default(DateTime), EF
                    // omits it and getdate() fills it. A real value earlier than 1753 would be
                    // rejected by the datetime type.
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

                    // Serial is required and up to 500 characters on Universities.
                    b.Property<string>("Serial")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.HasKey("UniversityCode");

                    b.ToTable("Universities", "dbo");
                });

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

                    // This nullable Closed has no default. New rows hold null until someone sets
                    // it.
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

            modelBuilder.Entity("SharedKernel.Global.Entities.SecurityUser", b =>
                {
                    b.Property<int>("SecurityUserCode")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("SecurityUserCode"));

                    // All text columns on SecurityUser are nvarchar(max) with no required flag.
                    // The model allows a user row with no UserName, and the only guard is the real
                    // table.
                    b.Property<string>("Arabic_Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("DefaultMenuCode")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("EmployeeCode")
                        .HasColumnType("int");

                    // IsActive, IsAdmin and IsEditable are non-null bits with no default. An
                    // omitted value stores 0.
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

                    // Password is unlimited optional text in this model.
                    b.Property<string>("Password")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("RecieveEmailNotifications")
                        .HasColumnType("bit");

                    // SecurityGroupCode and SecurityLevel are non-null ints with no default.
                    // Omitting them sends 0.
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

                    // ExcludeFromMigrations keeps SecurityUser in the model so the HR context can
                    // query it. No migration will create, alter or drop this table, so its shape
                    // must be kept in step with the real table by hand. A null schema means the
                    // connection's default schema rather than dbo.
                    b.ToTable("SecurityUser", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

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

                    // IsVisible and ShowInPrivilegePage have no default, so both are written as
                    // sent.
                    b.Property<bool>("IsVisible")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // ParentID builds the menu tree by value only. No self-referencing
                    // relationship is declared, so orphan parents are not caught by this model.
                    b.Property<int?>("ParentID")
                        .HasColumnType("int");

                    b.Property<int?>("Sequence")
                        .HasColumnType("int");

                    b.Property<bool>("ShowInPrivilegePage")
                        .HasColumnType("bit");

                    b.HasKey("SystemMenuCode");

                    // SystemMenu is readable through this context but never touched by migrations.
                    // Column changes here change only the queries EF writes, not the table.
                    b.ToTable("SystemMenu", (string)null, t =>
                        {
                            t.ExcludeFromMigrations();
                        });
                });

            modelBuilder.Entity("DAL.HR.Entities.BankAccountType", b =>
                {
                    // Audit is an owned type split into the owner's own table. Its four columns
                    // sit in the BankAccountTypes row and share that row's key, so no separate
                    // table or join exists. Moving it to another table would create a new table
                    // and move data in the next migration.
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // This shadow key is the owned part's copy of the owner's primary key.
                            // It keeps the owner's CLR type, which is int here, and tinyint,
                            // smallint or bigint in other blocks. Changing the owner's key type
                            // without this one makes the two disagree.
                            b1.Property<int>("BankAccountTypeCode")
                                .HasColumnType("int");

                            // CreatedBy falls back to 1 when the caller leaves it at 0. EF treats
                            // 0 as unset for a value-generated int and omits it, so an insert
                            // without a user id is recorded against user 1 rather than failing.
                            // The same rule holds for every Audit block below.
                            b1.Property<int>("CreatedBy")
                                .ValueGeneratedOnAdd()
                                .HasColumnType("int")
                                .HasColumnName("CreatedBy")
                                .HasDefaultValueSql("((1))");

                            // CreationDate is filled by getdate() on the database server, in
                            // server local time, when the property is left at default(DateTime).
                            // EF omits that value, which matters because 0001-01-01 lies outside
                            // the datetime range, whose first day is in 1753, and would be
                            // rejected. The datetime type stores in steps of about 3.33 ms, so
                            // 12:00:00.001 is read back as 12:00:00.000.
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

                            // The owned part's key is the owner's key. One owner row holds exactly
                            // one audit record.
                            b1.HasKey("BankAccountTypeCode");

                            // The owned Audit maps to the same table as its owner. This is what
                            // keeps the audit columns inside BankAccountTypes.
                            b1.ToTable("BankAccountTypes", "dbo");

                            // WithOwner ties the owned row to its owner through the same key
                            // value. Deleting the owner always removes its audit columns, because
                            // they are the same row.
                            b1.WithOwner()
                                .HasForeignKey("BankAccountTypeCode");
                        });

                    // Required means a BankAccountType cannot be saved without an Audit object. EF
                    // always creates one when it reads the row, so readers need no null check.
                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.HR.Entities.BonusGift", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("BonusGiftCode")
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

                            b1.HasKey("BonusGiftCode");

                            b1.ToTable("BonusGifts", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("BonusGiftCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.HR.Entities.BonusType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("BonusTypeCode")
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

                            b1.HasKey("BonusTypeCode");

                            b1.ToTable("BonusTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("BonusTypeCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.HR.Entities.BusDirections", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            // The owned key name here is owner name plus key name,
                            // BusDirectionsDirectionCode, while other blocks reuse the plain key
                            // name. It still points at the same row as DirectionCode. Renaming
                            // this shadow property shows up as a model difference even though the
                            // table does not change.
                            b1.Property<int>("BusDirectionsDirectionCode")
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

                            b1.HasKey("BusDirectionsDirectionCode");

                            b1.ToTable("BusDirections", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("BusDirectionsDirectionCode");
                        });

                    // Unlike BankAccountType, this navigation is not marked required. EF may then
                    // give a BusDirections with no Audit instance, so code reading Audit here has
                    // to allow for null. The same holds wherever Navigation("Audit") has no
                    // IsRequired().
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    // Cities' Audit is optional.
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.CityAllowanceLevel", b =>
                {
                    // NoAction means the database refuses to delete a city while
                    // CityAllowanceLevel rows refer to it. Delete or move those rows first, in the
                    // same save or an earlier one.
                    b.HasOne("DAL.HR.Entities.Cities", "CityNavigation")
                        .WithMany("CityAllowanceLevelNavigation")
                        .HasForeignKey("CityCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_CityCode_Cities");

                    b.Navigation("CityNavigation");
                });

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

                    // Contract's Audit is optional, even though its columns exist on every row.
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.Currency", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<byte>("CurrencyCode")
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

                            b1.HasKey("CurrencyCode");

                            b1.ToTable("Currencies", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("CurrencyCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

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

                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.HR.Entities.Faculty", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    // Faculty's Audit is optional.
                    b.Navigation("Audit");
                });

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

                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.HR.Entities.Grade", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("GradeCode")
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

                            b1.HasKey("GradeCode");

                            b1.ToTable("Grade", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("GradeCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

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

                    // GroupBusDirection's Audit is optional.
                    b.Navigation("Audit");
                });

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

                    b.Navigation("Audit")
                        .IsRequired();
                });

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

                    // HealthIDType's Audit is optional.
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceFamily", b =>
                {
                    // Deleting a health insurance type with family rows still attached fails in
                    // the database. The family rows must go first, because nothing cascades.
                    b.HasOne("DAL.HR.Entities.HealthInsuranceTypes", "HealthInsuranceTypesNavigation")
                        .WithMany("HealthInsuranceFamilyNavigation")
                        .HasForeignKey("HealthInsuranceTypeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HealthInsuranceFamily_HealthInsuranceTypes");

                    b.Navigation("HealthInsuranceTypesNavigation");
                });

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

            modelBuilder.Entity("DAL.HR.Entities.HolidaysMap", b =>
                {
                    // Deleting a Religion that still has holidays fails at the database, because
                    // of NoAction. The holidays must be removed or repointed first. EF does not
                    // cascade here.
                    b.HasOne("DAL.HR.Entities.Religion", "ReligionNavigation")
                        .WithMany("holidaysMapsNavigation")
                        .HasForeignKey("OnlyReligionCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_HolidaysMap_Religion");

                    // HolidaysMap also owns an Audit, keyed by the bigint Serial, so the owned key
                    // here is a long.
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

                    // Audit is required here, so every holiday read from the database comes with
                    // an Audit object.
                    b.Navigation("Audit")
                        .IsRequired();

                    // With lazy loading on, reading ReligionNavigation on a tracked holiday runs
                    // one query per holiday unless Include is used.
                    b.Navigation("ReligionNavigation");
                });

            modelBuilder.Entity("DAL.HR.Entities.InstallmentType", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("InstallmentTypeCode")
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

                            b1.HasKey("InstallmentTypeCode");

                            b1.ToTable("InstallmentTypes", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("InstallmentTypeCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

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

            modelBuilder.Entity("DAL.HR.Entities.InvestigationRelatedTypes", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

            modelBuilder.Entity("DAL.HR.Entities.Language", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("LanguageCode")
                                .HasColumnType("int");

                            // Only the Languages table prefixes its audit columns with Audit_.
                            // SQL, reports or triggers that read CreatedBy, CreationDate,
                            // ModificationDate or ModifiedBy by column name across all lookup
                            // tables must handle this table separately. Renaming these to match
                            // the others counts as a column rename in the next migration.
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

                            b1.HasKey("LanguageCode");

                            b1.ToTable("Languages", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("LanguageCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.HR.Entities.MaritalStatus", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<byte>("MaritalStatusMaritalCode")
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

                            b1.HasKey("MaritalStatusMaritalCode");

                            b1.ToTable("MaritalStatus", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("MaritalStatusMaritalCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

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

                    // MedicalType's Audit is optional, so check it for null before use.
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.Military", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

            modelBuilder.Entity("DAL.HR.Entities.PayrollGroup", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PayrollGroupCode")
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

                            b1.HasKey("PayrollGroupCode");

                            b1.ToTable("PayrollGroups", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("PayrollGroupCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

            modelBuilder.Entity("DAL.HR.Entities.PenaltiesList", b =>
                {
                    // This link is optional, because PenaltyCategoryCode is int? and there is no
                    // OnDelete. EF then uses ClientSetNull: the database does nothing on delete,
                    // and EF sets the code to null only on penalties it is already tracking.
                    // Untracked penalties make the category delete fail.
                    b.HasOne("DAL.HR.Entities.PenaltyCategories", "PenaltyCategoryCodeNavigation")
                        .WithMany("PenaltiesLists")
                        .HasForeignKey("PenaltyCategoryCode")
                        .HasConstraintName("FK_PenaltiesList_PenaltyCategories");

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

                    // Audit is required for penalties, while the category navigation below may be
                    // null when PenaltyCategoryCode is null.
                    b.Navigation("Audit")
                        .IsRequired();

                    b.Navigation("PenaltyCategoryCodeNavigation");
                });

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

            modelBuilder.Entity("DAL.HR.Entities.Pension", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
                            b1.Property<int>("PensionCode")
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

                            b1.HasKey("PensionCode");

                            b1.ToTable("Pensions", "dbo");

                            b1.WithOwner()
                                .HasForeignKey("PensionCode");
                        });

                    b.Navigation("Audit")
                        .IsRequired();
                });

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

                    // PromotionReason's Audit is optional.
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.Qualification", b =>
                {
                    // A qualification must belong to an existing EducationType. Deleting an
                    // education type that still has qualifications is refused by the database.
                    b.HasOne("DAL.HR.Entities.EducationType", "EducationTypeNavigation")
                        .WithMany("QualificationNavigation")
                        .HasForeignKey("EducationTypeCode")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired()
                        .HasConstraintName("FK_EducationTypeCode_EducationType");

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

                    // Qualification does not mark Audit as required, unlike most tables here. Code
                    // reading it must allow for null.
                    b.Navigation("Audit");

                    b.Navigation("EducationTypeNavigation");
                });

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

                    // Restaurant's Audit is optional in this model.
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.Specialization", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

                    // SubContractGroups' Audit is optional.
                    b.Navigation("Audit");
                });

            modelBuilder.Entity("DAL.HR.Entities.University", b =>
                {
                    b.OwnsOne("SharedKernel.Global.Entities.CreateModify", "Audit", b1 =>
                        {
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

            // These trailing blocks only register the collection side of the relationships set up
            // above. Dropping one leaves the relationship one-sided and changes the model the next
            // migration compares against.
            modelBuilder.Entity("DAL.HR.Entities.Cities", b =>
                {
                    b.Navigation("CityAllowanceLevelNavigation");
                });

            modelBuilder.Entity("DAL.HR.Entities.EducationType", b =>
                {
                    b.Navigation("QualificationNavigation");
                });

            modelBuilder.Entity("DAL.HR.Entities.HealthInsuranceTypes", b =>
                {
                    b.Navigation("HealthInsuranceFamilyNavigation");
                });

            modelBuilder.Entity("DAL.HR.Entities.PenaltyCategories", b =>
                {
                    // PenaltiesLists is the collection side of the optional category link. It can
                    // be empty, and penalties with a null category never appear in it.
                    b.Navigation("PenaltiesLists");
                });

            modelBuilder.Entity("DAL.HR.Entities.Religion", b =>
                {
                    // The collection name starts with a lower-case h. EF matches it to the CLR
                    // member by exact name, so the entity property must keep this spelling.
                    b.Navigation("holidaysMapsNavigation");
                });
#pragma warning restore 612, 618
        }
    }
}
