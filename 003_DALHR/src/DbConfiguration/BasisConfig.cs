/*
 * Maps the Basis entity onto its table for Entity Framework Core: the primary key, schema, string
 * column lengths, database defaults (most with a named default constraint), an owned audit block
 * and four foreign-key relationships. Configure runs while EF Core builds the model, if the
 * context applies this class. Every call only records metadata on the builder, and later calls on
 * the same property or owned type refine the earlier ones. The resulting model shapes the SQL for
 * queries and inserts, and any migrations generated from it. Length limits, the schema and the
 * audit column names come from shared constant classes.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;
namespace DAL.HR.DbConfiguration
{
    /// <summary>
    /// Implements EF Core's per-entity configuration interface, which keeps the whole Basis mapping
    /// in one class. It holds no state, so one instance can configure any number of models.
    /// </summary>
    public class BasisConfig : IEntityTypeConfiguration<Basis>
    {
        /// <summary>
        /// Receives the builder for Basis and records metadata on it. Nothing reaches the database
        /// until the model is used for queries, saves or migrations. Calling Property twice for the
        /// same member refines that one property; it does not add a second column.
        /// </summary>
        public void Configure(EntityTypeBuilder<Basis> builder)
        {
            // BandCode alone is the primary key. The database rejects a second row with the same
            // BandCode at save time, and EF Core refuses to track two instances with the same key
            // in one context.
            builder.HasKey(e => e.BandCode);

            // Puts the table in the schema named by the shared constant rather than the provider
            // default. Changing either argument renames the table in the next migration, and
            // existing queries fail until the database matches.
            builder.ToTable("Basis", DatabaseSettingsFields.Schema_dbo);

            // Turns off database generation for the key, so callers must assign BandCode before
            // Add. Whatever value it holds, including the type's default, is sent in the INSERT as
            // is. If BandCode is numeric, then without this line convention would treat it as an
            // identity column.
            builder.Property(e => e.BandCode).ValueGeneratedNever();

            // For string properties, HasMaxLength sets the column size from the shared length
            // constants (nvarchar(n) on SQL Server). EF Core does not check the length before
            // saving, so an over-long value fails at SaveChanges with a database truncation error.
            builder.Property(e => e.AccountCode).HasMaxLength(PropertiesLengthFields._50_);

            // Each flag configured this way gets a database default of false and an annotation
            // holding the default constraint's name, DF_Basis_ followed by the property name. If
            // the property is a plain bool, the configured default equals the CLR default. A flag
            // still false at insert is then left out of the INSERT and the database supplies
            // false, so the stored value is the same either way.
            builder.Property(e => e.AllocationByLocation)
                .HasDefaultValue(false)
                .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_AllocationByLocation");

            builder.Property(e => e.Arabic_Name).HasMaxLength(PropertiesLengthFields._150_);

            builder.Property(e => e.Basic)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Basic");

            builder.Property(e => e.BelongTaxs)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_BelongTaxs");

            builder.Property(e => e.BelongToAbsentDays)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_BelongToAbsentDays");

            builder.Property(e => e.BonusSystemOnly)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_BonusSystemOnly");

            builder.Property(e => e.Closed)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Closed");

            builder.Property(e => e.CostCenter).HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.Daily)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Daily");

            // The DayRate flags are listed in text order (DayRate1, DayRate10 … DayRate15,
            // DayRate2 …), not numeric order. When adding one, keep the same three-part pattern
            // and a unique constraint name, because SQL Server does not allow two objects with the
            // same name in one schema.
            builder.Property(e => e.DayRate)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate");

            builder.Property(e => e.DayRate1)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate1");

            builder.Property(e => e.DayRate10)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate10");

            builder.Property(e => e.DayRate11)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate11");

            builder.Property(e => e.DayRate12)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate12");

            builder.Property(e => e.DayRate13)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate13");

            builder.Property(e => e.DayRate14)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate14");

            builder.Property(e => e.DayRate15)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate15");

            builder.Property(e => e.DayRate2)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate2");

            builder.Property(e => e.DayRate3)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate3");

            builder.Property(e => e.DayRate4)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate4");

            builder.Property(e => e.DayRate5)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate5");

            builder.Property(e => e.DayRate6)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate6");

            builder.Property(e => e.DayRate7)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate7");

            builder.Property(e => e.DayRate8)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate8");

            builder.Property(e => e.DayRate9)
                            .HasDefaultValue(false)
                            .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DayRate9");

            // Spellings such as DeductInNoneWorkDaye must match the entity property exactly. The
            // compiler checks the lambda, but the constraint name is a free string that nothing
            // ties to the property.
            builder.Property(e => e.DeductInNoneWorkDaye)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DeductInNoneWorkDaye");

            builder.Property(e => e.DeductInOtherBandinAbsentDays)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DeductInOtherBandinAbsentDays");

            builder.Property(e => e.DeductInSameBandinAbsentDays)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DeductInSameBandinAbsentDays");

            builder.Property(e => e.DeductInSameBandinOtherDays)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DeductInSameBandinOtherDays");

            builder.Property(e => e.DeductInSameBandinPenaltyDays)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DeductInSameBandinPenaltyDays");

            builder.Property(e => e.DeductInSameBandinSickDays)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DeductInSameBandinSickDays");

            builder.Property(e => e.DeductInSameBandinUnpaidDays)
                        .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_DeductInSameBandinUnpaidDays");

            builder.Property(e => e.EffectInFixedTransactionPoll)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_EffectInFixedTransactionPoll");

            builder.Property(e => e.FixedTransactionPoll)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_FixedTransactionPoll");

            builder.Property(e => e.Free12)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Free12");

            builder.Property(e => e.GrossUpasSpecialBand)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_GrossUpasSpecialBand");

            // Group1 to Group15 use the same text ordering as the DayRate flags. All fifteen start
            // as false at insert unless the caller sets them.
            builder.Property(e => e.Group1)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group1");

            builder.Property(e => e.Group10)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group10");

            builder.Property(e => e.Group11)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group11");

            builder.Property(e => e.Group12)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group12");

            builder.Property(e => e.Group13)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group13");

            builder.Property(e => e.Group14)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group14");

            builder.Property(e => e.Group15)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group15");

            builder.Property(e => e.Group2)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group2");

            builder.Property(e => e.Group3)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group3");

            builder.Property(e => e.Group4)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group4");

            builder.Property(e => e.Group5)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group5");

            builder.Property(e => e.Group6)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group6");

            builder.Property(e => e.Group7)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group7");

            builder.Property(e => e.Group8)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group8");

            builder.Property(e => e.Group9)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Group9");

            builder.Property(e => e.Hide)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Hide");

            builder.Property(e => e.HideInRegister)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_HideInRegister");

            builder.Property(e => e.InsideBasePayCodeOfRepeatCalculate)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_InsideBasePayCodeOfRepeatCalculate");

            builder.Property(e => e.InsideMinimumIncome)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_InsideMinimumIncome");

            // Unlike the flag names around it, Insurable is a length-limited string column. It
            // gets no default value and is stored as given.
            builder.Property(e => e.Insurable).HasMaxLength(PropertiesLengthFields._25_);

            builder.Property(e => e.Mandatory)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Mandatory");

            // Naming MandatoryCalculateType here adds no facet; it only makes sure the property is
            // mapped. Its real role comes from the foreign key set up at the end of this method.
            builder.Property(e => e.MandatoryCalculateType);

            builder.Property(e => e.Mandatory_E)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Mandatory_E");

            builder.Property(e => e.MonthlyAudit)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_MonthlyAudit");

            builder.Property(e => e.Name).HasMaxLength(PropertiesLengthFields._150_);

            builder.Property(e => e.TaxSheetCode).HasMaxLength(PropertiesLengthFields._50_);

            builder.Property(e => e.Tax2020Code).HasMaxLength(PropertiesLengthFields._50_);

            builder.Property(e => e.NameInJv).HasMaxLength(PropertiesLengthFields._200_);

            builder.Property(e => e.NotApplicableToChange)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_NotApplicableToChange");

            builder.Property(e => e.OutOfFixedTransaction)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_OutOfFixedTransaction");

            // Same default pattern written on one line. How the chain is laid out makes no
            // difference to the result.
            builder.Property(e => e.OutOfJv).HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_OutOfJv");

            builder.Property(e => e.OutofGrossUp)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_OutofGrossUp");

            builder.Property(e => e.OutofStandardNet)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_OutofStandardNet");

            builder.Property(e => e.OutofTotal)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_OutofTotal");

            builder.Property(e => e.OutofTotalInSalariesRegister)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_OutofTotalInSalariesRegister");

            builder.Property(e => e.Package)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Package");

            builder.Property(e => e.RegisterGross)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_RegisterGross");

            builder.Property(e => e.RepeatInCalculate)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_RepeatInCalculate");

            builder.Property(e => e.SArabicName).HasMaxLength(PropertiesLengthFields._50_);

            builder.Property(e => e.SCExtras)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_SCExtras");

            builder.Property(e => e.SName).HasMaxLength(PropertiesLengthFields._50_);

            builder.Property(e => e.SeparateResultToAnotherBand)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_SeparateResultToAnotherBand");

            builder.Property(e => e.SeparateResultToAnotherPaycodeAccordToSC)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_SeparateResultToAnotherPaycodeAccordToSC");

            builder.Property(e => e.SeparateTaxableIfCalculatedByDays)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_SeparateTaxableIfCalculatedByDays");

            builder.Property(e => e.ServReturn)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_ServReturn");

            builder.Property(e => e.ShowEmployeeCodeAtJV)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_ShowEmployeeCodeAtJV");

            builder.Property(e => e.ShowInAssignmentRequest)
                          .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_ShowInAssignmentRequest");

            builder.Property(e => e.ShowInConsolidatedScreen)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_ShowInConsolidatedScreen");

            builder.Property(e => e.ShowinBankletter)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_ShowinBankletter");

            // The default is written as 0d, a double. EF Core requires a default value's type to
            // match the property's CLR type, so changing the literal's type or the property's type
            // without the other makes the model fail validation. A TaxFree still at 0 at insert is
            // left out of the INSERT, and the database stores 0.
            builder.Property(e => e.TaxFree)
                          .HasDefaultValue(0d)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_TaxFree");

            // TaxFreePer uses the same double default. A value left at 0 at insert is omitted, and
            // the database supplies 0.
            builder.Property(e => e.TaxFreePer)
                          .HasDefaultValue(0d)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_TaxFreePer");

            builder.Property(e => e.Taxable)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Taxable");

            builder.Property(e => e.TerminalAwardApplicable)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_TerminalAwardApplicable");

            builder.Property(e => e.Used)
                          .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_Used");

            builder.Property(e => e.WDName).HasMaxLength(PropertiesLengthFields._200_);

            // offset is lowercase both on the entity and in the constraint name. The lambda must
            // keep that exact casing.
            builder.Property(e => e.offset)
                           .HasDefaultValue(false)
                           .HasAnnotation("Relational:DefaultConstraintName", "DF_Basis_offset");

            // From here on, the flags get a database default of false but no constraint-name
            // annotation, so the database generates those constraint names. A hand-written script
            // that drops one of these defaults has to query for its name first.
            builder.Property(e => e.TemporaryAllowance)
                           .HasDefaultValue(false);

            builder.Property(e => e.VirtualAmount)
                          .HasDefaultValue(false);

            builder.Property(e => e.NotApplicableToBeforeHireDays)
                          .HasDefaultValue(false);

            builder.Property(e => e.ShowEmployeeAccoutAsT4)
                          .HasDefaultValue(false);

            builder.Property(e => e.JvAllocation)
                          .HasDefaultValue(false);

            builder.Property(e => e.BelongToUpServiceChargeSalary)
                          .HasDefaultValue(false);

            builder.Property(e => e.DeductInSameBandInVacation4Days)
                          .HasDefaultValue(false);

            builder.Property(e => e.DeductInSameBandInVacationWithSettlement)
                          .HasDefaultValue(false);

            builder.Property(e => e.DayRateBasedOn30)
                          .HasDefaultValue(false);

            builder.Property(e => e.ComprehensiveHealthInsurance)
                          .HasDefaultValue(false);

            builder.Property(e => e.InsuranceBasicSalary)
                          .HasDefaultValue(false);

            builder.Property(e => e.DeductInNoneWorkVacationDays)
                          .HasDefaultValue(false);

            builder.Property(e => e.DayRateExceptInsurance)
                          .HasDefaultValue(false);

            builder.Property(e => e.SubBand)
                          .HasDefaultValue(false);

            builder.Property(e => e.DeductInSameBandinSickDaysAsFullDay)
                          .HasDefaultValue(false);

            builder.Property(e => e.JvCreateSaveVacationAccrualDataTakenDaysFromSalaries)
                          .HasDefaultValue(false);

            builder.Property(e => e.AutomaticDuplicateOvertime)
                          .HasDefaultValue(false);

            builder.Property(e => e.SCSpecialPayMainSalary)
                          .HasDefaultValue(false);

            #region New

            // The region only groups lines for editors and has no effect on the mapping.
            // Tax2023Code reuses the length constant applied to the older tax code columns.
            builder.Property(e => e.Tax2023Code).HasMaxLength(PropertiesLengthFields._50_);

            // TaxTotal2023Code is length-limited here and is also a foreign key below. Its type
            // and length must stay compatible with the principal key it references, or the
            // database rejects the constraint when the migration runs.
            builder.Property(e => e.TaxTotal2023Code).HasMaxLength(PropertiesLengthFields._100_);

            builder.Property(e => e.BandPostKey).HasMaxLength(PropertiesLengthFields._100_);

            // The default is a byte, so BankFileTypeCode must be byte or nullable byte for the
            // model to pass the same type check described for TaxFree. A plain 0 would be an int.
            builder.Property(e => e.BankFileTypeCode)
                   .HasDefaultValue((byte)0);

            // Marks SystemTypeCode as optional, so its column allows NULL. EF Core throws when
            // this is applied to a non-nullable value type, so the CLR property must be a
            // reference type or a nullable value type.
            builder.Property(e => e.SystemTypeCode).IsRequired(false);

            #endregion

            // Declares Audit as an owned type. Its members become columns of the Basis table, and
            // Audit has no key or DbSet of its own. Calling OwnsOne again later returns this same
            // ownership, so the blocks that follow all configure this one owned type.
            builder.OwnsOne(b => b.Audit);
            // Makes the owned Audit required. For an optional owned type sharing the owner's
            // table, EF Core makes all its columns nullable and loads Audit as null when they are
            // all null. With this line, the required settings below hold and every loaded Basis
            // has an Audit instance.
            builder.Navigation(e => e.Audit).IsRequired(true);


            // HasColumnName replaces the conventional owned-member name, which would be prefixed
            // with the navigation (Audit_CreatedBy), with the shared constant. The SQL default is
            // copied into the DDL as raw text and applies whenever EF Core leaves the column out
            // of an INSERT.
            builder.OwnsOne(b => b.Audit)
                    .Property(b => b.CreatedBy)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
                    .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                    .IsRequired(true);

            // ModifiedBy and ModificationDate have no default and are optional, so a new row
            // stores NULL in both until a caller sets them. For the same reason as SystemTypeCode,
            // their CLR types must be nullable.
            builder.OwnsOne(b => b.Audit)
                    .Property(b => b.ModifiedBy)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy)
                    .IsRequired(false);

            // The column type is the one named by DataTypeDateTime, and the default is the SQL
            // named by GetDateFunctionSQL, evaluated by the database at insert. Because a SQL
            // default makes the property generated on add, a CreationDate left at its CLR default
            // is omitted from the INSERT, while any other value the caller sets is written as
            // given.
            builder.OwnsOne(b => b.Audit)
                   .Property(b => b.CreationDate)
                   .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate)
                   .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                   .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                   .IsRequired(true);

            builder.OwnsOne(b => b.Audit)
                    .Property(b => b.ModificationDate)
                    .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate)
                    .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                    .IsRequired(false);

            // Each of the four relationships below links a Basis column to a principal whose
            // Basiss collection lists the Basis rows pointing at it. With Restrict, deleting a
            // principal that still has Basis rows fails instead of cascading or clearing the
            // foreign keys. The failure comes either from EF Core, when the dependents are
            // tracked, or from the database constraint at SaveChanges.
            builder.HasOne(d => d.SystemPayCodeNavigation)
                .WithMany(p => p.Basiss)
                .HasForeignKey(d => d.SystemPayCode)
                .OnDelete(DeleteBehavior.Restrict);

            // Whether a link is required follows the nullability of its foreign key property. A
            // nullable key lets a Basis row have no principal; a non-nullable key makes the link
            // mandatory.
            builder.HasOne(d => d.TaxTotal2023CodeNavigation)
               .WithMany(p => p.Basiss)
               .HasForeignKey(d => d.TaxTotal2023Code)
               .OnDelete(DeleteBehavior.Restrict);

            // DayRateNumber is the key for this link. The DayRate flags above are separate boolean
            // columns, and this mapping does not tie them to it.
            builder.HasOne(d => d.DayRateNumberNavigation)
              .WithMany(p => p.Basiss)
              .HasForeignKey(d => d.DayRateNumber)
              .OnDelete(DeleteBehavior.Restrict);

            // MandatoryCalculateType, mapped without facets earlier, becomes the foreign key here.
            // Its non-null values must exist in the principal table, or inserts and updates fail
            // on the constraint.
            builder.HasOne(d => d.MandatoryCalculateTypeNavigation)
            .WithMany(p => p.Basiss)
            .HasForeignKey(d => d.MandatoryCalculateType)
            .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
