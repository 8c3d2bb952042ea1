/*
 * Builds T-SQL scripts as strings for HR database migrations and runs none of them. The class
 * holds no state, so each call returns a fresh script and the caller decides when, and in what
 * order, to execute it. Most methods seed lookup tables with fixed codes, writing explicit values
 * into identity columns under IDENTITY_INSERT, and all but one of them first check whether each
 * code is present, so a rerun inserts no duplicates. The other methods add missing columns to
 * Basis and SocialInsurance, copy values between columns of Employees and Promotions, drop
 * VacationCollectTypes, or rebuild Employees and EmployeeGrades so that their code columns become
 * identity columns while each existing code survives.
 */
namespace Migrations.HR;

/// <summary>
/// Every method is static and takes no parameters, so every script is fixed text and no value from
/// a caller is ever spliced into SQL. The only SQL assembled at run time is built on the server by
/// the Employees and EmployeeGrades scripts, from the catalog views that describe their foreign
/// keys and constraints.
/// </summary>
public static class InsertQuery
{
    /// <summary>
    /// Returns a script that seeds Religion codes 1 to 4. Each code gets its own block: an IF NOT
    /// EXISTS test, then, inside BEGIN ... END, the IDENTITY_INSERT switch and the INSERT, then the
    /// switch turned off outside the block. Take a rerun where code 2 already exists: the test is
    /// false, so the BEGIN block with ON and INSERT is skipped. The following OFF still runs, which
    /// does no harm, because turning the setting off when it is already off raises no error.
    /// </summary>
    public static string GetInsertQueryForReligion()
    {
        // Each call starts a new builder, so two calls produce two equal but independent strings
        // and nothing is cached between calls. AppendLine ends every piece with
        // Environment.NewLine, which keeps each statement on its own line of the generated script.
        var builder = new System.Text.StringBuilder();
        // The test looks at ReligionCode alone. A row already stored under code 1 therefore keeps
        // whatever names it has, because this script never updates names, unlike the MERGE in
        // GetInsertQueryForCalculateTypes, which rewrites them on every run.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.Religion WHERE ReligionCode = 1) BEGIN");
        // SET IDENTITY_INSERT raises an error on a table that has no identity column, so this
        // script needs ReligionCode to be one. With the setting on, the INSERT may supply
        // ReligionCode explicitly. SQL Server lets only one table per session have it on, which is
        // why each block switches it off again before another table's script can switch it on.
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] ON");
        // The END that closes the IF block sits at the end of this string, so the INSERT is the
        // last statement the test guards. The N prefix makes each literal nvarchar, so the Arabic
        // text is not forced through a non-Unicode code page on its way in. MDT is written
        // explicitly as NULL.
        builder.AppendLine("INSERT [dbo].[Religion] ([ReligionCode], [Name], [Arabic_Name], [MDT]) VALUES (1, N'Moslem', N'مسلم', NULL) END");
        // OFF is emitted outside the END, so it runs whether or not the guarded block ran. The
        // next block can then switch the setting on again for the same table without any state
        // carried over from this one.
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] OFF");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.Religion WHERE ReligionCode = 2) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] ON");
        builder.AppendLine("INSERT [dbo].[Religion] ([ReligionCode], [Name], [Arabic_Name], [MDT]) VALUES (2, N'Christian', N'مسيحى', NULL) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] OFF");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.Religion WHERE ReligionCode = 3) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] ON");
        builder.AppendLine("INSERT [dbo].[Religion] ([ReligionCode], [Name], [Arabic_Name], [MDT]) VALUES (3, N'Juish', N'يهودى', NULL) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] OFF");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.Religion WHERE ReligionCode = 4) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] ON");
        builder.AppendLine("INSERT [dbo].[Religion] ([ReligionCode], [Name], [Arabic_Name], [MDT]) VALUES (4, N'Others', N'أُخرى', NULL) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Religion] OFF");
        // Ends the batch. GO is not a T-SQL statement but a separator read by client tools such as
        // sqlcmd and SSMS, which accept it in any letter case. Whatever executes this string has
        // to split it there, because the server itself answers a raw GO with a syntax error.
        builder.AppendLine("Go");
        return builder.ToString();
    }
    /// <summary>
    /// Seeds Guest codes 0, 1 and 2 with the same guarded block per code as the religion script.
    /// Code 0 matters to the Employees rebuild: that table defaults GuestCode to 0 and gets a
    /// foreign key to Guest, so an employee inserted without a GuestCode needs the code 0 row to
    /// exist here first, or the key rejects the insert.
    /// </summary>
    public static string GetInsertQueryForGuest()
    {
        var builder = new System.Text.StringBuilder();
        // The test runs before IDENTITY_INSERT is switched on. On a rerun where code 0 exists,
        // nothing inside the BEGIN block runs, and only the OFF after it executes.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.Guest WHERE GuestCode = 0) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Guest] ON");
        // Categ is written as Null. T-SQL keywords ignore letter case, so this is the same NULL as
        // elsewhere. The column list and the VALUES list are matched by position, so both must
        // keep the same order when a column is added.
        builder.AppendLine("INSERT [dbo].[Guest] ([GuestCode], [Name], [Arabic_Name], Categ) VALUES (0, N'No Serve Charge', N'غير محدد', Null) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Guest] OFF");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.Guest WHERE GuestCode = 1) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Guest] ON");
        // Spacing inside the column and value lists differs from block to block, for example (
        // 1,N'...'). Whitespace between tokens has no effect on how SQL Server reads the
        // statement, so these blocks behave exactly like the first.
        builder.AppendLine("INSERT [dbo].[Guest] ([GuestCode],[Name], [Arabic_Name] ,Categ) VALUES ( 1,N'Guest Contact', N'متصل',Null) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Guest] OFF");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.Guest WHERE GuestCode = 2) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Guest] ON");
        builder.AppendLine("INSERT [dbo].[Guest] ( [GuestCode], [Name], [Arabic_Name], Categ) VALUES ( 2,N'Non Guest Contact', N'غير متصل', Null) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[Guest] OFF");
        builder.AppendLine("GO");
        return builder.ToString();
    }


    /// <summary>
    /// Seeds PenaltyCategories codes 1 to 3. Each row writes the same text into both Name and
    /// Arabic_Name, sets Closed to 0 and leaves MDT NULL. The test checks only PenaltyCategoryCode,
    /// so changing the text of an existing category here has no effect on a database that already
    /// holds that code.
    /// </summary>
    public static string GetInsertQueryForPenaltyCategories()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.PenaltyCategories WHERE PenaltyCategoryCode = 1) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[PenaltyCategories] ON");
        // Name and Arabic_Name are two separate literals that happen to be equal. Editing one
        // leaves the other as it was, and the column list must keep Closed before MDT so that 0
        // and Null land in the right columns.
        builder.AppendLine("INSERT [dbo].[PenaltyCategories] ([PenaltyCategoryCode], [Name], [Arabic_Name],[Closed], [MDT]) VALUES (1, N'لائحة المخالفات (1-1-1) (1) مخالفات تتعلق بمواعيد العمل', N'لائحة المخالفات (1-1-1) (1) مخالفات تتعلق بمواعيد العمل', 0,Null) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[PenaltyCategories] OFF");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.PenaltyCategories WHERE PenaltyCategoryCode = 2) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[PenaltyCategories] ON");
        builder.AppendLine("INSERT [dbo].[PenaltyCategories] ([PenaltyCategoryCode],[Name], [Arabic_Name], [Closed], [MDT]) VALUES ( 2,N'لائحة المخالفات (1-1-1) (2) مخالفات تتعلق بتنظيم العمل', N'لائحة المخالفات (1-1-1) (2) مخالفات تتعلق بتنظيم العمل', 0,Null) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[PenaltyCategories] OFF");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.PenaltyCategories WHERE PenaltyCategoryCode = 3) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[PenaltyCategories] ON");
        builder.AppendLine("INSERT [dbo].[PenaltyCategories] ( [PenaltyCategoryCode], [Name], [Arabic_Name],[Closed], [MDT]) VALUES ( 3,N'لائحة المخالفات (1-1-1) (3) مخالفات تتعلق بسلوك العامل', N'لائحة المخالفات (1-1-1) (3) مخالفات تتعلق بسلوك العامل', 0 , Null) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[PenaltyCategories] OFF");
        builder.AppendLine("GO");
        return builder.ToString();
    }

    /// <summary>
    /// Seeds EducationType codes 1 to 7 with one guarded block per code. The blank lines between
    /// the AppendLine calls only group the C# source and add nothing to the script. The INSERT
    /// names three columns, so any other column of EducationType gets its default or NULL and must
    /// accept that.
    /// </summary>
    public static string GetInsertEducationType()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.EducationType WHERE EducationTypeCode = 1) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] ON");
        builder.AppendLine("INSERT [dbo].[EducationType] ([EducationTypeCode], [Name], [Arabic_Name]) VALUES (1 ,N'Higher University', N'أعلي من جامعي') END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.EducationType WHERE EducationTypeCode = 2) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] ON");
        builder.AppendLine("INSERT [dbo].[EducationType] ([EducationTypeCode], [Name], [Arabic_Name]) VALUES (2 ,N'University', N'جامعي' ) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.EducationType WHERE EducationTypeCode = 3) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] ON");
        builder.AppendLine("INSERT [dbo].[EducationType] ([EducationTypeCode], [Name], [Arabic_Name]) VALUES (3 ,N'Above Average', N'أعلي من المتوسط' ) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.EducationType WHERE EducationTypeCode = 4) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] ON");
        builder.AppendLine("INSERT [dbo].[EducationType] ([EducationTypeCode], [Name], [Arabic_Name]) VALUES (4, N'Medium', N'متوسط' ) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.EducationType WHERE EducationTypeCode = 5) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] ON");
        builder.AppendLine("INSERT [dbo].[EducationType] ([EducationTypeCode], [Name], [Arabic_Name]) VALUES (5, N'Reads And Writes', N'يقرأ و يكتب' ) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.EducationType WHERE EducationTypeCode = 6) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] ON");
        builder.AppendLine("INSERT [dbo].[EducationType] ([EducationTypeCode], [Name], [Arabic_Name]) VALUES (6, N'Illiterate', N'أمي' ) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.EducationType WHERE EducationTypeCode = 7) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] ON");
        builder.AppendLine("INSERT [dbo].[EducationType] ([EducationTypeCode], [Name], [Arabic_Name]) VALUES (7, N'Other', N'اخري' ) END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[EducationType] OFF");
        // One GO closes the batch after code 7, so all seven blocks run as one batch. A syntax
        // error in any block stops the whole batch before any of the blocks runs, not just that
        // one block.
        builder.AppendLine("GO");

        return builder.ToString();
    }

    /// <summary>
    /// Seeds GroupBusDirection codes 1 to 4, with one self-contained block per code. A new
    /// direction is added by copying a block and changing the code in both the test and the VALUES.
    /// If the two codes differ, the test guards one code while the insert writes another, and the
    /// guard no longer protects the row being inserted.
    /// </summary>
    public static string GetGroupBusDirection()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.GroupBusDirection WHERE GroupBusDirectionCode = 1) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] ON");
        // The column list names GroupBusDirectionCode, Name and Arabic_Name, and the tuple
        // supplies them in that order: the code, then the English name, then the Arabic name.
        builder.AppendLine("INSERT [dbo].[GroupBusDirection] ([GroupBusDirectionCode], [Name], [Arabic_Name]) VALUES (1 ,N'Cairo', N'القاهرة') END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.GroupBusDirection WHERE GroupBusDirectionCode = 2) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] ON");
        builder.AppendLine("INSERT [dbo].[GroupBusDirection] ([GroupBusDirectionCode], [Name], [Arabic_Name]) VALUES (2 ,N'Alexandria', N'اسكندرية') END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.GroupBusDirection WHERE GroupBusDirectionCode = 3) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] ON");
        builder.AppendLine("INSERT [dbo].[GroupBusDirection] ([GroupBusDirectionCode], [Name], [Arabic_Name]) VALUES (3 ,N'Delta Region', N'وجه بحري') END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.GroupBusDirection WHERE GroupBusDirectionCode = 4) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] ON");
        builder.AppendLine("INSERT [dbo].[GroupBusDirection] ([GroupBusDirectionCode], [Name], [Arabic_Name]) VALUES (4 ,N'Tribal Face', N'وجه قبلي') END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[GroupBusDirection] OFF");
        builder.AppendLine("GO");
        return builder.ToString();

    }

    /// <summary>
    /// Returns one DROP TABLE IF EXISTS statement for VacationCollectTypes. The IF EXISTS form,
    /// available from SQL Server 2016, makes the statement do nothing when the table is absent, so
    /// it runs on databases with or without the table. Dropping the table removes its rows, indexes
    /// and constraints with it. The drop fails if a foreign key in another table still references
    /// VacationCollectTypes.
    /// </summary>
    public static string GetCheckVacationCollectTypesExistDelete()
    {
        var queryDelete = new System.Text.StringBuilder();
        queryDelete.AppendLine("DROP TABLE IF EXISTS [dbo].[VacationCollectTypes]");
        return queryDelete.ToString();
    }

    /// <summary>
    /// Seeds VacationCollectTypes codes 1 to 9, each with a Serial that equals its code written as
    /// a Unicode string, for example code 4 with Serial N'4'. The script needs the table to exist.
    /// If the drop script above has run, the table has to be created again before this one, or the
    /// first existence test fails with an invalid object name.
    /// </summary>
    public static string GetInsertVacationCollectTypes()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 1) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        // The semicolon before END ends the INSERT inside the block, and T-SQL accepts it there.
        // The leading spaces only indent the generated script. If Serial is a numeric column, SQL
        // Server converts the string N'1' to the number implicitly.
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (1,N'Vacation', N'إجازة',N'1'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 2) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (2,N'Day Off', N'راحة أسبوعية',N'2'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode =3) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (3,N'Holidays', N'أعياد',N'3'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 4) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (4,N'Sick Leave', N'أجازة مرضية',N'4'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 5) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (5,N'Unpaid Leave', N'بدون أجر',N'5'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 6) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (6,N'Absent', N'غياب',N'6'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 7) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (7,N'Other', N'اخرى',N'7'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 8) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (8,N'Other Balance', N'ارصدة اخرى',N'8'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");

        // The extra space after BEGIN here, like the missing space in =3 in the third block,
        // changes nothing for the parser. The guard compares the same column and value as in the
        // other blocks.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[VacationCollectTypes] WHERE VacationCollectCode = 9) BEGIN ");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] ON");
        builder.AppendLine("    INSERT INTO [dbo].[VacationCollectTypes] ([VacationCollectCode],[Name],[Arabic_Name],[Serial]) VALUES (9,N'Vacation With Settlement', N'اجازة مع تسوية',N'9'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[VacationCollectTypes] OFF");
        builder.AppendLine("GO");

        return builder.ToString();
    }

    /// <summary>
    /// Returns an UPDATE with no WHERE clause, so every Employees row gets FileNumber set to its
    /// EmployeeCode; employee 57, for example, ends up with FileNumber 57. A rerun overwrites any
    /// FileNumber edited since the last run. Run before AlterEmployeesEmployeeCodeToBeIdentity, it
    /// fills FileNumber from EmployeeCode in each row, which matters there because the copy table
    /// declares FileNumber NOT NULL.
    /// </summary>
    public static string UpdateSetFileNumberFromEmployeeCode()
    {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        str.AppendLine("Update dbo.Employees SET FileNumber = EmployeeCode");
        // GO has to stand alone on its line for tools that split batches on it. The newline that
        // AppendLine writes after the UPDATE puts it there.
        str.AppendLine("GO");

        return str.ToString();
    }

    /// <summary>
    /// Copies MDT into CreationDate only where MDT has a value. A row with MDT set gets that same
    /// timestamp as its CreationDate, while a row with NULL MDT is not touched and keeps the
    /// CreationDate it already had. Each rerun repeats the copy, so a CreationDate edited after the
    /// first run is overwritten again wherever MDT is set.
    /// </summary>
    public static string UpdateEmployeeCreationDateFromMDT()
    {
        System.Text.StringBuilder str = new System.Text.StringBuilder();
        str.AppendLine("Update dbo.Employees SET CreationDate = MDT WHERE MDT IS NOT NULL;");
        str.AppendLine("GO");

        return str.ToString();
    }

    /// <summary>
    /// Rebuilds dbo.Employees so that EmployeeCode becomes an IDENTITY(1,1) column while every
    /// existing code keeps its value. The steps must run in this order. The rows are first copied
    /// to EmployeesTemp. Foreign keys that point at Employees are recorded in #FK_BackupEmployees
    /// and then dropped, because SQL Server refuses to drop a table that other tables still
    /// reference. Employees is then dropped, recreated with its defaults and outgoing foreign keys,
    /// and refilled from EmployeesTemp under IDENTITY_INSERT so the old codes survive. Last, the
    /// recorded incoming keys are recreated from the backup table, with their delete and update
    /// actions. The script expects EmployeesTemp
    /// not to exist yet, because its CREATE TABLE has no existence check, and it expects FileNumber
    /// and IsInternalTrainer to be filled in every row, because both columns are NOT NULL in the
    /// copy.
    /// </summary>
    public static string AlterEmployeesEmployeeCodeToBeIdentity()
    {
        // The script holds no GO, so it runs as one batch, and @sql and @sqlAdd_FK stay in scope
        // until their EXEC calls. The outgoing keys to Contract, Guest and the other lookups exist
        // before the refill, so each copied row is checked against them and a single dangling code
        // fails the insert. REPLACE turns the catalog's action names into T-SQL: SET_NULL becomes
        // SET NULL and NO_ACTION becomes NO ACTION. The explicit codes move the identity to the
        // highest code copied, so after copying codes 1, 5 and 40 the next new employee gets 41.
        return @"CREATE TABLE [dbo].[EmployeesTemp](
        [EmployeeCode] [int]  NOT NULL,
        [Name] [nvarchar](500) NULL,
        [Arabic_Name] [nvarchar](500) NULL,
        [Sex] [bit] NULL,
        [BirthDate] [datetime] NULL,
        [BirthDateHijri] [nvarchar](10) NULL,
        [BirthCityCode] [int] NULL,
        [BirthDestination] [nvarchar](30) NULL,
        [BirthDestinationArabic] [nvarchar](30) NULL,
        [LocationCode] [tinyint] NULL,
        [DivisionCode] [nvarchar](20) NULL,
        [DepartmentCode] [nvarchar](20) NULL,
        [SectionCode] [nvarchar](20) NULL,
        [PositionCode] [nvarchar](30) NULL,
        [LevelCode] [tinyint] NULL,
        [LokerNumber] [float] NULL,
        [IDTypeCode] [tinyint] NULL,
        [IdIssueFrom] [nvarchar](30) NULL,
        [IdIssueFromArabic] [nvarchar](30) NULL,
        [IdNumber] [nvarchar](20) NULL,
        [IDpolice_station] [nvarchar](50) NULL,
        [IdCityCode] [int] NULL,
        [IdIssueDate] [datetime] NULL,
        [IdExpireDate] [datetime] NULL,
        [Blood] [nvarchar](2) NULL,
        [Children_Number] [tinyint] NULL,
        [ContractCode] [tinyint] NULL,
        [HiringDate] [datetime] NULL,
        [HiringDateHijri] [nvarchar](10) NULL,
        [ContractDate] [datetime] NULL,
        [ContractDateHijri] [nvarchar](10) NULL,
        [ContractExpireDate] [datetime] NULL,
        [ContractExpireDateHijri] [nvarchar](10) NULL,
        [ProbationDate] [datetime] NULL,
        [ProbationDateHijri] [nvarchar](10) NULL,
        [ExperienceDate] [datetime] NULL,
        [ExperienceDateHijri] [nvarchar](10) NULL,
        [NextWageReviewDate] [datetime] NULL,
        [LastWage] [datetime] NULL,
        [LastWageHijri] [nvarchar](10) NULL,
        [ChainDate] [datetime] NULL,
        [InsuranceCode] [tinyint] NULL,
        [InsuranceNumber] [float] NULL,
        [InsureDateHijri] [nvarchar](10) NULL,
        [ReligionCode] [tinyint] NULL,
        [NationalityCode] [tinyint] NULL,
        [TotalSalary] [float] NULL,
        [MaritalCode] [tinyint] NULL,
        [RestaurantCode] [tinyint] NULL,
        [GeneralTypeCode] [tinyint] NULL,
        [CurrencyCode] [tinyint] NULL,
        [TempValue] [float] NULL,
        [New] [bit] NULL,
        [ResignationCode] [tinyint] NULL,
        [ResignationDate] [datetime] NULL,
        [ResignationDateHijri] [nvarchar](10) NULL,
        [Hirable] [bit] NULL,
        [ResignationComment] [nvarchar](255) NULL,
        [BankCode] [tinyint] NULL,
        [BankAccountNumber] [nvarchar](40) NULL,
        [MedicalId] [nvarchar](15) NULL,
        [Active] [tinyint] NULL,
        [GuestCode] [tinyint] NULL,
        [CityCode] [int] NULL,
        [EngFullAddress] [nvarchar](200) NULL,
        [ArabicFullAddress] [nvarchar](200) NULL,
        [OldFullAddress] [nvarchar](255) NULL,
        [Area] [nvarchar](50) NULL,
        [Police_Station] [nvarchar](50) NULL,
        [EngArea] [nvarchar](50) NULL,
        [EngPolice_Station] [nvarchar](50) NULL,
        [Minimum12] [float] NULL,
        [FixedServeCharge] [float] NULL,
        [MotherName] [nvarchar](50) NULL,
        [Telephone] [nvarchar](30) NULL,
        [Mobile] [nvarchar](50) NULL,
        [EMail] [nvarchar](100) NULL,
        [CurrPercent] [float] NULL,
        [Hidden] [bit] NULL,
        [Transfer] [bit] NULL,
        [VacationCalcCode] [tinyint] NULL,
        [DayRate] [float] NULL,
        [AccountCode] [nvarchar](15) NULL,
        [CostCenter] [nvarchar](150) NULL,
        [AccountHours] [nvarchar](15) NULL,
        [OldSalary] [float] NULL,
        [RoomNumber] [nvarchar](50) NULL,
        [RetestMedical] [bit] NULL,
        [Liveinsurance] [float] NULL,
        [BasicSalary] [float] NULL,
        [AutoGrossUpTo] [float] NULL,
        [ServiceFixedFactor] [float] NULL,
        [Cola] [float] NULL,
        [Otherallowance] [float] NULL,
        [StopPayment] [bit] NULL,
        [NotApplicableToHolidayAllowance] [bit] NULL,
        [TaskForce] [bit] NULL,
        [ExSalary] [float] NULL,
        [Security] [tinyint] NULL,
        [ColleagueBox] [bit] NULL,
        [StopSalaryReason] [nvarchar](30) NULL,
        [NotApplicableToTransportationAllowance] [bit] NULL,
        [StopSalary] [bit] NULL,
        [ResignationPostingDate] [datetime] NULL,
        [ResignationPostingDateHijri] [nvarchar](10) NULL,
        [NoTaxAbsolution] [bit] NULL,
        [NoTaxes] [bit] NULL,
        [OutofattendanceMachine] [bit] NULL,
        [NoGrossForTaxes] [bit] NULL,
        [StopServiceCharge] [bit] NULL,
        [NoGrossForinsurance] [bit] NULL,
        [TaxsForNotResident] [bit] NULL,
        [PensionCode] [int] NULL,
        [GrossUpCode] [tinyint] NULL,
        [StopPaymentThisMonthOnly] [bit] NULL,
        [SpecialID] [nvarchar](255) NULL,
        [TimeRuleCode] [int] NULL,
        [EmployeeType] [tinyint] NULL,
        [WorkHoures] [float] NULL,
        [SickOld] [float] NULL,
        [TaxTypeCode] [int] NULL,
        [HRStatusCode] [int] NULL,
        [PayStatusCode] [int] NULL,
        [KeepHimActiveForOneMonth] [bit] NULL,
        [PostingRecordDate] [datetime] NULL,
        [LastMyoffsetBoll] [float] NULL,
        [EmployeeGradeCode] [int] NULL,
        [ProjectCode] [int] NULL,
        [OrganizationStructureCode] [int] NULL,
        [Org4Code] [nvarchar](500) NULL,
        [Org5Code] [nvarchar](500) NULL,
        [Org6Code] [nvarchar](500) NULL,
        [Org7Code] [nvarchar](500) NULL,
        [Org8Code] [nvarchar](500) NULL,
        [Org9Code] [nvarchar](500) NULL,
        [MDT] [datetime] NULL,
        [AttendWorkingHours] [float] NULL,
        [IsInternalTrainer] [bit] NOT NULL,
        [ShortName] [nvarchar](500) NULL,
        [ShortNameAr] [nvarchar](500) NULL,
        [EmployeeGuide] [nvarchar](max) NULL,
        [FileNumber] [int] NOT NULL
        ) ON [PRIMARY] 


        INSERT INTO [dbo].[EmployeesTemp] ([EmployeeCode],[Name],[Arabic_Name],[Sex],[BirthDate],[BirthDateHijri],[BirthCityCode],[BirthDestination],[BirthDestinationArabic],[LocationCode],[DivisionCode],[DepartmentCode],[SectionCode],[PositionCode],[LevelCode],[LokerNumber],[IDTypeCode],[IdIssueFrom],[IdIssueFromArabic],[IdNumber],[IDpolice_station],[IdCityCode],[IdIssueDate],[IdExpireDate],[Blood],[Children_Number],[ContractCode],[HiringDate],[HiringDateHijri],[ContractDate],[ContractDateHijri],[ContractExpireDate],[ContractExpireDateHijri],[ProbationDate],[ProbationDateHijri],[ExperienceDate],[ExperienceDateHijri],[NextWageReviewDate],[LastWage],[LastWageHijri],[ChainDate],[InsuranceCode],[InsuranceNumber],[InsureDateHijri],[ReligionCode],[NationalityCode],[TotalSalary],[MaritalCode],[RestaurantCode],[GeneralTypeCode],[CurrencyCode],[TempValue],[New],[ResignationCode],[ResignationDate],[ResignationDateHijri],[Hirable],[ResignationComment],[BankCode],[BankAccountNumber],[MedicalId],[Active],[GuestCode],[CityCode],[EngFullAddress],[ArabicFullAddress],[OldFullAddress],[Area],[Police_Station],[EngArea],[EngPolice_Station],[Minimum12],[FixedServeCharge],[MotherName],[Telephone],[Mobile],[EMail],[CurrPercent],[Hidden],[Transfer],[VacationCalcCode],[DayRate],[AccountCode],[CostCenter],[AccountHours],[OldSalary],[RoomNumber],[RetestMedical],[Liveinsurance],[BasicSalary],[AutoGrossUpTo],[ServiceFixedFactor],[Cola],[Otherallowance],[StopPayment],[NotApplicableToHolidayAllowance],[TaskForce],[ExSalary],[Security],[ColleagueBox],[StopSalaryReason],[NotApplicableToTransportationAllowance],[StopSalary],[ResignationPostingDate],[ResignationPostingDateHijri],[NoTaxAbsolution],[NoTaxes],[OutofattendanceMachine],[NoGrossForTaxes],[StopServiceCharge],[NoGrossForinsurance],[TaxsForNotResident],[PensionCode],[GrossUpCode],[StopPaymentThisMonthOnly],[SpecialID],[TimeRuleCode],[EmployeeType],[WorkHoures],[SickOld],[TaxTypeCode],[HRStatusCode],[PayStatusCode],[KeepHimActiveForOneMonth],[PostingRecordDate],[LastMyoffsetBoll],[EmployeeGradeCode],[ProjectCode],[OrganizationStructureCode],[Org4Code],[Org5Code],[Org6Code],[Org7Code],[Org8Code],[Org9Code],[MDT],[AttendWorkingHours],[IsInternalTrainer]
        ,[ShortName],[ShortNameAr],[EmployeeGuide],[FileNumber])
        SELECT [EmployeeCode],[Name],[Arabic_Name],[Sex],[BirthDate],[BirthDateHijri],[BirthCityCode],[BirthDestination],[BirthDestinationArabic],[LocationCode],[DivisionCode],[DepartmentCode],[SectionCode],[PositionCode],[LevelCode],[LokerNumber],[IDTypeCode],[IdIssueFrom],[IdIssueFromArabic],[IdNumber],[IDpolice_station],[IdCityCode],[IdIssueDate],[IdExpireDate],[Blood],[Children_Number],[ContractCode],[HiringDate],[HiringDateHijri],[ContractDate],[ContractDateHijri],[ContractExpireDate],[ContractExpireDateHijri],[ProbationDate],[ProbationDateHijri],[ExperienceDate],[ExperienceDateHijri],[NextWageReviewDate],[LastWage],[LastWageHijri],[ChainDate],[InsuranceCode],[InsuranceNumber],[InsureDateHijri],[ReligionCode],[NationalityCode],[TotalSalary],[MaritalCode],[RestaurantCode],[GeneralTypeCode],[CurrencyCode],[TempValue],[New],[ResignationCode],[ResignationDate],[ResignationDateHijri],[Hirable],[ResignationComment],[BankCode],[BankAccountNumber],[MedicalId],[Active],[GuestCode],[CityCode],[EngFullAddress],[ArabicFullAddress],[OldFullAddress],[Area],[Police_Station],[EngArea],[EngPolice_Station],[Minimum12],[FixedServeCharge],[MotherName],[Telephone],[Mobile],[EMail],[CurrPercent],[Hidden],[Transfer],[VacationCalcCode],[DayRate],[AccountCode],[CostCenter],[AccountHours],[OldSalary],[RoomNumber],[RetestMedical],[Liveinsurance],[BasicSalary],[AutoGrossUpTo],[ServiceFixedFactor],[Cola],[Otherallowance],[StopPayment],[NotApplicableToHolidayAllowance],[TaskForce],[ExSalary],[Security],[ColleagueBox],[StopSalaryReason],[NotApplicableToTransportationAllowance],[StopSalary],[ResignationPostingDate],[ResignationPostingDateHijri],[NoTaxAbsolution],[NoTaxes],[OutofattendanceMachine],[NoGrossForTaxes],[StopServiceCharge],[NoGrossForinsurance],[TaxsForNotResident],[PensionCode],[GrossUpCode],[StopPaymentThisMonthOnly],[SpecialID],[TimeRuleCode],[EmployeeType],[WorkHoures],[SickOld],[TaxTypeCode],[HRStatusCode],[PayStatusCode],[KeepHimActiveForOneMonth],[PostingRecordDate],[LastMyoffsetBoll],[EmployeeGradeCode],[ProjectCode],[OrganizationStructureCode],[Org4Code],[Org5Code],[Org6Code],[Org7Code],[Org8Code],[Org9Code],[MDT],[AttendWorkingHours],[IsInternalTrainer]
        ,[ShortName],[ShortNameAr],[EmployeeGuide],[FileNumber] FROM [dbo].[Employees]
      

		IF OBJECT_ID('tempdb..#FK_BackupEmployees') IS NOT NULL
    DROP TABLE #FK_BackupEmployees;

