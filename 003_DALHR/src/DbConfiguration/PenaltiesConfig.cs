/*
 * Tells EF Core how Penalties rows are stored, in the same shape as the leave transaction mapping:
 * table and key, column types, text lengths and many database defaults, the same owned audit block
 * kept as columns of each row, and foreign keys to an employee and to a penalty list entry. All of
 * it is declared in the single Configure method.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;


namespace DAL.HR.DbConfiguration;

public class PenaltiesConfig : IEntityTypeConfiguration<Penalties>
{
    public void Configure(EntityTypeBuilder<Penalties> builder)
    {
        builder.ToTable("Penalties");


        // EmployeePenaltyCode is the key, and Serial is only a required column, so this mapping
        // does not make Serial unique.
        builder.HasKey(p => p.EmployeePenaltyCode);

        builder.Property(p => p.Serial).IsRequired();
        // Most numeric and flag columns pair a database default with IsRequired(false): EF Core
        // omits them from an insert while they are null, stores the database default instead, and
        // reads the generated value back after saving.
        builder.Property(p => p.EmployeeCode).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        // PenaltyCode is also the foreign key to the penalty list, so being optional lets a
        // penalty exist without a list entry.
        builder.Property(p => p.PenaltyCode).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.Once).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        // Date and ExpirationDate use the shared date-time column type but have no IsRequired
        // call, so their nullability follows the entity's CLR types.
        builder.Property(p => p.Date).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
        builder.Property(p => p.Amount).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.Period).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.PYear).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.EventDescription).HasMaxLength(PropertiesLengthFields.MaxLength1000);
        // Abate and Closed get the database default without IsRequired(false), so their
        // nullability also comes from their CLR types.
        builder.Property(p => p.Abate).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero);
        builder.Property(p => p.MainType).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.OriginalPYear).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.OriginalPeriod).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.LinkSerial).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.Closed).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero);
        builder.Property(p => p.AmountValue).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.AccApproved).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.DateHijri).HasMaxLength(PropertiesLengthFields.HijriDateNameMaxLength10);
        builder.Property(p => p.ExpirationDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
        builder.Property(p => p.ExpirationDateHijri).HasMaxLength(PropertiesLengthFields.HijriDateNameMaxLength10);
        builder.Property(p => p.EventPlace).HasMaxLength(255);
        // EventPlace and EventTime use literal lengths instead of shared constants, and EventTime
        // is limited to five characters.
        builder.Property(p => p.EventTime).HasMaxLength(5);
        builder.Property(p => p.PenaltiesSalary).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.Approved).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.DetailsFrom).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.DetailsTo).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);

        //Auditing
        builder.OwnsOne(b => b.AuditNavigation, auditBuilder =>
        {
            // The owned audit columns use the shared column names in the Penalties table, and
            // CreatedBy and CreationDate are filled by database expressions when left unset.
            auditBuilder.Property(a => a.CreatedBy)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetContextInfoFunctionSQL)
                .IsRequired();
            auditBuilder.Property(a => a.ModifiedBy).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            auditBuilder.Property(a => a.CreationDate)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate)
                .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                .IsRequired();
            //By Default in OwnsOne [Auditing] Relationships Is Cascade So must Apply this set Of Code!!!
            auditBuilder.Property(a => a.ModificationDate)
            .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate)
            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

            ////Relation With SecurityUser Table
            auditBuilder.HasOne(p => p.CreatorUserCodeNavigation)
                .WithMany()
                .HasForeignKey(PropertiesColumnNameSQL.ColumnCreatedBy)
                .OnDelete(DeleteBehavior.NoAction);
            // NoAction here and on the employee and penalty list links below means deleting a
            // referenced user, employee or list entry is not cascaded to penalties; such a delete
            // fails while rows still refer to it.
            auditBuilder.HasOne(p => p.ModifierUserCodeNavigation)
                .WithMany()
                .HasForeignKey(PropertiesColumnNameSQL.ColumnModifiedBy)
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired(false);
        });
        ////Relation With Employee Table
        builder.HasOne(d => d.EmployeeCodeNavigation)
            .WithMany(p => p.Penalties)
            .HasForeignKey(d => d.EmployeeCode)
            .OnDelete(DeleteBehavior.NoAction);

        ////Relation With PenaltiesList Table
        builder.HasOne(d => d.PenaltiesListCodeNavigation)
            .WithMany(p => p.Penalties)
            .HasForeignKey(d => d.PenaltyCode)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
