/*
 * Maps the Promotion entity for Entity Framework Core: one Configure call sets the key, text
 * lengths, datetime column types and database defaults with named constraints. It also links each
 * old/new pair of location, section, level, position, guest and grade codes to its lookup entity,
 * and stores the audit fields as a required owned type in the same table.
 */
using global::DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using SharedKernel.Global;

namespace DAL.HR.DbConfiguration;

public class PromotionConfig : IEntityTypeConfiguration<Promotion>
{
    public void Configure(EntityTypeBuilder<Promotion> builder)
    {
        // PromotionCode is the primary key; SalaryDetailOld rows point at it through their own
        // PromotionCode foreign key.
        builder.HasKey(e => e.PromotionCode);

        // Only a default-constraint name is recorded for Serial; this method gives it no default
        // value.
        builder.Property(e => e.Serial).HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_Serial");

        // With HasDefaultValue(false), EF Core leaves Closed out of the INSERT while the property
        // holds the CLR default false, and the database default supplies the value instead; the
        // annotation carries the constraint name.
        builder.Property(e => e.Closed)
            .HasDefaultValue(false)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_Closed");

        // Comment is capped at 255 characters, which sets the column length.
        builder.Property(e => e.Comment).HasMaxLength(255);

        builder.Property(e => e.DepartmentalApproved)
            .HasDefaultValue(false)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_DepartmentalApproved");

        builder.Property(e => e.LocationApproved)
            .HasDefaultValue(false)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_LocationApproved");

        // NewLevel is also the foreign key to NewLevelCodeNavigation below, so its default of 0
        // has to match an existing level row wherever the database enforces that key; the same
        // holds for the other byte codes defaulting to 0.
        builder.Property(e => e.NewLevel)
            .HasDefaultValue((byte)0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_NewLevel");

        builder.Property(e => e.NewLocation)
            .HasDefaultValue((byte)0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_NewLocation");

        builder.Property(e => e.NewPosition).HasMaxLength(30);

        builder.Property(e => e.NewSalary)
            .HasDefaultValue(0.0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_NewSalary");

        builder.Property(e => e.NewSection).HasMaxLength(20);

        builder.Property(e => e.NewGuest)
            .HasDefaultValue((byte)0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_Newguest");

        builder.Property(e => e.OldLevel)
            .HasDefaultValue((byte)0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_OldLevel");

        builder.Property(e => e.OldLocation)
            .HasDefaultValue((byte)0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_OldLocation");

        builder.Property(e => e.OldPosition).HasMaxLength(30);

        builder.Property(e => e.OldSection).HasMaxLength(20);

        builder.Property(e => e.OldGuest)
            .HasDefaultValue((byte)0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_Oldguest");

        // Both dates use the shared datetime column type, while their Hijri counterparts sit
        // beside them as text of at most 10 characters.
        builder.Property(e => e.PositingDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        builder.Property(e => e.PositingDateHijri).HasMaxLength(10);

        builder.Property(e => e.PromotionDate).HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime);

        builder.Property(e => e.PromotionDateHijri).HasMaxLength(10);

        builder.Property(e => e.PromotionReasonCode)
            .HasDefaultValue((byte)0)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_PromotionReasonCode");

        builder.Property(e => e.SalaryApproved)
            .HasDefaultValue(false)
            .HasAnnotation("Relational:DefaultConstraintName", "DF_Promotions_SalaryApproved");

        // No OnDelete is set on these relationships, so EF Core's convention picks the delete
        // behavior from whether each foreign key is required, unlike the restricted deletes in
        // SalaryDetailOldConfig.
        builder.HasOne(d => d.EmployeeCodeNavigation)
            .WithMany(p => p.Promotions)
            .HasForeignKey(d => d.EmployeeCode);

        builder.HasOne(d => d.PromotionReasonCodeNavigation)
            .WithMany(p => p.Promotions)
            .HasForeignKey(d => d.PromotionReasonCode);

        // Old and new codes use distinct inverse collections, PromotionsOld and PromotionsNew, so
        // each foreign key forms its own relationship rather than two sharing one collection.
        builder.HasOne(d => d.OldLocationCodeNavigation)
            .WithMany(p => p.PromotionsOld)
            .HasForeignKey(d => d.OldLocation);

        builder.HasOne(d => d.NewLocationCodeNavigation)
            .WithMany(p => p.PromotionsNew)
            .HasForeignKey(d => d.NewLocation);

        builder.HasOne(d => d.OldSectionCodeNavigation)
            .WithMany(p => p.PromotionsOld)
            .HasForeignKey(d => d.OldSection);

        builder.HasOne(d => d.NewSectionCodeNavigation)
            .WithMany(p => p.PromotionsNew)
            .HasForeignKey(d => d.NewSection);

        builder.HasOne(d => d.OldLevelCodeNavigation)
            .WithMany(p => p.PromotionsOld)
            .HasForeignKey(d => d.OldLevel);

        builder.HasOne(d => d.NewLevelCodeNavigation)
            .WithMany(p => p.PromotionsNew)
            .HasForeignKey(d => d.NewLevel);

        builder.HasOne(d => d.OldPositionCodeNavigation)
            .WithMany(p => p.PromotionsOld)
            .HasForeignKey(d => d.OldPosition);

        builder.HasOne(d => d.NewPositionCodeNavigation)
            .WithMany(p => p.PromotionsNew)
            .HasForeignKey(d => d.NewPosition);

        builder.HasOne(d => d.OldGuestCodeNavigation)
            .WithMany(p => p.PromotionsOld)
            .HasForeignKey(d => d.OldGuest);

        builder.HasOne(d => d.NewGuestCodeNavigation)
            .WithMany(p => p.PromotionsNew)
            .HasForeignKey(d => d.NewGuest);

        // The grade codes get relationships only; this method gives them no length or default.
        builder.HasOne(d => d.OldEmployeeGradeCodeNavigation)
            .WithMany(p => p.PromotionsOld)
            .HasForeignKey(d => d.OldEmployeeGradeCode);

        builder.HasOne(d => d.NewEmployeeGradeCodeNavigation)
            .WithMany(p => p.PromotionsNew)
            .HasForeignKey(d => d.NewEmployeeGradeCode);

        // The four Audit properties become columns of the Promotion table, named from
        // PropertiesColumnNameSQL, rather than a separate table.
        builder.OwnsOne(b => b.Audit,
                    b => 
                    {
                        // CreatedBy and CreationDate are required but get SQL defaults, so an
                        // insert that leaves them unset gets values from the database,
                        // CreationDate from the database date function.
                        b.Property(b => b.CreatedBy)
                            .HasColumnName(PropertiesColumnNameSQL.ColumnCreatedBy)
                            .HasDefaultValueSql(PropertiesDefaultValueSQL._1_)
                            .IsRequired();

                        b.Property(b => b.CreationDate)
                            .HasColumnName(PropertiesColumnNameSQL.ColumnCreationDate)
                            .HasDefaultValueSql(PropertiesDefaultValueSQL.GetDateFunctionSQL)
                            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                            .IsRequired();

                        // The modification pair is optional, so these columns accept NULL.
                        b.Property(b => b.ModifiedBy)
                            .HasColumnName(PropertiesColumnNameSQL.ColumnModifiedBy)
                            .IsRequired(false);

                        b.Property(b => b.ModificationDate)
                            .HasColumnName(PropertiesColumnNameSQL.ColumnModificationDate)
                            .HasColumnType(PropertiesDataTypeSQL.DataTypeDateTime)
                            .IsRequired(false);
                    });

        // Marking Audit required means EF Core treats the owned columns as always present, and a
        // Promotion saved with a null Audit fails.
        builder.Navigation(e => e.Audit).IsRequired();
    }
}
