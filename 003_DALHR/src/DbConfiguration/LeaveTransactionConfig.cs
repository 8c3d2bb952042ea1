/*
 * Tells EF Core how LeaveTransaction rows are stored: table and key, column types, text lengths
 * and database defaults, an owned audit block whose columns sit in the same row, and foreign keys
 * to the employee, the vacation type and the creating and modifying users. All of it is declared
 * in the single Configure method.
 */
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;
using SharedKernel.Global.Entities;
using SharedKernel.HR;

namespace DAL.HR.DbConfiguration;


public class LeaveTransactionConfig : IEntityTypeConfiguration<LeaveTransaction>
{
    public void Configure(EntityTypeBuilder<LeaveTransaction> builder)
    {
        //Name Table
        builder.ToTable("LeaveTransaction");

        //Key Table
        builder.HasKey(p => p.LeaveTransactionCode);

        //Columns Type
        builder.Property(p => p.Serial).IsRequired();
        builder.Property(p => p.FromDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime).IsRequired();
        builder.Property(p => p.ToDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);
        // Because a database default is set, EF Core leaves EmployeeCode out of an insert while it
        // holds its CLR default of null, so the database default is stored instead;
        // IsRequired(false) keeps the column and the employee link below optional.
        builder.Property(p => p.EmployeeCode).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero).IsRequired(false);
        builder.Property(p => p.FCClosed).HasDefaultValueSql(PropertiesDefaultValueSQL.DefaultValueZero);


        // Columns Lenght
        builder.Property(p => p.Comment).HasMaxLength(PropertiesLengthFields.NameMaxLength250);
        builder.Property(p => p.FromDateHijri).HasMaxLength(PropertiesLengthFields.HijriDateNameMaxLength10);
        builder.Property(p => p.ToDateHijri).HasMaxLength(PropertiesLengthFields.HijriDateNameMaxLength10);

        //Auditing
        builder.OwnsOne(b => b.AuditNavigation, auditBuilder =>
        {
            // CreatedBy is filled by a SQL expression the database evaluates when an insert leaves
            // it unset, so the application does not have to supply the creating user.
            auditBuilder.Property(a => a.CreatedBy)
                .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
                .HasDefaultValueSql(PropertiesDefaultValueSQL.GetContextInfoFunctionSQL)
                .IsRequired();
            auditBuilder.Property(a => a.ModifiedBy).HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy);
            // CreationDate gets its value from a database date expression on insert, while
            // ModificationDate below has no default and stays null until code sets it.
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
            // IsRequired(false) lets a row have no modifying user, and NoAction on both user links
            // means deleting a user is not cascaded to these rows.
            auditBuilder.HasOne(p => p.ModifierUserCodeNavigation)
                .WithMany()
                .HasForeignKey(PropertiesColumnNameSQL.ColumnModifiedBy)
                .OnDelete(DeleteBehavior.NoAction)
                .IsRequired(false); ;
        });
        ////Relation With Employee Table
        builder.HasOne(d => d.EmployeeCodeNavigation)
            .WithMany(p => p.LeaveTransactionNavigation)
            .HasForeignKey(d => d.EmployeeCode)
            .OnDelete(DeleteBehavior.NoAction);

        ////Relation With VacationType Table
        builder.HasOne(d => d.VacationTypeCodeNavigation)
            .WithMany(p => p.LeaveTransactionNavigation)
            .HasForeignKey(d => d.VacationCode)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