CREATE TABLE #FK_BackupEmployees
(
    FKName SYSNAME,
    ParentSchema SYSNAME,
    ParentTable SYSNAME,
    ParentColumns NVARCHAR(MAX),
    ReferencedSchema SYSNAME,
    ReferencedTable SYSNAME,
    ReferencedColumns NVARCHAR(MAX),
    DeleteAction NVARCHAR(50),
    UpdateAction NVARCHAR(50)
);

INSERT INTO #FK_BackupEmployees
SELECT
    fk.name,
    SCHEMA_NAME(pt.schema_id),
    pt.name,
    STRING_AGG(pc.name, ','),
    SCHEMA_NAME(rt.schema_id),
    rt.name,
    STRING_AGG(rc.name, ','),
    fk.delete_referential_action_desc,
    fk.update_referential_action_desc
FROM sys.foreign_keys fk
JOIN sys.tables pt ON fk.parent_object_id = pt.object_id
JOIN sys.tables rt ON fk.referenced_object_id = rt.object_id
JOIN sys.foreign_key_columns fkc ON fk.object_id = fkc.constraint_object_id
JOIN sys.columns pc ON fkc.parent_object_id = pc.object_id AND fkc.parent_column_id = pc.column_id
JOIN sys.columns rc ON fkc.referenced_object_id = rc.object_id AND fkc.referenced_column_id = rc.column_id
WHERE rt.name = 'Employees'
GROUP BY
    fk.name, pt.schema_id, pt.name,
    rt.schema_id, rt.name,
    fk.delete_referential_action_desc,
    fk.update_referential_action_desc;

