/*
 * An EF Core migration for HRContext that changes the foreign key from
 * VacationCalculationWaysAnnualDiscount.VacationCalcCode to VacationCalculationWays. Up replaces
 * it with a Restrict-on-delete version, and Down puts back the Cascade-on-delete version. Both
 * methods drop the constraint and re-add it under the same name, because the delete rule is
 * changed by recreating the key.
 */
using DAL.HR.ApplicationContext;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
#nullable disable

namespace Migrations.HR.Migrations
{
    [DbContext(typeof(HRContext))]
    [Migration("20251113135913_StartPersonal")]
    /// <inheritdoc />
    public partial class StartPersonal : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The drop has to run first, since a second constraint with this name cannot be added
            // while the old one exists.
            migrationBuilder.DropForeignKeyIfExists("VacationCalculationWaysAnnualDiscount", "FK_VacationCalculationWaysAnnualDiscount_VacationCalculationWays_VacationCalcCode", "dbo");
            // With Restrict, deleting a VacationCalculationWays row that still has annual discount
            // rows fails instead of removing those rows.
            migrationBuilder.AddForeignKey(
                name: "FK_VacationCalculationWaysAnnualDiscount_VacationCalculationWays_VacationCalcCode",
                schema: "dbo",
                table: "VacationCalculationWaysAnnualDiscount",
                column: "VacationCalcCode",
                principalSchema: "dbo",
                principalTable: "VacationCalculationWays",
                principalColumn: "VacationCalcCode",
                onDelete: ReferentialAction.Restrict,
                onUpdate: ReferentialAction.NoAction);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down calls plain DropForeignKey, so it expects the key that Up created to exist.
            migrationBuilder.DropForeignKey(
                name: "FK_VacationCalculationWaysAnnualDiscount_VacationCalculationWays_VacationCalcCode",
                schema: "dbo",
                table: "VacationCalculationWaysAnnualDiscount");

            // Cascade is restored here, so deleting a calculation way again deletes its annual
            // discount rows.
            migrationBuilder.AddForeignKey(
                name: "FK_VacationCalculationWaysAnnualDiscount_VacationCalculationWays_VacationCalcCode",
                schema: "dbo",
                table: "VacationCalculationWaysAnnualDiscount",
                column: "VacationCalcCode",
                principalSchema: "dbo",
                principalTable: "VacationCalculationWays",
                principalColumn: "VacationCalcCode",
                onDelete: ReferentialAction.Cascade,
                onUpdate: ReferentialAction.NoAction);
        }
    }
}
