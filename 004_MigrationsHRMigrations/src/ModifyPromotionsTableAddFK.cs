/*
 * Restructures the Promotions table with Entity Framework Core and adds referential integrity to
 * it. Up first removes four audit columns, fixes the casing of two guest columns and widens the
 * section and position columns. It then indexes twelve code columns, sets to NULL every code that
 * has no match in its lookup table, and only then adds one foreign key per indexed column. The
 * cleanup has to come before the keys: a key cannot be added while any row still points at a
 * missing code. Down undoes the schema steps in reverse dependency order, but it cannot bring back
 * nulled codes or dropped audit values.
 */
using System;
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace Migrations.HR.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(HRContext))]
    [Migration("20251230085003_ModifyPromotionsTableAddFK")]
    public partial class ModifyPromotionsTableAddFK : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the four audit columns discards their stored values. Down re-adds them as
            // empty nullable columns, so a rollback restores the shape of the table but none of
            // the old data.
            migrationBuilder.DropColumn(
                name: "RecordAddBy",
                table: "Promotions");

            // The second of the four audit columns removed from Promotions; it holds a date and
            // has no dependent index or key in this migration.
            migrationBuilder.DropColumn(
                name: "RecordAddDate",
                table: "Promotions");

            // The third audit column; like the others it is dropped before any index or key work,
            // so nothing created later depends on it.
            migrationBuilder.DropColumn(
                name: "RecordChangeDate",
                table: "Promotions");

            // The last audit column dropped. After this step Promotions keeps only business
            // columns plus the code columns handled below.
            migrationBuilder.DropColumn(
                name: "RecordLastChangeBy",
                table: "Promotions");

            // Only the letter case changes. The index and foreign-key names below, and the cleanup
            // SQL, all use the new spelling, so both renames must run before those steps.
            migrationBuilder.RenameColumn(
                name: "Oldguest",
                table: "Promotions",
                newName: "OldGuest");

            // Same case-only rename for the new-guest column. Its index, cleanup statement and
            // foreign key all refer to NewGuest.
            migrationBuilder.RenameColumn(
                name: "Newguest",
                table: "Promotions",
                newName: "NewGuest");

            // Widens OldSection from 6 to 20 characters and leaves it nullable. Widening keeps
            // every stored value unchanged. Its index is created below, after the alteration.
            migrationBuilder.AlterColumn<string>(
                name: "OldSection",
                table: "Promotions",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(6)",
                oldMaxLength: 6,
                oldNullable: true);

            // Widens OldPosition from 3 to 30 characters. A stored code such as a three-letter
            // value survives as is; only longer codes become possible.
            migrationBuilder.AlterColumn<string>(
                name: "OldPosition",
                table: "Promotions",
                type: "nvarchar(30)",
                maxLength: 30,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(3)",
                oldMaxLength: 3,
                oldNullable: true);

            // Same widening as OldSection, from 6 to 20 characters, applied to the new-section
            // column.
            migrationBuilder.AlterColumn<string>(
                name: "NewSection",
                table: "Promotions",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(6)",
                oldMaxLength: 6,
                oldNullable: true);

            // Same widening as OldPosition, from 3 to 30 characters, applied to the new-position
            // column.
            migrationBuilder.AlterColumn<string>(
                name: "NewPosition",
                table: "Promotions",
                type: "nvarchar(30)",
                maxLength: 30,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(3)",
                oldMaxLength: 3,
                oldNullable: true);

            // Each of the twelve code columns gets its own non-unique index before its foreign key
            // is added. Joins to the lookup tables and the key checks run when a referenced row is
            // deleted can then search Promotions by code.
            migrationBuilder.CreateIndex(
                name: "IX_Promotions_EmployeeCode",
                table: "Promotions",
                column: "EmployeeCode");

            // The guest indexes use the renamed column names, which is why the renames above must
            // already have run.
            migrationBuilder.CreateIndex(
                name: "IX_Promotions_NewGuest",
                table: "Promotions",
                column: "NewGuest");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_NewLevel",
                table: "Promotions",
                column: "NewLevel");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_NewLocation",
                table: "Promotions",
                column: "NewLocation");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_NewPosition",
                table: "Promotions",
                column: "NewPosition");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_NewSection",
                table: "Promotions",
                column: "NewSection");

            // The old-value columns are indexed just like the new-value ones, because each of them
            // also gets its own foreign key.
            migrationBuilder.CreateIndex(
                name: "IX_Promotions_OldGuest",
                table: "Promotions",
                column: "OldGuest");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_OldLevel",
                table: "Promotions",
                column: "OldLevel");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_OldLocation",
                table: "Promotions",
                column: "OldLocation");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_OldPosition",
                table: "Promotions",
                column: "OldPosition");

            migrationBuilder.CreateIndex(
                name: "IX_Promotions_OldSection",
                table: "Promotions",
                column: "OldSection");

            // The twelfth index, on the promotion reason code; it pairs with the PromotionReasons
            // foreign key below.
            migrationBuilder.CreateIndex(
                name: "IX_Promotions_PromotionReasonCode",
                table: "Promotions",
                column: "PromotionReasonCode");


            // Orphan cleanup. Any code that has no matching row in its lookup table is replaced
            // with NULL so the foreign keys added afterwards can be created. For example, a
            // promotion whose EmployeeCode is missing from Employees ends up with a NULL
            // EmployeeCode. Rows that are already NULL are left alone, because NULL NOT IN yields
            // unknown rather than true. The overwritten codes are lost for good, and Down does not
            // restore them.
            migrationBuilder.Sql("UPDATE Promotions SET EmployeeCode = NULL WHERE EmployeeCode NOT IN (SELECT distinct EmployeeCode FROM Employees)");
            migrationBuilder.Sql("UPDATE Promotions SET PromotionReasonCode = NULL WHERE PromotionReasonCode NOT IN (SELECT distinct PromotionReasonCode FROM PromotionReasons)");
            // Both guest columns are checked against GuestCode in the Guest table, using the names
            // produced by the renames above.
            migrationBuilder.Sql("UPDATE Promotions SET NewGuest = NULL WHERE NewGuest NOT IN (SELECT distinct GuestCode FROM Guest)");
            migrationBuilder.Sql("UPDATE Promotions SET OldGuest = NULL WHERE OldGuest NOT IN (SELECT distinct GuestCode FROM Guest)");
            // Both level columns are checked against LevelCode in Levels, and each gets its own
            // foreign key later.
            migrationBuilder.Sql("UPDATE Promotions SET NewLevel = NULL WHERE NewLevel NOT IN (SELECT distinct LevelCode FROM Levels)");
            migrationBuilder.Sql("UPDATE Promotions SET OldLevel = NULL WHERE OldLevel NOT IN (SELECT distinct LevelCode FROM Levels)");
            // Both location columns are checked against LocationCode in the Location table.
            migrationBuilder.Sql("UPDATE Promotions SET NewLocation = NULL WHERE NewLocation NOT IN (SELECT distinct LocationCode FROM Location)");
            migrationBuilder.Sql("UPDATE Promotions SET OldLocation = NULL WHERE OldLocation NOT IN (SELECT distinct LocationCode FROM Location)");
            // Both position columns, now 30 characters wide, are checked against PositionCode in
            // Positions.
            migrationBuilder.Sql("UPDATE Promotions SET NewPosition = NULL WHERE NewPosition NOT IN (SELECT distinct PositionCode FROM Positions)");
            migrationBuilder.Sql("UPDATE Promotions SET OldPosition = NULL WHERE OldPosition NOT IN (SELECT distinct PositionCode FROM Positions)");
            // Both section columns, now 20 characters wide, are checked against SectionCode in
            // Sections. These are the last cleanup statements before the keys are added.
            migrationBuilder.Sql("UPDATE Promotions SET NewSection = NULL WHERE NewSection NOT IN (SELECT distinct SectionCode FROM Sections)");
            migrationBuilder.Sql("UPDATE Promotions SET OldSection = NULL WHERE OldSection NOT IN (SELECT distinct SectionCode FROM Sections)");

            // All twelve keys point at tables in the dbo schema and pass no onDelete argument. The
            // builder's default then applies: deleting or changing a referenced row fails while a
            // promotion still refers to it. NULL codes satisfy every key, which is why the cleanup
            // can null a value instead of deleting the row.
            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Employees_EmployeeCode",
                table: "Promotions",
                column: "EmployeeCode",
                principalSchema: "dbo",
                principalTable: "Employees",
                principalColumn: "EmployeeCode");

            // Promotions carries two separate keys to Guest, one for the old value and one for the
            // new, each with its own constraint name.
            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Guest_NewGuest",
                table: "Promotions",
                column: "NewGuest",
                principalSchema: "dbo",
                principalTable: "Guest",
                principalColumn: "GuestCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Guest_OldGuest",
                table: "Promotions",
                column: "OldGuest",
                principalSchema: "dbo",
                principalTable: "Guest",
                principalColumn: "GuestCode");

            // Same pairing for levels: NewLevel and OldLevel each reference LevelCode.
            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Levels_NewLevel",
                table: "Promotions",
                column: "NewLevel",
                principalSchema: "dbo",
                principalTable: "Levels",
                principalColumn: "LevelCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Levels_OldLevel",
                table: "Promotions",
                column: "OldLevel",
                principalSchema: "dbo",
                principalTable: "Levels",
                principalColumn: "LevelCode");

            // Same pairing for locations, both referencing LocationCode.
            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Location_NewLocation",
                table: "Promotions",
                column: "NewLocation",
                principalSchema: "dbo",
                principalTable: "Location",
                principalColumn: "LocationCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Location_OldLocation",
                table: "Promotions",
                column: "OldLocation",
                principalSchema: "dbo",
                principalTable: "Location",
                principalColumn: "LocationCode");

            // Same pairing for positions, both referencing PositionCode.
            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Positions_NewPosition",
                table: "Promotions",
                column: "NewPosition",
                principalSchema: "dbo",
                principalTable: "Positions",
                principalColumn: "PositionCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Positions_OldPosition",
                table: "Promotions",
                column: "OldPosition",
                principalSchema: "dbo",
                principalTable: "Positions",
                principalColumn: "PositionCode");

            // The reason code has a single key to PromotionReasons, matched on a column of the
            // same name.
            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_PromotionReasons_PromotionReasonCode",
                table: "Promotions",
                column: "PromotionReasonCode",
                principalSchema: "dbo",
                principalTable: "PromotionReasons",
                principalColumn: "PromotionReasonCode");

            // Same pairing for sections; this key and the next complete the twelve.
            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Sections_NewSection",
                table: "Promotions",
                column: "NewSection",
                principalSchema: "dbo",
                principalTable: "Sections",
                principalColumn: "SectionCode");

            migrationBuilder.AddForeignKey(
                name: "FK_Promotions_Sections_OldSection",
                table: "Promotions",
                column: "OldSection",
                principalSchema: "dbo",
                principalTable: "Sections",
                principalColumn: "SectionCode");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign keys are dropped first because the indexes and the column changes
            // further down act on the same columns. SQL Server refuses to alter a column while a
            // constraint or index still depends on it.
            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Employees_EmployeeCode",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Guest_NewGuest",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Guest_OldGuest",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Levels_NewLevel",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Levels_OldLevel",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Location_NewLocation",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Location_OldLocation",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Positions_NewPosition",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Positions_OldPosition",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_PromotionReasons_PromotionReasonCode",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Sections_NewSection",
                table: "Promotions");

            migrationBuilder.DropForeignKey(
                name: "FK_Promotions_Sections_OldSection",
                table: "Promotions");

            // Indexes are removed before the columns are renamed and narrowed, since an ALTER
            // COLUMN on an indexed column fails in SQL Server.
            migrationBuilder.DropIndex(
                name: "IX_Promotions_EmployeeCode",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_NewGuest",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_NewLevel",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_NewLocation",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_NewPosition",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_NewSection",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_OldGuest",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_OldLevel",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_OldLocation",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_OldPosition",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_OldSection",
                table: "Promotions");

            migrationBuilder.DropIndex(
                name: "IX_Promotions_PromotionReasonCode",
                table: "Promotions");

            // Restores the original lowercase spelling after every index and key that used the new
            // name is gone.
            migrationBuilder.RenameColumn(
                name: "OldGuest",
                table: "Promotions",
                newName: "Oldguest");

            migrationBuilder.RenameColumn(
                name: "NewGuest",
                table: "Promotions",
                newName: "Newguest");

            // Narrows OldSection back to 6 characters. If any row now holds a longer section code,
            // for example one of 10 characters written after Up, SQL Server rejects the change and
            // the rollback stops at this step.
            migrationBuilder.AlterColumn<string>(
                name: "OldSection",
                table: "Promotions",
                type: "nvarchar(6)",
                maxLength: 6,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20,
                oldNullable: true);

            // Narrows OldPosition back to 3 characters. Any stored code longer than 3 characters
            // makes this step fail in the same way.
            migrationBuilder.AlterColumn<string>(
                name: "OldPosition",
                table: "Promotions",
                type: "nvarchar(3)",
                maxLength: 3,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(30)",
                oldMaxLength: 30,
                oldNullable: true);

            // Narrowing of NewSection back to 6 characters, with the same failure on longer stored
            // values.
            migrationBuilder.AlterColumn<string>(
                name: "NewSection",
                table: "Promotions",
                type: "nvarchar(6)",
                maxLength: 6,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(20)",
                oldMaxLength: 20,
                oldNullable: true);

            // Narrowing of NewPosition back to 3 characters, again failing if longer codes exist.
            migrationBuilder.AlterColumn<string>(
                name: "NewPosition",
                table: "Promotions",
                type: "nvarchar(3)",
                maxLength: 3,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(30)",
                oldMaxLength: 30,
                oldNullable: true);

            // The audit columns come back nullable, so existing rows get NULL instead of needing a
            // default. The values dropped by Up are not recovered.
            migrationBuilder.AddColumn<string>(
                name: "RecordAddBy",
                table: "Promotions",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true);

            // The date audit columns are restored with the datetime type rather than a newer date
            // type, and they are also empty for existing rows.
            migrationBuilder.AddColumn<DateTime>(
                name: "RecordAddDate",
                table: "Promotions",
                type: "datetime",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "RecordChangeDate",
                table: "Promotions",
                type: "datetime",
                nullable: true);

            // The last restored audit column, again 20 characters and nullable, which completes
            // the reversal of the four drops at the start of Up.
            migrationBuilder.AddColumn<string>(
                name: "RecordLastChangeBy",
                table: "Promotions",
                type: "nvarchar(20)",
                maxLength: 20,
                nullable: true);
        }
    }
}