DECLARE @sql NVARCHAR(MAX) = '';
SELECT @sql += '
ALTER TABLE ' + QUOTENAME(SCHEMA_NAME(t.schema_id)) + '.' + QUOTENAME(t.name) +
' DROP CONSTRAINT ' + QUOTENAME(fk.name) + ';'
FROM sys.foreign_keys fk
JOIN sys.tables t ON fk.parent_object_id = t.object_id
WHERE fk.referenced_object_id = OBJECT_ID('dbo.Employees');

EXEC sp_executesql @sql;

        DROP TABLE [dbo].[Employees]

        CREATE TABLE [dbo].[Employees](
        [EmployeeCode] [int] IDENTITY(1,1) NOT NULL,
        [Name] [nvarchar](500) NULL,
        [Arabic_Name] [nvarchar](500) NULL,
        [Sex] [bit] NULL,
        [BirthDate] [datetime] NULL,
        [BirthDateHijri] [nvarchar](10) NULL,
        [BirthCityCode] [int] NULL,
        [BirthDestination] [nvarchar](30) NULL,
        [BirthDestinationArabic] [nvarchar](30) NULL,
        [LocationCode] [tinyint] NULL,
        [DivisionCode] [nvarchar](20) NULL,
        [DepartmentCode] [nvarchar](20) NULL,
        [SectionCode] [nvarchar](20) NULL,
        [PositionCode] [nvarchar](30) NULL,
        [LevelCode] [tinyint] NULL,
        [LokerNumber] [float] NULL,
        [IDTypeCode] [tinyint] NULL,
        [IdIssueFrom] [nvarchar](30) NULL,
        [IdIssueFromArabic] [nvarchar](30) NULL,
        [IdNumber] [nvarchar](20) NULL,
        [IDpolice_station] [nvarchar](50) NULL,
        [IdCityCode] [int] NULL,
        [IdIssueDate] [datetime] NULL,
        [IdExpireDate] [datetime] NULL,
        [Blood] [nvarchar](2) NULL,
        [Children_Number] [tinyint] NULL,
        [ContractCode] [tinyint] NULL,
        [HiringDate] [datetime] NULL,
        [HiringDateHijri] [nvarchar](10) NULL,
        [ContractDate] [datetime] NULL,
        [ContractDateHijri] [nvarchar](10) NULL,
        [ContractExpireDate] [datetime] NULL,
        [ContractExpireDateHijri] [nvarchar](10) NULL,
        [ProbationDate] [datetime] NULL,
        [ProbationDateHijri] [nvarchar](10) NULL,
        [ExperienceDate] [datetime] NULL,
        [ExperienceDateHijri] [nvarchar](10) NULL,
        [NextWageReviewDate] [datetime] NULL,
        [LastWage] [datetime] NULL,
        [LastWageHijri] [nvarchar](10) NULL,
        [ChainDate] [datetime] NULL,
        [InsuranceCode] [tinyint] NULL,
        [InsuranceNumber] [float] NULL,
        [InsureDateHijri] [nvarchar](10) NULL,
        [ReligionCode] [tinyint] NULL,
        [NationalityCode] [tinyint] NULL,
        [TotalSalary] [float] NULL,
        [MaritalCode] [tinyint] NULL,
        [RestaurantCode] [tinyint] NULL,
        [GeneralTypeCode] [tinyint] NULL,
        [CurrencyCode] [tinyint] NULL,
        [TempValue] [float] NULL,
        [New] [bit] NULL,
        [ResignationCode] [tinyint] NULL,
        [ResignationDate] [datetime] NULL,
        [ResignationDateHijri] [nvarchar](10) NULL,
        [Hirable] [bit] NULL,
        [ResignationComment] [nvarchar](255) NULL,
        [BankCode] [tinyint] NULL,
        [BankAccountNumber] [nvarchar](40) NULL,
        [MedicalId] [nvarchar](15) NULL,
        [Active] [tinyint] NULL,
        [GuestCode] [tinyint] NULL,
        [CityCode] [int] NULL,
        [EngFullAddress] [nvarchar](200) NULL,
        [ArabicFullAddress] [nvarchar](200) NULL,
        [OldFullAddress] [nvarchar](255) NULL,
        [Area] [nvarchar](50) NULL,
        [Police_Station] [nvarchar](50) NULL,
        [EngArea] [nvarchar](50) NULL,
        [EngPolice_Station] [nvarchar](50) NULL,
        [Minimum12] [float] NULL,
        [FixedServeCharge] [float] NULL,
        [MotherName] [nvarchar](50) NULL,
        [Telephone] [nvarchar](30) NULL,
        [Mobile] [nvarchar](50) NULL,
        [EMail] [nvarchar](100) NULL,
        [CurrPercent] [float] NULL,
        [Hidden] [bit] NULL,
        [Transfer] [bit] NULL,
        [VacationCalcCode] [tinyint] NULL,
        [DayRate] [float] NULL,
        [AccountCode] [nvarchar](15) NULL,
        [CostCenter] [nvarchar](150) NULL,
        [AccountHours] [nvarchar](15) NULL,
        [OldSalary] [float] NULL,
        [RoomNumber] [nvarchar](50) NULL,
        [RetestMedical] [bit] NULL,
        [Liveinsurance] [float] NULL,
        [BasicSalary] [float] NULL,
        [AutoGrossUpTo] [float] NULL,
        [ServiceFixedFactor] [float] NULL,
        [Cola] [float] NULL,
        [Otherallowance] [float] NULL,
        [StopPayment] [bit] NULL,
        [NotApplicableToHolidayAllowance] [bit] NULL,
        [TaskForce] [bit] NULL,
        [ExSalary] [float] NULL,
        [Security] [tinyint] NULL,
        [ColleagueBox] [bit] NULL,
        [StopSalaryReason] [nvarchar](30) NULL,
        [NotApplicableToTransportationAllowance] [bit] NULL,
        [StopSalary] [bit] NULL,
        [ResignationPostingDate] [datetime] NULL,
        [ResignationPostingDateHijri] [nvarchar](10) NULL,
        [NoTaxAbsolution] [bit] NULL,
        [NoTaxes] [bit] NULL,
        [OutofattendanceMachine] [bit] NULL,
        [NoGrossForTaxes] [bit] NULL,
        [StopServiceCharge] [bit] NULL,
        [NoGrossForinsurance] [bit] NULL,
        [TaxsForNotResident] [bit] NULL,
        [PensionCode] [int] NULL,
        [GrossUpCode] [tinyint] NULL,
        [StopPaymentThisMonthOnly] [bit] NULL,
        [SpecialID] [nvarchar](255) NULL,
        [TimeRuleCode] [int] NULL,
        [EmployeeType] [tinyint] NULL,
        [WorkHoures] [float] NULL,
        [SickOld] [float] NULL,
        [TaxTypeCode] [int] NULL,
        [HRStatusCode] [int] NULL,
        [PayStatusCode] [int] NULL,
        [KeepHimActiveForOneMonth] [bit] NULL,
        [PostingRecordDate] [datetime] NULL,
        [LastMyoffsetBoll] [float] NULL,
        [EmployeeGradeCode] [int] NULL,
        [ProjectCode] [int] NULL,
        [OrganizationStructureCode] [int] NULL,
        [Org4Code] [nvarchar](500) NULL,
        [Org5Code] [nvarchar](500) NULL,
        [Org6Code] [nvarchar](500) NULL,
        [Org7Code] [nvarchar](500) NULL,
        [Org8Code] [nvarchar](500) NULL,
        [Org9Code] [nvarchar](500) NULL,
        [MDT] [datetime] NULL,
        [AttendWorkingHours] [float] NULL,
        [IsInternalTrainer] [bit] NOT NULL,
        [ShortName] [nvarchar](500) NULL,
        [ShortNameAr] [nvarchar](500) NULL,
        [EmployeeGuide] [nvarchar](max) NULL,
        [FileNumber] [int] NOT NULL,
        CONSTRAINT [PK_Employees] PRIMARY KEY CLUSTERED
        (
        [EmployeeCode] ASC
        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
        ) ON [PRIMARY]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_Sex]  DEFAULT ((0)) FOR [Sex]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_BirthDate]  DEFAULT (((1)/(1))/(1970)) FOR [BirthDate]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_BirthCityCode]  DEFAULT ((0)) FOR [BirthCityCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_LocationCode]  DEFAULT ((1)) FOR [LocationCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_LevelCode]  DEFAULT ((0)) FOR [LevelCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_LokerNumber]  DEFAULT ((0)) FOR [LokerNumber]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_Children_Number]  DEFAULT ((0)) FOR [Children_Number]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_ContractCode]  DEFAULT ((1)) FOR [ContractCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_InsuranceCode]  DEFAULT ((0)) FOR [InsuranceCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_ReligionCode]  DEFAULT ((1)) FOR [ReligionCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_NationalityCode]  DEFAULT ((1)) FOR [NationalityCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_TotalSalary]  DEFAULT ((0)) FOR [TotalSalary]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_MaritalCode]  DEFAULT ((1)) FOR [MaritalCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_GeneralTypeCode]  DEFAULT ((1)) FOR [GeneralTypeCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_CurrencyCode]  DEFAULT ((0)) FOR [CurrencyCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_New]  DEFAULT ((0)) FOR [New]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_ResignationCode]  DEFAULT ((0)) FOR [ResignationCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_ResignationDate]  DEFAULT (((12)/(12))/(2112)) FOR [ResignationDate]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_Hirable]  DEFAULT ((0)) FOR [Hirable]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_BankCode]  DEFAULT ((0)) FOR [BankCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_Active]  DEFAULT ((1)) FOR [Active]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_GuestCode]  DEFAULT ((0)) FOR [GuestCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_CityCode]  DEFAULT ((0)) FOR [CityCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_Minimum12]  DEFAULT ((0)) FOR [Minimum12]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_FixedServeCharge]  DEFAULT ((0)) FOR [FixedServeCharge]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_Hidden]  DEFAULT ((0)) FOR [Hidden]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_Transfer]  DEFAULT ((0)) FOR [Transfer]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_VacationCalcCode]  DEFAULT ((0)) FOR [VacationCalcCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_DayRate]  DEFAULT ((0)) FOR [DayRate]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_AccountCode]  DEFAULT ((0)) FOR [AccountCode]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_CostCenter]  DEFAULT ((0)) FOR [CostCenter]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_OldSalary]  DEFAULT ((0)) FOR [OldSalary]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_RetestMedical]  DEFAULT ((0)) FOR [RetestMedical]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_BasicSalary]  DEFAULT ((0)) FOR [BasicSalary]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_StopPayment]  DEFAULT ((0)) FOR [StopPayment]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_NotApplicableToHolidayAllowance]  DEFAULT ((0)) FOR [NotApplicableToHolidayAllowance]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_TaskForce]  DEFAULT ((0)) FOR [TaskForce]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_ColleagueBox]  DEFAULT ((0)) FOR [ColleagueBox]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_NotApplicableToTransportationAllowance]  DEFAULT ((0)) FOR [NotApplicableToTransportationAllowance]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_StopSalary]  DEFAULT ((0)) FOR [StopSalary]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_NoTaxAbsolution]  DEFAULT ((0)) FOR [NoTaxAbsolution]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_NoTaxes]  DEFAULT ((0)) FOR [NoTaxes]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_OutofattendanceMachine]  DEFAULT ((0)) FOR [OutofattendanceMachine]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_NoGrossForTaxes]  DEFAULT ((0)) FOR [NoGrossForTaxes]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_StopServiceCharge]  DEFAULT ((0)) FOR [StopServiceCharge]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_NoGrossForinsurance]  DEFAULT ((0)) FOR [NoGrossForinsurance]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_TaxsForNotResident]  DEFAULT ((0)) FOR [TaxsForNotResident]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_StopPaymentThisMonthOnly]  DEFAULT ((0)) FOR [StopPaymentThisMonthOnly]
        ALTER TABLE [dbo].[Employees] ADD  CONSTRAINT [DF_Employees_IsInternalTrainer]  DEFAULT ((0)) FOR [IsInternalTrainer]
        ALTER TABLE [dbo].[Employees] ADD  DEFAULT ((0)) FOR [FileNumber]

        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Contract_ContractCode] FOREIGN KEY([ContractCode]) REFERENCES [dbo].[Contract] ([ContractCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Contract_ContractCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Currencies_CurrencyCode] FOREIGN KEY([CurrencyCode]) REFERENCES [dbo].[Currencies] ([CurrencyCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Currencies_CurrencyCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Departments_DepartmentCode] FOREIGN KEY([DepartmentCode]) REFERENCES [dbo].[Departments] ([DepartmentCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Departments_DepartmentCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Divisions_DivisionCode] FOREIGN KEY([DivisionCode]) REFERENCES [dbo].[Divisions] ([DivisionCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Divisions_DivisionCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_EmployeeGrades_EmployeeGradeCode] FOREIGN KEY([EmployeeGradeCode]) REFERENCES [dbo].[EmployeeGrades] ([EmployeeGradeCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_EmployeeGrades_EmployeeGradeCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_GeneralTypes_GeneralTypeCode] FOREIGN KEY([GeneralTypeCode]) REFERENCES [dbo].[GeneralTypes] ([GeneralTypeCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_GeneralTypes_GeneralTypeCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Guest_GuestCode] FOREIGN KEY([GuestCode]) REFERENCES [dbo].[Guest] ([GuestCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Guest_GuestCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Levels_LevelCode] FOREIGN KEY([LevelCode]) REFERENCES [dbo].[Levels] ([LevelCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Levels_LevelCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Location] FOREIGN KEY([LocationCode]) REFERENCES [dbo].[Location] ([LocationCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Location]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_MaritalStatus_MaritalCode] FOREIGN KEY([MaritalCode]) REFERENCES [dbo].[MaritalStatus] ([MaritalCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_MaritalStatus_MaritalCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Nationality_NationalityCode] FOREIGN KEY([NationalityCode]) REFERENCES [dbo].[Nationality] ([NationalityCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Nationality_NationalityCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Positions_PositionCode] FOREIGN KEY([PositionCode]) REFERENCES [dbo].[Positions] ([PositionCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Positions_PositionCode]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_Sections] FOREIGN KEY([SectionCode]) REFERENCES [dbo].[Sections] ([SectionCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_Sections]
        ALTER TABLE [dbo].[Employees] WITH CHECK ADD  CONSTRAINT [FK_Employees_VacationCalculationWays_VacationCalcCode] FOREIGN KEY([VacationCalcCode]) REFERENCES [dbo].[VacationCalculationWays] ([VacationCalcCode])
        ALTER TABLE [dbo].[Employees] CHECK CONSTRAINT [FK_Employees_VacationCalculationWays_VacationCalcCode]

SET IDENTITY_INSERT [dbo].[Employees] ON;
        INSERT INTO [dbo].[Employees] ([EmployeeCode],[Name],[Arabic_Name],[Sex],[BirthDate],[BirthDateHijri],[BirthCityCode],[BirthDestination],[BirthDestinationArabic],[LocationCode],[DivisionCode],[DepartmentCode],[SectionCode],[PositionCode],[LevelCode],[LokerNumber],[IDTypeCode],[IdIssueFrom],[IdIssueFromArabic],[IdNumber],[IDpolice_station],[IdCityCode],[IdIssueDate],[IdExpireDate],[Blood],[Children_Number],[ContractCode],[HiringDate],[HiringDateHijri],[ContractDate],[ContractDateHijri],[ContractExpireDate],[ContractExpireDateHijri],[ProbationDate],[ProbationDateHijri],[ExperienceDate],[ExperienceDateHijri],[NextWageReviewDate],[LastWage],[LastWageHijri],[ChainDate],[InsuranceCode],[InsuranceNumber],[InsureDateHijri],[ReligionCode],[NationalityCode],[TotalSalary],[MaritalCode],[RestaurantCode],[GeneralTypeCode],[CurrencyCode],[TempValue],[New],[ResignationCode],[ResignationDate],[ResignationDateHijri],[Hirable],[ResignationComment],[BankCode],[BankAccountNumber],[MedicalId],[Active],[GuestCode],[CityCode],[EngFullAddress],[ArabicFullAddress],[OldFullAddress],[Area],[Police_Station],[EngArea],[EngPolice_Station],[Minimum12],[FixedServeCharge],[MotherName],[Telephone],[Mobile],[EMail],[CurrPercent],[Hidden],[Transfer],[VacationCalcCode],[DayRate],[AccountCode],[CostCenter],[AccountHours],[OldSalary],[RoomNumber],[RetestMedical],[Liveinsurance],[BasicSalary],[AutoGrossUpTo],[ServiceFixedFactor],[Cola],[Otherallowance],[StopPayment],[NotApplicableToHolidayAllowance],[TaskForce],[ExSalary],[Security],[ColleagueBox],[StopSalaryReason],[NotApplicableToTransportationAllowance],[StopSalary],[ResignationPostingDate],[ResignationPostingDateHijri],[NoTaxAbsolution],[NoTaxes],[OutofattendanceMachine],[NoGrossForTaxes],[StopServiceCharge],[NoGrossForinsurance],[TaxsForNotResident],[PensionCode],[GrossUpCode],[StopPaymentThisMonthOnly],[SpecialID],[TimeRuleCode],[EmployeeType],[WorkHoures],[SickOld],[TaxTypeCode],[HRStatusCode],[PayStatusCode],[KeepHimActiveForOneMonth],[PostingRecordDate],[LastMyoffsetBoll],[EmployeeGradeCode],[ProjectCode],[OrganizationStructureCode],[Org4Code],[Org5Code],[Org6Code],[Org7Code],[Org8Code],[Org9Code],[MDT],[AttendWorkingHours],[IsInternalTrainer]
        ,[ShortName],[ShortNameAr],[EmployeeGuide],[FileNumber])
        SELECT [EmployeeCode],[Name],[Arabic_Name],[Sex],[BirthDate],[BirthDateHijri],[BirthCityCode],[BirthDestination],[BirthDestinationArabic],[LocationCode],[DivisionCode],[DepartmentCode],[SectionCode],[PositionCode],[LevelCode],[LokerNumber],[IDTypeCode],[IdIssueFrom],[IdIssueFromArabic],[IdNumber],[IDpolice_station],[IdCityCode],[IdIssueDate],[IdExpireDate],[Blood],[Children_Number],[ContractCode],[HiringDate],[HiringDateHijri],[ContractDate],[ContractDateHijri],[ContractExpireDate],[ContractExpireDateHijri],[ProbationDate],[ProbationDateHijri],[ExperienceDate],[ExperienceDateHijri],[NextWageReviewDate],[LastWage],[LastWageHijri],[ChainDate],[InsuranceCode],[InsuranceNumber],[InsureDateHijri],[ReligionCode],[NationalityCode],[TotalSalary],[MaritalCode],[RestaurantCode],[GeneralTypeCode],[CurrencyCode],[TempValue],[New],[ResignationCode],[ResignationDate],[ResignationDateHijri],[Hirable],[ResignationComment],[BankCode],[BankAccountNumber],[MedicalId],[Active],[GuestCode],[CityCode],[EngFullAddress],[ArabicFullAddress],[OldFullAddress],[Area],[Police_Station],[EngArea],[EngPolice_Station],[Minimum12],[FixedServeCharge],[MotherName],[Telephone],[Mobile],[EMail],[CurrPercent],[Hidden],[Transfer],[VacationCalcCode],[DayRate],[AccountCode],[CostCenter],[AccountHours],[OldSalary],[RoomNumber],[RetestMedical],[Liveinsurance],[BasicSalary],[AutoGrossUpTo],[ServiceFixedFactor],[Cola],[Otherallowance],[StopPayment],[NotApplicableToHolidayAllowance],[TaskForce],[ExSalary],[Security],[ColleagueBox],[StopSalaryReason],[NotApplicableToTransportationAllowance],[StopSalary],[ResignationPostingDate],[ResignationPostingDateHijri],[NoTaxAbsolution],[NoTaxes],[OutofattendanceMachine],[NoGrossForTaxes],[StopServiceCharge],[NoGrossForinsurance],[TaxsForNotResident],[PensionCode],[GrossUpCode],[StopPaymentThisMonthOnly],[SpecialID],[TimeRuleCode],[EmployeeType],[WorkHoures],[SickOld],[TaxTypeCode],[HRStatusCode],[PayStatusCode],[KeepHimActiveForOneMonth],[PostingRecordDate],[LastMyoffsetBoll],[EmployeeGradeCode],[ProjectCode],[OrganizationStructureCode],[Org4Code],[Org5Code],[Org6Code],[Org7Code],[Org8Code],[Org9Code],[MDT],[AttendWorkingHours],[IsInternalTrainer]
        ,[ShortName],[ShortNameAr],[EmployeeGuide],[FileNumber] FROM [dbo].[EmployeesTemp]
        SET IDENTITY_INSERT [dbo].[Employees] OFF;

-- Add FK
DECLARE @sqlAdd_FK NVARCHAR(MAX) = '';
SELECT @sqlAdd_FK += '
ALTER TABLE ' + QUOTENAME(ParentSchema) + '.' + QUOTENAME(ParentTable) + '
ADD CONSTRAINT ' + QUOTENAME(FKName) + ' FOREIGN KEY (' + ParentColumns + ')
REFERENCES ' + QUOTENAME(ReferencedSchema) + '.' + QUOTENAME(ReferencedTable) + ' (' + ReferencedColumns + ')
ON DELETE ' + REPLACE(DeleteAction, '_', ' ') + ' ON UPDATE ' + REPLACE(UpdateAction, '_', ' ')
FROM #FK_BackupEmployees;

EXEC sp_executesql @sqlAdd_FK;
";
    }

    /// <summary>
    /// Seeds GeneralTerminatedReasons codes 1 to 7, with Serial equal to the code in each row.
    /// Unlike the other seed scripts, it tests for nothing. The rows go in through one multi-row
    /// INSERT, and as a single statement that inserts all seven rows or none. The script therefore
    /// expects none of these codes to be present, and on a table whose key rejects duplicates a
    /// rerun fails without adding any row.
    /// </summary>
    public static string GetGeneralTerminatedReasons()
    {
        var builder = new System.Text.StringBuilder();
        // Switching IDENTITY_INSERT on lets the explicit GeneralTerminatedCode values 1 to 7 go
        // in. The statement fails if another table in the same session still has the setting on.
        // The leading space in each string only indents the generated script.
        builder.AppendLine(" SET IDENTITY_INSERT dbo.GeneralTerminatedReasons ON;");
        // The verbatim C# string keeps its line breaks, so the VALUES list reaches the script
        // spread over several lines. Each tuple lists GeneralTerminatedCode, Serial, Name and
        // Arabic_Name in the order of the column list. To add a reason, append a tuple before the
        // closing semicolon and put a comma after the tuple before it.
        builder.AppendLine(@" INSERT INTO GeneralTerminatedReasons (GeneralTerminatedCode,Serial, Name, Arabic_Name)
 VALUES
 (1,1,N'Better Salary', N'راتب افضل'),
 (2,2,N'Better Benefits', N'مميزات افضل'),
 (3,3,N'Better Position', N'وظيفة اعلى'),
 (4,4,N'Personal & Family Reasons', N'اسباب شخصية وعائلية'),
 (5,5,N'Travelling Out The Country', N'السفر خارج البلاد'),
 (6,6,N'Termination for Sexual Harassment', N'التعرض لمضايقات جنسية'),
 (7,7,N'Termination by us', N'تم فصله');");
        // Switched off at the end so that a later script in the same session can enable
        // IDENTITY_INSERT on another table. The script has no GO, so whatever runs it sends it as
        // a single batch.
        builder.AppendLine(" SET IDENTITY_INSERT dbo.GeneralTerminatedReasons OFF;");
        return builder.ToString();
    }

    /// <summary>
    /// Returns two UPDATEs on Promotions. The first copies RecordAddDate into CreationDate only
    /// where RecordAddDate is set, so rows without it keep their CreationDate. The second has no
    /// WHERE clause and sets ModifiedBy to 1 on every row, replacing any value already there. A
    /// rerun repeats both statements with the same result, apart from rows whose RecordAddDate
    /// changed in between.
    /// </summary>
    public static string GetPromotionsTableSetAuditValues()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine(" UPDATE Promotions SET CreationDate=RecordAddDate WHERE RecordAddDate IS NOT NULL");
        builder.AppendLine(" UPDATE Promotions SET ModifiedBy=1");
        return builder.ToString();
    }

    /// <summary>
    /// Seeds DayRate codes 1 to 20 with one guarded block per code, the same pattern as the
    /// vacation types script. Serial is written as a string equal to the code, for example N'7' for
    /// code 7. Codes 1 to 15 carry numbered names, and 16 to 20 carry named rates.
    /// </summary>
    public static string GetInsertDayRate()
    {
        var builder = new System.Text.StringBuilder();
        // The test and the INSERT in each block must name the same code. When a block is copied
        // for a new rate, change both, or the test guards one code while the insert writes
        // another.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 1) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (1,N'Day Rate 1', N'يومية 1',N'1'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 2) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (2,N'Day Rate 2 ', N'يومية 2 ',N'2'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode =3) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (3,N'Day Rate 3', N'يومية 3',N'3'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 4) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (4,N'Day Rate 4 ', N'يومية 4 ',N'4'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 5) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (5,N'Day Rate 5', N'يومية 5 ',N'5'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 6) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (6,N'Day Rate 6', N'يومية 6',N'6'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 7) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (7,N'Day Rate 7', N'يومية 7',N'7'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 8) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (8,N'Day Rate 8 ', N'يومية 8 ',N'8'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 9) BEGIN ");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (9,N'Day Rate 9', N'يومية 9 ',N'9'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        // From code 10 on, code and Serial have two digits. Serial stays a string literal, N'10',
        // so if Serial is a text column it sorts as text, which places '10' before '2'.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 10) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (10,N'Day Rate 10', N'يومية 10',N'10'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 11) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (11,N'Day Rate 11', N'يومية 11',N'11'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 12) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (12,N'Day Rate 12', N'يومية 12',N'12'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 13) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (13,N'Day Rate 13', N'يومية 13',N'13'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 14) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (14,N'Day Rate 14', N'يومية 14',N'14'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 15) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (15,N'Day Rate 15', N'يومية 15',N'15'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 16) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        // The named entries at codes 16 to 20 keep Serial in step with the code, 16 to 20, so
        // Serial matches the code for every row in this script.
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (16,N'Basic Insurance Rate', N'يومية التأمينات الثابتة',N'16'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 17) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (17,N'Variable Insurance Rate', N'يومية التأمينات متغير',N'17'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 18) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (18,N'Total Insurance', N'يومية إجمالى التأمينات',N'18'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 19) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (19,N'Up Service Charge Salary', N'رفع ببدل الخدمة',N'19'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");

        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM [dbo].[DayRate] WHERE DayRateCode = 20) BEGIN");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] ON");
        builder.AppendLine("    INSERT INTO [dbo].[DayRate] ([DayRateCode],[Name],[Arabic_Name],[Serial]) VALUES (20,N'Insurance Basic Salary', N'الراتب التأمين الاساسى',N'20'); END");
        builder.AppendLine("SET IDENTITY_INSERT [dbo].[DayRate] OFF");
        // A single GO after the last block makes all twenty blocks one batch. A syntax error
        // anywhere stops all of them.
        builder.AppendLine("GO");

        return builder.ToString();
    }

    /// <summary>
    /// Seeds SystemPayments with codes that are not contiguous: 0, 1, 41, 84, 85, 104, 105 and 107
    /// to 110. Unlike the earlier seed scripts, IDENTITY_INSERT is switched on once before all the
    /// tests and off once after them. The whole script therefore relies on no other table having
    /// the setting on in the same session.
    /// </summary>
    public static string GetInsertQueryForSystemPayment()
    {
        var builder = new System.Text.StringBuilder();
        // SET NOCOUNT ON stops SQL Server from sending a rows-affected message for each INSERT.
        // The setting stays in force for the rest of the session unless something switches it off.
        builder.AppendLine("SET NOCOUNT ON;");
        builder.AppendLine("");
        builder.AppendLine("SET IDENTITY_INSERT dbo.SystemPayments ON;");
        builder.AppendLine("");
        // An IF without BEGIN ... END guards exactly one statement, here the INSERT spread over
        // the next two lines. To add a second statement for the same code, wrap both in BEGIN ...
        // END, or the second one runs whatever the test returns.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 0)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (0, N'Undefined', N'غير محدد');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 1)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (1, N'Basic Salary', N'المرتب الاساسى');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 41)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (41, N'Over Time', N'وقت اضافى');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 84)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (84, N'Vacation Fourth Balance', N'رصيد اجازات رابع');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 85)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (85, N'Vacation With Settlement', N'اجازة مع تسوية');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 104)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (104, N'Taxes', N'ضريبة موحدة');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 105)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (105, N'Loans & Installment', N'قروض  طويلة الاجل');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 107)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (107, N'Absent', N'غياب');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 108)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (108, N'Sick Leave', N'مرضى');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 109)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (109, N'Unpaid', N'بدون مرتب');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.SystemPayments WHERE SystemPaymentCode = 110)");
        builder.AppendLine("    INSERT INTO dbo.SystemPayments (SystemPaymentCode, Name, Arabic_Name)");
        // Each code is inserted exactly as written, so the gaps stay. Explicit values above the
        // identity's current value move it up, so after the run a row inserted without a code gets
        // a value above 110, not 2.
        builder.AppendLine("    VALUES (110, N'Penalty', N'جزاءات');");
        builder.AppendLine("");
        builder.AppendLine("SET IDENTITY_INSERT dbo.SystemPayments OFF;");

        return builder.ToString();
    }

    /// <summary>
    /// Seeds TaxTotal2023 with text codes such as 'BAS_SAL' and 'WOR_INS' instead of numbers. No
    /// IDENTITY_INSERT is involved: TaxTotal2023Code receives each literal directly. Each code has
    /// its own IF NOT EXISTS test, so a rerun inserts only missing codes, and a row already stored
    /// keeps its existing names.
    /// </summary>
    public static string GetInsertQueryForTaxTotal2023()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine("SET NOCOUNT ON;");
        builder.AppendLine("");
        // The comparison follows the collation of TaxTotal2023Code. Under a case-insensitive
        // collation, a stored 'bas_sal' counts as 'BAS_SAL' and blocks this insert.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'ADD_FEES')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        // The code literal has no N prefix while the names have one. The codes are plain ASCII and
        // convert the same either way, whereas the Arabic names need N to stay Unicode.
        builder.AppendLine("    VALUES ('ADD_FEES', N'Additional Wages', N'اجور اضافيه');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'BAS_SAL')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('BAS_SAL', N'Basic Salary', N'المرتب الاساسى');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'CASH_RTN')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('CASH_RTN', N'Cash Compensation for Vacation Balance During Service', N'المقابل النقدى لرصيد الاجازات اثناء الخدمه');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'COM_COM')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('COM_COM', N'Commissions', N'عمولات');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'CON_FND')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('CON_FND', N'Employees Contributions to Insurance Funds Established Under Law No. 54 of 1995', N'اشتراكات العاملين فى صناديق التامين التى تنشاء طبقا لاحكام ق 54 لسنة 95');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'CON_INS')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('CON_INS', N'Life Insurance Premiums for the Taxpayer, Spouse, and Minor Children', N'أقساط التأمين على حياة الممول لمصلحتة ومصلحة زوجته وأولاده القصر');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'CON_PRE')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('CON_PRE', N'Insurance Fund Contributions / Health Insurance Premiums', N'اشتراكات صناديق التامين أقساط التأمين الصحي');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'EAR_EAR')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('EAR_EAR', N'Profits', N'ارباح');");
        builder.AppendLine("");
        // EAR_EAR and EAR_EAR2 store the same English and Arabic names. Only the code is tested,
        // so two codes that share names are inserted as two separate rows.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'EAR_EAR2')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('EAR_EAR2', N'Profits', N'ارباح');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'EMP_SHR')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        // Inside a T-SQL literal an apostrophe is written twice, so N'Employer''s ...' stores
        // Employer's with a single apostrophe. In the C# string the doubled quote is ordinary text
        // and needs no escaping of its own.
        builder.AppendLine("    VALUES ('EMP_SHR', N'Employer''s Share in Life Insurance Policies', N'حصة رب العمل فى وثائق التامين على الحياه');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'EXE_CIA')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('EXE_CIA', N'Amounts Exempt Under Special Laws', N'مبالغ معفاه بقوانين خاصه');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'FUNDS_DUE')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('FUNDS_DUE', N'Due Social Contribution to the Martyrs Fund (Law No. 4 of 2021)', N'المشاركة الإجتماعية لصندوق الشهداء و ما في حكمها ق 4 لسنة 2021 المستحقة');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'FUNDS_PAID')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('FUNDS_PAID', N'Paid Social Contribution to the Martyrs Fund (Law No. 4 of 2021)', N'المشاركة الإجتماعية لصندوق الشهداء و ما في حكمها ق 4 لسنة 2021 المسددة');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'GRA_ALL')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('GRA_ALL', N'Grants and Allowances', N'منح وبدلات');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'IN_SERV')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('IN_SERV', N'Service Compensation', N'مقابل الخدمه');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTH_ADV1')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTH_ADV1', N'Benefits - Cash/In-Kind', N'مزايا - نقدية عينية');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTH_ADV2')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTH_ADV2', N'Benefit of Company Car Expenses for Personal Use', N'مزايا مصاريف سيارة الشركة التي توضع تحت التصرف الشخصي للعامل');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTH_ADV3')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTH_ADV3', N'Mobile Phone Benefits', N'مزايا الهواتف المحمولة');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTH_ADV4')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTH_ADV4', N'Benefits of Loans and Advances Provided by Employers', N'مزايا القروض والسلفيات المقدمة من أصحاب العمل');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTH_ADV5')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTH_ADV5', N'Benefits of Insurance Policies on the Employee''s Life, Family, or Assets', N'مزايا وثائق التأمين علي حياة العامل أو أسرته أو ممتلكاته');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTH_ADV6')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTH_ADV6', N'Benefit of Company Shares Granted Below Fair Market Value', N'مزايا أسهم  الشركة التي تمنح بقيمة أقل من القيمة العاملة للسهم');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTH_EXE')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTH_EXE', N'Comprehensive Health Insurance', N'التأمين الصحي الشامل');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'OTHERS')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('OTHERS', N'Amounts Paid by Head Office, Branches, or External Entities', N'مبالغ منصرفة من المركز الرئيسي أو الفروع  أو جهات خارجية');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'PRE_INS')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('PRE_INS', N'Previous Insurance Period', N'مده تامينيه سابقه');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'REW_INC')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('REW_INC', N'Bonuses and Incentives', N'مكافات وحوافز');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'SAL_REM')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('SAL_REM', N'Salaries and Bonuses of Board Members for Administrative Work', N'مرتبات ومكافات رؤساء وأعضاء مجلس الاداره مقابل العمل الادارى');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'SPE_B20132')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('SPE_B20132', N'Special Allowances Exempt Until 2013', N'علاوات خاصه معفاه حتى عام 2013');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'SPE_B2019')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('SPE_B2019', N'Special Allowances After 2013', N'علاوات خاصه بعد 2013');");
        builder.AppendLine("");
        // SPE_B92_2013 has twelve characters, more than most codes here. TaxTotal2023Code must be
        // at least that wide, or this insert fails with a truncation error.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'SPE_B92_2013')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('SPE_B92_2013', N'Special Allowances Until 2013', N'العلاوات الخاصة حتى 2013');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'SUB_ENT')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('SUB_ENT', N'Insurance Fund Contributions / Premiums for Pension Entitlement', N'اشتراكات صناديق التامين أية أقساط تأمين لإستحقاق معاش');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'TAX_PAID')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('TAX_PAID', N'Tax Paid for the Period', N'الضريبه المسدده عن الفتره');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'TIP_GIF')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('TIP_GIF', N'Tips or Other Amounts Given as Gifts', N'البقشيش او مبالغ اخرى علي سبيل الهبه');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'WIT_PRD')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('WIT_PRD', N'Tax Withheld for the Period', N'الضريبه المستقطعه عن الفتره');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxTotal2023 WHERE TaxTotal2023Code = 'WOR_INS')");
        builder.AppendLine("    INSERT INTO dbo.TaxTotal2023 (TaxTotal2023Code, Name, Arabic_Name)");
        builder.AppendLine("    VALUES ('WOR_INS', N'Employee''s Share in Insurance Contributions', N'حصة العامل فى التامينات');");

        return builder.ToString();
    }

    /// <summary>
    /// Seeds CalculateTypes through one MERGE instead of an IF block per row. The VALUES list forms
    /// a source table S, and each source row either inserts a missing CalculateType or overwrites
    /// the names of an existing one, so a rerun also resets names edited in the database. Codes
    /// come in families by hundreds: 201 to 215 are Percent From Paycode 1 to 15, 301 to 315 are
    /// Percent From Salary 1 to 15, and 805 is Paycode 5 with days percentage.
    /// </summary>
    public static string GetInsertQueryForCalculateTypes()
    {
        var builder = new System.Text.StringBuilder();
        // SET NOCOUNT ON suppresses the rows-affected message. Without it the MERGE reports one
        // total covering every inserted and updated row.
        builder.AppendLine("SET NOCOUNT ON;");
        builder.AppendLine();
        // Allows explicit values in the MERGE's INSERT branch below. SET IDENTITY_INSERT requires
        // CalculateTypes to have an identity column, and fails while another table in the session
        // has the setting on.
        builder.AppendLine("    SET IDENTITY_INSERT dbo.CalculateTypes ON;");
        builder.AppendLine();
        // T is the target table and S the source rows. A row matches only on CalculateType, so
        // names play no part in deciding between insert and update.
        builder.AppendLine("MERGE dbo.CalculateTypes AS T");
        builder.AppendLine("USING (VALUES");
        builder.AppendLine(" (10,  N'Amount', N'قيمة'),");
        builder.AppendLine(" (11,  N'Day', N'يوم'),");
        builder.AppendLine(" (12,  N'Hour', N'ساعة'),");
        builder.AppendLine(" (13,  N'Minutes', N'دقائق'),");
        builder.AppendLine(" (21,  N'Percent From Total Salary', N'نسبة من إجمالى الراتب'),");
        builder.AppendLine(" (22,  N'Percent From Standard Net', N'نسبة من صافى الراتب'),");
        builder.AppendLine(" (70,  N'Day of Insurance and Percent remaining', N'يومية التامينات ونسبة من باقى الراتب'),");
        builder.AppendLine(" (100, N'Percent From Basic Salary', N'نسبة من الراتب الااساسى'),");
        builder.AppendLine(" (201, N'Percent From Paycode 1', N'نسبة من كود رقم 1'),");
        builder.AppendLine(" (202, N'Percent From Paycode 2', N'نسبة من كود رقم 2'),");
        builder.AppendLine(" (203, N'Percent From Paycode 3', N'نسبة من كود رقم 3'),");
        builder.AppendLine(" (204, N'Percent From Paycode 4', N'نسبة من كود رقم 4'),");
        builder.AppendLine(" (205, N'Percent From Paycode 5', N'نسبة من كود رقم 5'),");
        builder.AppendLine(" (206, N'Percent From Paycode 6', N'نسبة من كود رقم 6'),");
        builder.AppendLine(" (207, N'Percent From Paycode 7', N'نسبة من كود رقم 7'),");
        builder.AppendLine(" (208, N'Percent From Paycode 8', N'نسبة من كود رقم 8'),");
        builder.AppendLine(" (209, N'Percent From Paycode 9', N'نسبة من كود رقم 9'),");
        builder.AppendLine(" (210, N'Percent From Paycode 10', N'نسبة من كود رقم 10'),");
        builder.AppendLine(" (211, N'Percent From Paycode 11', N'نسبة من كود رقم 11'),");
        builder.AppendLine(" (212, N'Percent From Paycode 12', N'نسبة من كود رقم 12'),");
        builder.AppendLine(" (213, N'Percent From Paycode 13', N'نسبة من كود رقم 13'),");
        builder.AppendLine(" (214, N'Percent From Paycode 14', N'نسبة من كود رقم 14'),");
        builder.AppendLine(" (215, N'Percent From Paycode 15', N'نسبة من كود رقم 15'),");
        builder.AppendLine(" (301, N'Percent From Salary 1', N'نسبة من الراتب 1'),");
        builder.AppendLine(" (302, N'Percent From Salary 2', N'نسبة من الراتب 2'),");
        builder.AppendLine(" (303, N'Percent From Salary 3', N'نسبة من الراتب 3'),");
        builder.AppendLine(" (304, N'Percent From Salary 4', N'نسبة من الراتب 4'),");
        builder.AppendLine(" (305, N'Percent From Salary 5', N'نسبة من الراتب 5'),");
        builder.AppendLine(" (306, N'Percent From Salary 6', N'نسبة من الراتب 6'),");
        builder.AppendLine(" (307, N'Percent From Salary 7', N'نسبة من الراتب 7'),");
        builder.AppendLine(" (308, N'Percent From Salary 8', N'نسبة من الراتب 8'),");
        builder.AppendLine(" (309, N'Percent From Salary 9', N'نسبة من الراتب 9'),");
        builder.AppendLine(" (310, N'Percent From Salary 10', N'نسبة من الراتب 10'),");
        builder.AppendLine(" (311, N'Percent From Salary 11', N'نسبة من الراتب 11'),");
        builder.AppendLine(" (312, N'Percent From Salary 12', N'نسبة من الراتب 12'),");
        builder.AppendLine(" (313, N'Percent From Salary 13', N'نسبة من الراتب 13'),");
        builder.AppendLine(" (314, N'Percent From Salary 14', N'نسبة من الراتب 14'),");
        builder.AppendLine(" (315, N'Percent From Salary 15', N'نسبة من الراتب 15'),");
        builder.AppendLine(" (401, N'Percent From Paycode 1 After Calculation', N'نسبة من كود رقم 1 بعد الاحتساب'),");
        builder.AppendLine(" (402, N'Percent From Paycode 2 After Calculation', N'نسبة من كود رقم 2 بعد الاحتساب'),");
        builder.AppendLine(" (403, N'Percent From Paycode 3 After Calculation', N'نسبة من كود رقم 3 بعد الاحتساب'),");
        builder.AppendLine(" (404, N'Percent From Paycode 4 After Calculation', N'نسبة من كود رقم 4 بعد الاحتساب'),");
        builder.AppendLine(" (405, N'Percent From Paycode 5 After Calculation', N'نسبة من كود رقم 5 بعد الاحتساب'),");
        builder.AppendLine(" (406, N'Percent From Paycode 6 After Calculation', N'نسبة من كود رقم 6 بعد الاحتساب'),");
        builder.AppendLine(" (407, N'Percent From Paycode 7 After Calculation', N'نسبة من كود رقم 7 بعد الاحتساب'),");
        builder.AppendLine(" (408, N'Percent From Paycode 8 After Calculation', N'نسبة من كود رقم 8 بعد الاحتساب'),");
        builder.AppendLine(" (409, N'Percent From Paycode 9 After Calculation', N'نسبة من كود رقم 9 بعد الاحتساب'),");
        builder.AppendLine(" (410, N'Percent From Paycode 10 After Calculation', N'نسبة من كود رقم 10 بعد الاحتساب'),");
        builder.AppendLine(" (411, N'Percent From Paycode 11 After Calculation', N'نسبة من كود رقم 11 بعد الاحتساب'),");
        builder.AppendLine(" (412, N'Percent From Paycode 12 After Calculation', N'نسبة من كود رقم 12 بعد الاحتساب'),");
        builder.AppendLine(" (413, N'Percent From Paycode 13 After Calculation', N'نسبة من كود رقم 13 بعد الاحتساب'),");
        builder.AppendLine(" (414, N'Percent From Paycode 14 After Calculation', N'نسبة من كود رقم 14 بعد الاحتساب'),");
        builder.AppendLine(" (415, N'Percent From Paycode 15 After Calculation', N'نسبة من كود رقم 15 بعد الاحتساب'),");
        // The group family follows the same pattern as the paycode families: subtracting 500 from
        // the code gives the group number in the name, so 507 is Percent From Group 7.
        builder.AppendLine(" (501, N'Percent From Group 1', N'نسبة من بنود الرواتب المجموعة 1'),");
        builder.AppendLine(" (502, N'Percent From Group 2', N'نسبة من بنود الرواتب المجموعة 2'),");
        builder.AppendLine(" (503, N'Percent From Group 3', N'نسبة من بنود الرواتب المجموعة 3'),");
        builder.AppendLine(" (504, N'Percent From Group 4', N'نسبة من بنود الرواتب المجموعة 4'),");
        builder.AppendLine(" (505, N'Percent From Group 5', N'نسبة من بنود الرواتب المجموعة 5'),");
        builder.AppendLine(" (506, N'Percent From Group 6', N'نسبة من بنود الرواتب المجموعة 6'),");
        builder.AppendLine(" (507, N'Percent From Group 7', N'نسبة من بنود الرواتب المجموعة 7'),");
        builder.AppendLine(" (508, N'Percent From Group 8', N'نسبة من بنود الرواتب المجموعة 8'),");
        builder.AppendLine(" (509, N'Percent From Group 9', N'نسبة من بنود الرواتب المجموعة 9'),");
        builder.AppendLine(" (510, N'Percent From Group 10', N'نسبة من بنود الرواتب المجموعة 10'),");
        builder.AppendLine(" (511, N'Percent From Group 11', N'نسبة من بنود الرواتب المجموعة 11'),");
        builder.AppendLine(" (512, N'Percent From Group 12', N'نسبة من بنود الرواتب المجموعة 12'),");
        builder.AppendLine(" (513, N'Percent From Group 13', N'نسبة من بنود الرواتب المجموعة 13'),");
        builder.AppendLine(" (514, N'Percent From Group 14', N'نسبة من بنود الرواتب المجموعة 14'),");
        builder.AppendLine(" (515, N'Percent From Group 15', N'نسبة من بنود الرواتب المجموعة 15'),");
        builder.AppendLine(" (600, N'Percent From S.C', N'نسبة من وعاء بدل الخدمة'),");
        builder.AppendLine(" (610, N'Percent From Total Insurable Income', N'نسبة من الدخل الخاضع للتأمين'),");
        builder.AppendLine(" (612, N'Percent From Tax Poll', N'نسبة من الوعاء الضريبي'),");
        builder.AppendLine(" (617, N'Percent From MaxBasic', N'نسبة من الراتب التأميني الثابت'),");
        builder.AppendLine(" (618, N'Percent From Insurance Basic Salary', N'نسبة من الراتب التأميني الأساسي'),");
        builder.AppendLine(" (619, N'Percent From Comprehensive Health Insurance Salary', N'نسبة من راتب التأمين الصحي الشامل'),");
        builder.AppendLine(" (700, N'Days From Bonus (S.C)', N'أيام من الأرباح (بدل الخدمة)'),");
        // Codes 801 to 815 repeat the paycode numbers 1 to 15 already used in the 200 and 400
        // families. Only the calculation named differs, and the last two digits give the paycode
        // in all three families: 205, 405 and 805 all refer to paycode 5.
        builder.AppendLine(" (801, N'Percent From Paycode 1 With Days Percentage', N'نسبة من كود رقم 1 مع تنسيب الأيام'),");
        builder.AppendLine(" (802, N'Percent From Paycode 2 With Days Percentage', N'نسبة من كود رقم 2 مع تنسيب الأيام'),");
        builder.AppendLine(" (803, N'Percent From Paycode 3 With Days Percentage', N'نسبة من كود رقم 3 مع تنسيب الأيام'),");
        builder.AppendLine(" (804, N'Percent From Paycode 4 With Days Percentage', N'نسبة من كود رقم 4 مع تنسيب الأيام'),");
        builder.AppendLine(" (805, N'Percent From Paycode 5 With Days Percentage', N'نسبة من كود رقم 5 مع تنسيب الأيام'),");
        builder.AppendLine(" (806, N'Percent From Paycode 6 With Days Percentage', N'نسبة من كود رقم 6 مع تنسيب الأيام'),");
        builder.AppendLine(" (807, N'Percent From Paycode 7 With Days Percentage', N'نسبة من كود رقم 7 مع تنسيب الأيام'),");
        builder.AppendLine(" (808, N'Percent From Paycode 8 With Days Percentage', N'نسبة من كود رقم 8 مع تنسيب الأيام'),");
        builder.AppendLine(" (809, N'Percent From Paycode 9 With Days Percentage', N'نسبة من كود رقم 9 مع تنسيب الأيام'),");
        builder.AppendLine(" (810, N'Percent From Paycode 10 With Days Percentage', N'نسبة من كود رقم 10 مع تنسيب الأيام'),");
        builder.AppendLine(" (811, N'Percent From Paycode 11 With Days Percentage', N'نسبة من كود رقم 11 مع تنسيب الأيام'),");
        builder.AppendLine(" (812, N'Percent From Paycode 12 With Days Percentage', N'نسبة من كود رقم 12 مع تنسيب الأيام'),");
        builder.AppendLine(" (813, N'Percent From Paycode 13 With Days Percentage', N'نسبة من كود رقم 13 مع تنسيب الأيام'),");
        builder.AppendLine(" (814, N'Percent From Paycode 14 With Days Percentage', N'نسبة من كود رقم 14 مع تنسيب الأيام'),");
        // The last tuple has no trailing comma. To append a type after 815, first add a comma to
        // this line, or the statement fails to parse.
        builder.AppendLine(" (815, N'Percent From Paycode 15 With Days Percentage', N'نسبة من كود رقم 15 مع تنسيب الأيام')");
        // S(CalculateType, Name, Arabic_Name) names the columns of the VALUES rows by position.
        // Each tuple must therefore give the code, the English name and the Arabic name in that
        // order.
        builder.AppendLine(") AS S(CalculateType, Name, Arabic_Name)");
        // CalculateType must be unique within the VALUES list. If two source rows matched the same
        // target row, MERGE would raise an error rather than choose one, and nothing would be
        // written.
        builder.AppendLine("ON T.CalculateType = S.CalculateType");
        builder.AppendLine("WHEN NOT MATCHED THEN");
        // An insert writes the source's CalculateType explicitly, which is what the
        // IDENTITY_INSERT switch above allows.
        builder.AppendLine("    INSERT (CalculateType, Name, Arabic_Name)");
        builder.AppendLine("    VALUES (S.CalculateType, S.Name, S.Arabic_Name)");
        // WHEN MATCHED rewrites both names even when they have not changed, so every rerun updates
        // each existing row once.
        builder.AppendLine("WHEN MATCHED THEN");
        // The semicolon is required here, because T-SQL demands that a MERGE statement end with
        // one.
        builder.AppendLine("    UPDATE SET T.Name = S.Name, T.Arabic_Name = S.Arabic_Name;");
        builder.AppendLine();
        // COLUMNPROPERTY with IsIdentity returns 1 only when CalculateType is an identity column,
        // 0 when it is not, and NULL when the table or column cannot be found. The OFF therefore
        // runs only in the first case.
        builder.AppendLine("IF COLUMNPROPERTY(OBJECT_ID(N'dbo.CalculateTypes'), N'CalculateType', 'IsIdentity') = 1");
        builder.AppendLine("    SET IDENTITY_INSERT dbo.CalculateTypes OFF;");

        return builder.ToString();
    }

    /// <summary>
    /// Seeds TaxSheetBands codes 0 to 13 with a single ON/OFF pair around all the tests, as the
    /// system payments script does. The column list puts Arabic_Name before Name, and each tuple
    /// follows that order, so the Arabic text comes second and the English name third. A row copied
    /// from another seed script must have its two names swapped to fit.
    /// </summary>
    public static string GetInsertQueryForTaxSheetBandCode()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine("SET NOCOUNT ON;");
        builder.AppendLine("");
        builder.AppendLine("SET IDENTITY_INSERT dbo.TaxSheetBands ON;");
        builder.AppendLine("");
        // Code 0 is seeded like the others. Under IDENTITY_INSERT an identity column accepts 0 as
        // an explicit value whatever its seed.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 0)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (0, N'لايظهر فى الكشف', N'Out of Tax Sheet');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 1)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (1, N'الراتب الأساسي', N'Basic Salary');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 2)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        // Code 2 stores the same text, 12%, in both name columns. The percent sign has no special
        // meaning inside a literal, only in a LIKE pattern.
        builder.AppendLine("    VALUES (2, N'12%', N'12%');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 3)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (3, N'بدل تليفون', N'Telephone Allowance');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 4)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (4, N'علاوات اجتماعية سابقة', N'Previous Social Allowances');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 5)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (5, N'دخول أخرى', N'Other Income');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 6)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (6, N'مدد مشتراة', N'Purchased Service Periods');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 7)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (7, N'رصيد الإجازات', N'Vacation Balance');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 8)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (8, N'مرضي وبدون أجر', N'Sick Leave Without Pay');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 9)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (9, N'بوليصة التأمين', N'Insurance Policy');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 10)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (10, N'ضريبة مستقطعة', N'Withheld Tax');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 11)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (11, N'جزاءات', N'Penalties');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 12)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (12, N'تأمينات ثابتة', N'Fixed Insurance Contributions');");
        builder.AppendLine("");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM dbo.TaxSheetBands WHERE TaxSheetCode = 13)");
        builder.AppendLine("    INSERT INTO dbo.TaxSheetBands (TaxSheetCode, Arabic_Name, Name)");
        builder.AppendLine("    VALUES (13, N'تأمينات متغيرة', N'Variable Insurance Contributions');");
        builder.AppendLine("");
        builder.AppendLine("SET IDENTITY_INSERT dbo.TaxSheetBands OFF;");

        return builder.ToString();
    }

    /// <summary>
    /// Adds each listed column to dbo.Basis that is not yet there, with one guarded ALTER TABLE per
    /// column, so a rerun skips the columns already present. Each test looks the column up in
    /// sys.columns by name and by OBJECT_ID('dbo.Basis'). If Basis does not exist, OBJECT_ID yields
    /// NULL, the test finds nothing and the ALTER fails, so the table must exist beforehand.
    /// </summary>
    public static string GetInsertQueryForAddCoulmBasis()
    {
        var builder = new System.Text.StringBuilder();
        // The \r\n inside the C# string puts the ALTER on the next line of the script, and the IF
        // still guards it as its single statement. For a nullable column with DEFAULT ((0)), SQL
        // Server leaves existing rows NULL because WITH VALUES is absent, and only rows inserted
        // later without a value get 0. A Basis row from before the run thus has
        // AutomaticDuplicateOvertime NULL.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'AutomaticDuplicateOvertime' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                              ALTER TABLE dbo.Basis ADD AutomaticDuplicateOvertime bit NULL DEFAULT ((0));");
        // A column with no DEFAULT, like this one, is NULL in every existing row and in any later
        // row that omits it.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'AutomaticDuplicateOvertimeBandCode' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                              ALTER TABLE dbo.Basis ADD AutomaticDuplicateOvertimeBandCode int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'BandPostKey' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                              ALTER TABLE dbo.Basis ADD BandPostKey nvarchar(100) NULL;");
        // BankFileTypeCode is tinyint, so it accepts only 0 to 255. The default 0 applies only to
        // rows inserted after this run.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'BankFileTypeCode' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD BankFileTypeCode tinyint NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'BeforeHireDaysPayCode' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD BeforeHireDaysPayCode int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'BelongToUpServiceChargeSalary' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD BelongToUpServiceChargeSalary bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'CentralCode' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD CentralCode int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'ComprehensiveHealthInsurance' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD ComprehensiveHealthInsurance bit NULL DEFAULT ((0));");
        // For a NOT NULL column SQL Server has to fill the existing rows, so it writes the default
        // into them: each Basis row present before the run gets CreatedBy 1. Without the DEFAULT
        // this ALTER would fail on a table that has rows.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'CreatedBy' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD CreatedBy int NOT NULL DEFAULT ((1));");
        // getdate() is evaluated when the column is added, so existing rows get the moment of the
        // migration as their CreationDate. Rows inserted later get their own insert time, unless a
        // value is supplied.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'CreationDate' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD CreationDate datetime NOT NULL DEFAULT (getdate());");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'DayRateBasedOn30' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD DayRateBasedOn30 bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'DayRateExceptInsurance' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD DayRateExceptInsurance bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'DeductInNoneWorkVacationDays' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD DeductInNoneWorkVacationDays bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'DeductInSameBandInVacation4Days' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD DeductInSameBandInVacation4Days bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'DeductInSameBandInVacationWithSettlement' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD DeductInSameBandInVacationWithSettlement bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'DeductInSameBandinSickDaysAsFullDay' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD DeductInSameBandinSickDaysAsFullDay bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'InsuranceBasicSalary' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD InsuranceBasicSalary bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'JvAllocation' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD JvAllocation bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'JvCreateSaveVacationAccrualDataTakenDaysFromSalaries' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD JvCreateSaveVacationAccrualDataTakenDaysFromSalaries bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'ModificationDate' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD ModificationDate datetime NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'ModifiedBy' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD ModifiedBy int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'NotApplicableToBeforeHireDays' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD NotApplicableToBeforeHireDays bit NULL DEFAULT ((0));");
        // smallint limits RepeatInCalculateBandCode to the range from -32768 to 32767.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'RepeatInCalculateBandCode' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD RepeatInCalculateBandCode smallint NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'SCSpecialPayMainSalary' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD SCSpecialPayMainSalary bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'SameBandSickAsFullDay' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD SameBandSickAsFullDay int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'SameBandVacation4' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD SameBandVacation4 int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'SameBandVacationWithSettlement' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD SameBandVacationWithSettlement int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'ShowEmployeeAccoutAsT4' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD ShowEmployeeAccoutAsT4 bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'SubBand' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD SubBand bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'Tax2020Code' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD Tax2020Code int NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'Tax2023Code' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD Tax2023Code nvarchar(50) NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'TaxFixedPercent' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD TaxFixedPercent float NULL;");
        // TaxTotal2023Code is nvarchar(100), a text type wide enough for codes such as
        // 'SPE_B92_2013' seeded by GetInsertQueryForTaxTotal2023.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'TaxTotal2023Code' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD TaxTotal2023Code nvarchar(100) NULL;");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'TemporaryAllowance' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD TemporaryAllowance bit NULL DEFAULT ((0));");
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'VirtualAmount' AND object_id = OBJECT_ID('dbo.Basis'))\r\n                             ALTER TABLE dbo.Basis ADD VirtualAmount bit NULL DEFAULT ((0));");
        // Each guarded statement becomes one line of the result. The script has no GO, so the
        // runner sends it as a single batch.
        return builder.ToString();
    }
    /// <summary>
    /// Adds Health and InsuranceBasicSalary to dbo.SocialInsurance when they are missing, using the
    /// same sys.columns test as the Basis script. Both are nullable float columns without a
    /// default, so existing rows get NULL in each.
    /// </summary>
    public static string GetInsertQueryForAddCoulmSocialInsurance()
    {
        var builder = new System.Text.StringBuilder();
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'Health' AND object_id = OBJECT_ID('dbo.SocialInsurance'))\r\n                              ALTER TABLE dbo.SocialInsurance ADD Health float NULL;");
        // InsuranceBasicSalary is also added to Basis, there as a bit. Each test uses its own
        // table's object id, so the two checks are independent and neither skips the other.
        builder.AppendLine("IF NOT EXISTS (SELECT 1 FROM sys.columns WHERE name = 'InsuranceBasicSalary' AND object_id = OBJECT_ID('dbo.SocialInsurance'))\r\n                              ALTER TABLE dbo.SocialInsurance ADD InsuranceBasicSalary float NULL;");
        return builder.ToString();
    }
    /// <summary>
    /// Rebuilds dbo.EmployeeGrades so that EmployeeGradeCode becomes an IDENTITY(1,1) column and
    /// every grade keeps its code. Everything runs inside one transaction, which XACT_ABORT rolls
    /// back at the first error, so a failure at any step leaves the original table in place.
    /// </summary>
    public static string RebuildEmployeeGradesTable()
    {
        // The script is built without any GO because @s and @a, declared in the first piece, exist
        // for one batch only, and @a is executed in the last piece. Each piece carries its own
        // \r\n breaks, so the statements inside a piece already sit on separate lines.
        var builder = new System.Text.StringBuilder();
        // XACT_ABORT also covers errors raised inside the strings run by EXEC, so a failed drop or
        // add in the dynamic SQL rolls back the whole transaction too. @s and @a start as empty
        // strings because += on a NULL variable yields NULL under the default
        // CONCAT_NULL_YIELDS_NULL setting, and EXEC of NULL would then run nothing.
        builder.AppendLine("SET XACT_ABORT ON;\r\nBEGIN TRANSACTION;\r\n\r\nDECLARE @s NVARCHAR(MAX) = N'';\r\nDECLARE @a NVARCHAR(MAX) = N'';");
        // The foreign keys in other tables that reference EmployeeGrades are recorded in @a, to be
        // added again, with their delete and update actions, once the new table has its key.
        builder.AppendLine("SELECT @a += \r\n 'ALTER TABLE [' + OBJECT_SCHEMA_NAME(fk.parent_object_id) + '].[' +\r\n OBJECT_NAME(fk.parent_object_id) + '] ADD CONSTRAINT [' + fk.name + '] FOREIGN KEY ([' + COL_NAME(fkc.parent_object_id, fkc.parent_column_id) + ']) REFERENCES [dbo].[EmployeeGrades] ([' + COL_NAME(fkc.referenced_object_id, fkc.referenced_column_id) + ']) ON DELETE ' + REPLACE(fk.delete_referential_action_desc, '_', ' ') + ' ON UPDATE ' + REPLACE(fk.update_referential_action_desc, '_', ' ') + '; '\r\nFROM sys.foreign_keys fk\r\nJOIN sys.foreign_key_columns fkc ON fkc.constraint_object_id = fk.object_id\r\nWHERE fk.referenced_object_id = OBJECT_ID('dbo.EmployeeGrades');");
        // Then those foreign keys are dropped.
        // Without this step the DROP TABLE below fails while any referencing table exists.
        builder.AppendLine("SELECT @s += \r\n 'ALTER TABLE [' + OBJECT_SCHEMA_NAME(fk.parent_object_id) + '].[' +\r\n OBJECT_NAME(fk.parent_object_id) + '] DROP CONSTRAINT [' + fk.name + ']; '\r\nFROM sys.foreign_keys fk\r\nWHERE fk.referenced_object_id = OBJECT_ID('dbo.EmployeeGrades');");
        // Adds to @s the drops of the foreign keys that EmployeeGrades itself owns, which point at
        // other tables. The table rebuilt below declares no foreign keys of its own.
        builder.AppendLine("SELECT @s += \r\n 'ALTER TABLE [' + OBJECT_SCHEMA_NAME(parent_object_id) + '].[' +\r\n OBJECT_NAME(parent_object_id) + '] DROP CONSTRAINT [' + name + ']; '\r\nFROM sys.foreign_keys\r\nWHERE parent_object_id = OBJECT_ID('dbo.EmployeeGrades');");
        // Queues drops for the primary key, unique, check and default constraints of
        // EmployeeGrades. They come last in @s because SQL Server refuses to drop a primary or
        // unique key while a foreign key still references it, and the incoming keys were queued
        // first. Foreign keys, type F, are left out because the previous query has already queued
        // them.
        builder.AppendLine("SELECT @s += \r\n 'ALTER TABLE [' + OBJECT_SCHEMA_NAME(parent_object_id) + '].[' +\r\n OBJECT_NAME(parent_object_id) + '] DROP CONSTRAINT [' + name + ']; '\r\nFROM sys.objects\r\nWHERE parent_object_id = OBJECT_ID('dbo.EmployeeGrades')\r\n AND type IN ('PK','UQ','C','D');");
        // EXEC (@s) runs all queued drops as one dynamic batch inside the transaction. A
        // Tmp_EmployeeGrades left from an earlier attempt is dropped so the CREATE below cannot
        // clash. The 'U' argument limits OBJECT_ID to user tables.
        builder.AppendLine("EXEC (@s);\r\n\r\nIF OBJECT_ID('dbo.Tmp_EmployeeGrades','U') IS NOT NULL DROP TABLE dbo.Tmp_EmployeeGrades;");
        // The new table declares Name and Arabic_Name NOT NULL and caps them at 255 characters, so
        // a stored grade with a NULL or longer name makes the copy fail and the transaction roll
        // back. After the copy, the identity continues above the highest code copied: with grades
        // 1, 2 and 9, the next new grade gets 10.
        builder.AppendLine("CREATE TABLE dbo.Tmp_EmployeeGrades(\r\n EmployeeGradeCode INT IDENTITY(1,1) NOT NULL,\r\n [Name] NVARCHAR(255) NOT NULL,\r\n Arabic_Name NVARCHAR(255) NOT NULL,\r\n Closed BIT NULL,\r\n MDT DATETIME NULL);");
        // The copied rows keep their EmployeeGradeCode under IDENTITY_INSERT, so the rows that
        // reference a grade still point at it. TABLOCKX holds an exclusive lock on the source table
        // while it is read. The IF skips the copy when the table is empty.
        builder.AppendLine("SET IDENTITY_INSERT dbo.Tmp_EmployeeGrades ON;\r\nIF EXISTS (SELECT 1 FROM dbo.EmployeeGrades)\r\n INSERT INTO dbo.Tmp_EmployeeGrades (EmployeeGradeCode,Name,Arabic_Name,Closed,MDT)\r\n SELECT EmployeeGradeCode,Name,Arabic_Name,Closed,MDT FROM dbo.EmployeeGrades WITH (TABLOCKX);\r\nSET IDENTITY_INSERT dbo.Tmp_EmployeeGrades OFF;");
        // The primary key is added only after sp_rename, so it is created on the table that
        // carries the final name; the recorded foreign keys are added after it.
        builder.AppendLine("DROP TABLE dbo.EmployeeGrades;\r\nEXEC sp_rename 'dbo.Tmp_EmployeeGrades','EmployeeGrades';\r\nALTER TABLE dbo.EmployeeGrades\r\n ADD CONSTRAINT PK_EmployeeGrades PRIMARY KEY CLUSTERED (EmployeeGradeCode);\r\nEXEC (@a);\r\n\r\nCOMMIT;");
        // The returned script ends with COMMIT, and the transaction opened in its first piece
        // stays open across all the pieces. The pieces must therefore stay in this order, and none
        // can be left out on its own.
        return builder.ToString();
    }

}
