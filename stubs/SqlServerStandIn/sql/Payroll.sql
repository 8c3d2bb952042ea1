-- SQL Server stand-in (not the product's code): the payroll database "Payroll", created by the
-- stand-in with the file. It holds the tables that the 007 sync writes and the ones the code reads
-- there; the columns are the ones the code uses.

CREATE TABLE LocalDocumentAndCertification (
    DocCode INTEGER PRIMARY KEY, Name TEXT, Arabic_Name TEXT, ExpireDurationByYears REAL, ExpireDurationByMonths REAL,
    MDT DATETIME
);

CREATE TABLE Employees (
    EmployeeCode INTEGER PRIMARY KEY, Name TEXT, Arabic_Name TEXT, Sex INTEGER, BirthDate DATETIME,
    BirthDateHijri TEXT, BirthCityCode INTEGER, BirthDestination TEXT, BirthDestinationArabic TEXT,
    LocationCode INTEGER, DivisionCode TEXT, DepartmentCode TEXT, SectionCode TEXT, PositionCode TEXT,
    LevelCode INTEGER, LokerNumber REAL, IDTypeCode INTEGER, IdIssueFrom TEXT, IdIssueFromArabic TEXT,
    IdNumber TEXT, IDpolice_station TEXT, IdCityCode INTEGER, IdIssueDate DATETIME, IdExpireDate DATETIME,
    Blood TEXT, Children_Number INTEGER, ContractCode INTEGER, HiringDate DATETIME, HiringDateHijri TEXT,
    ContractDate DATETIME, ContractDateHijri TEXT, ContractExpireDate DATETIME, ContractExpireDateHijri TEXT,
    ProbationDate DATETIME, ProbationDateHijri TEXT, ExperienceDate DATETIME, ExperienceDateHijri TEXT,
    NextWageReviewDate DATETIME, LastWage DATETIME, LastWageHijri TEXT, ChainDate DATETIME,
    InsuranceCode INTEGER, InsuranceNumber REAL, ReligionCode INTEGER, NationalityCode INTEGER,
    TotalSalary REAL, MaritalCode INTEGER, RestaurantCode INTEGER, GeneralTypeCode INTEGER,
    CurrencyCode INTEGER, TempValue REAL, New INTEGER, ResignationCode INTEGER, ResignationDate DATETIME,
    ResignationDateHijri TEXT, Hirable INTEGER, ResignationComment TEXT, BankCode INTEGER,
    BankAccountNumber TEXT, Active INTEGER, GuestCode INTEGER, CityCode INTEGER, EngFullAddress TEXT,
    ArabicFullAddress TEXT, OldFullAddress TEXT, Area TEXT, Police_Station TEXT, EngArea TEXT,
    EngPolice_Station TEXT, Minimum12 REAL, FixedServeCharge REAL, MotherName TEXT, Telephone TEXT,
    Mobile TEXT, EMail TEXT, CurrPercent REAL, Hidden INTEGER, Transfer INTEGER, VacationCalcCode INTEGER,
    DayRate REAL, AccountCode TEXT, CostCenter TEXT, AccountHours TEXT, OldSalary REAL, RoomNumber TEXT,
    RetestMedical INTEGER, Liveinsurance REAL, BasicSalary REAL, ServiceFixedFactor REAL, StopPayment INTEGER,
    NotApplicableToHolidayAllowance INTEGER, TaskForce INTEGER, ExSalary REAL, Security INTEGER,
    ColleagueBox INTEGER, StopSalaryReason TEXT, NotApplicableToTransportationAllowance INTEGER,
    StopSalary INTEGER, ResignationPostingDate DATETIME, ResignationPostingDateHijri TEXT,
    PensionCode INTEGER, GrossUpCode INTEGER, StopPaymentThisMonthOnly INTEGER, SpecialID TEXT,
    TimeRuleCode INTEGER, EmployeeType INTEGER, WorkHoures REAL, SickOld REAL, TaxTypeCode INTEGER,
    HRStatusCode INTEGER, PayStatusCode INTEGER, KeepHimActiveForOneMonth INTEGER, PostingRecordDate DATETIME,
    LastMyoffsetBoll REAL, EmployeeGradeCode INTEGER, ProjectCode INTEGER, Org4Code TEXT, Org5Code TEXT,
    Org6Code TEXT, Org7Code TEXT, Org8Code TEXT, Org9Code TEXT, MDT DATETIME
);

CREATE TABLE Salary_Details (
    EmployeeCode INTEGER, BandCode INTEGER, Amount REAL, CurrencyCode INTEGER, CurrencyAmount REAL,
    AmountAcc REAL, CurrencyAmountAcc REAL, TempChangeValue REAL, ArabicAmount TEXT, CalculateNumber INTEGER,
    EnglishAmount TEXT, SpecialCostCenter TEXT
);

CREATE TABLE SocialInsurance (
    EmployeeCode INTEGER PRIMARY KEY, BasicEmployeeShare REAL, BasicCompanyShare REAL,
    VariableEmployeeShare REAL, VariableCompanyShare REAL, MaxBasic REAL, MaxVariable REAL,
    InsuranceDate DATETIME, InsuranceDateHijri TEXT, Pension REAL, Saving REAL, Medical REAL, CPension REAL,
    CSaving REAL, CMedical REAL, CUEFund REAL, CWMComp REAL, CAccident REAL, CUEContr REAL,
    MedicalBasicEmployeeAmount REAL, MedicalBasicCompanyAmount REAL, MedicalVariableEmployeeAmount REAL,
    MedicalVariableCompanyAmount REAL, SocialInsuranceComment TEXT, MaxBasicAcc REAL, MaxVariableAcc REAL,
    SocialInsuranceLastChangeDate DATETIME, InsuranceSeparationDate DATETIME,
    InsuranceSeparationDateHijri TEXT, InsurerCode INTEGER, HireFormNumber TEXT, HireFormDate DATETIME,
    HireFormDateHijri TEXT, TerminatedFormNumber TEXT, TerminatedFormDate DATETIME,
    TerminatedFormDateHijri TEXT, SupportEmployee REAL, SupportCompany REAL, PensionEmployee REAL,
    PensionCompany REAL, RiskEmployee REAL, RiskCompany REAL
);

CREATE TABLE Basis (
    BandCode INTEGER PRIMARY KEY, Name TEXT, Arabic_Name TEXT, Taxable INTEGER, offset INTEGER,
    ServReturn INTEGER, Insurable TEXT, DayRate INTEGER, TaxFree REAL, TaxFreePer REAL, Basic INTEGER,
    Free12 INTEGER, Daily INTEGER, Mandatory INTEGER, Mandatory_E INTEGER, Hide INTEGER, AccountCode TEXT,
    CostCenter TEXT, OutofTotal INTEGER, CollectIn INTEGER, CollectInEx INTEGER, Used INTEGER,
    HideInRegister INTEGER, CollectInWithReg INTEGER, SortWithReg INTEGER, TaxSheetCode TEXT,
    MonthlyAudit INTEGER, OutOfJv INTEGER, BelongTaxs INTEGER, PaySlipBox INTEGER, Factor REAL,
    DeductInNoneWorkDaye INTEGER, DayRateNumber INTEGER, DayRate2 INTEGER, DayRate3 INTEGER,
    SPayrollSheet INTEGER, DeductInSameBandinAbsentDays INTEGER, BelongToAbsentDays INTEGER,
    MainSalaresTypeCode INTEGER, SCSpecialFactor INTEGER, RegisterSheet1Code INTEGER,
    OutofTotalInSalariesRegister INTEGER, SCExtras INTEGER, RegisterGross INTEGER, OutofGrossUp INTEGER,
    BonusSystemOnly INTEGER, DayFromBand INTEGER, DeductInOtherBandinAbsentDays INTEGER,
    GrossUpasSpecialBand INTEGER, OutofStandardNet INTEGER, FixedTransactionPoll INTEGER,
    ShowinBankletter INTEGER, Closed INTEGER, SeparateTaxableIfCalculatedByDays INTEGER,
    SeparateResultToAnotherBand INTEGER, AnotherBandCode INTEGER, SCSpecialPayCode INTEGER, DayRate1 INTEGER,
    AlarmIfAmountMoreThan REAL, Group1 INTEGER, Group2 INTEGER, Group3 INTEGER, Group4 INTEGER,
    Group5 INTEGER, Group6 INTEGER, Group7 INTEGER, Group8 INTEGER, Group9 INTEGER, Group10 INTEGER,
    Group11 INTEGER, Group12 INTEGER, Group13 INTEGER, Group14 INTEGER, Group15 INTEGER,
    NoneWowkDaysBandCode INTEGER, SName TEXT, SArabicName TEXT, Package INTEGER, DayRateFactor1 REAL,
    DayRateFactor2 REAL, DayRateFactor3 REAL, DayRateFactor4 REAL, DayRateFactor5 REAL, DayRateFactor6 REAL,
    DayRateFactor7 REAL, DayRateFactor8 REAL, DayRateFactor9 REAL, DayRateFactor10 REAL, DayRateFactor11 REAL,
    DayRateFactor12 REAL, DayRateFactor13 REAL, DayRateFactor14 REAL, DayRateFactor15 REAL,
    ShowEmployeeCodeAtJV INTEGER, TempValue REAL, EffectInFixedTransactionPoll INTEGER, WDName TEXT,
    DeductInSameBandinUnpaidDays INTEGER, DeductInSameBandinSickDays INTEGER,
    DeductInSameBandinPenaltyDays INTEGER, DeductInSameBandinOtherDays INTEGER, SameBandAbsent INTEGER,
    SameBandUnpaid INTEGER, SameBandSick INTEGER, SameBandPenalty INTEGER, SameBandOthers INTEGER,
    NameInJv TEXT, TemporaryAllowance INTEGER, BeforeHireDaysPayCode INTEGER, VirtualAmount INTEGER,
    CentralCode INTEGER, NotApplicableToBeforeHireDays INTEGER, ShowEmployeeAccoutAsT4 INTEGER,
    JvAllocation INTEGER, BelongToUpServiceChargeSalary INTEGER, DeductInSameBandInVacation4Days INTEGER,
    SameBandVacation4 INTEGER, DeductInSameBandInVacationWithSettlement INTEGER,
    SameBandVacationWithSettlement INTEGER, DayRateBasedOn30 INTEGER, ComprehensiveHealthInsurance INTEGER,
    InsuranceBasicSalary INTEGER, DeductInNoneWorkVacationDays INTEGER, DayRateExceptInsurance INTEGER,
    SubBand INTEGER, SameBandSickAsFullDay INTEGER, DeductInSameBandinSickDaysAsFullDay INTEGER,
    Tax2020Code INTEGER, TaxFixedPercent REAL, JvCreateSaveVacationAccrualDataTakenDaysFromSalaries INTEGER,
    AutomaticDuplicateOvertime INTEGER, AutomaticDuplicateOvertimeBandCode INTEGER, Tax2023Code TEXT,
    RepeatInCalculateBandCode INTEGER, SeparateResultToAnotherPaycodeAccordToSC INTEGER, SystemEffect INTEGER,
    MandatoryCalculateType INTEGER, MaximumCalculatedAmount REAL, SystemPayCode INTEGER,
    SystemTypeCode INTEGER, InsideBasePayCodeOfRepeatCalculate INTEGER, RepeatInCalculate INTEGER,
    InsideMinimumIncome INTEGER, NotApplicableToChange INTEGER, TerminalAwardApplicable INTEGER,
    ShowInConsolidatedScreen INTEGER, DayRate4 INTEGER, DayRate5 INTEGER, DayRate6 INTEGER, DayRate7 INTEGER,
    DayRate8 INTEGER, DayRate9 INTEGER, DayRate10 INTEGER, DayRate11 INTEGER, DayRate12 INTEGER,
    DayRate13 INTEGER, DayRate14 INTEGER, DayRate15 INTEGER, OutOfFixedTransaction INTEGER,
    TaxTotal2023Code TEXT, BankFileTypeCode INTEGER, MDT DATETIME
);

CREATE TABLE Keeping (
    Serial INTEGER PRIMARY KEY, EmployeeCode INTEGER, FromDate DATETIME, KeepingValue REAL,
    KeepingDeception TEXT, Retrieve INTEGER, RetrieveDate DATETIME, KeepingCode INTEGER, KeepingCount REAL,
    KeepingDescriptionNumber TEXT, MDT DATETIME
);

CREATE TABLE HealthCard (
    EmployeeCode INTEGER PRIMARY KEY, CardNumber TEXT, IssueDate DATETIME, ExpireDate DATETIME,
    IssuePlace TEXT, IssueDateHijri TEXT, ExpireDateHijri TEXT, EndTrainingDate DATETIME,
    EndTrainingDateHijri TEXT, InvoiceNumber TEXT, InvoiceDate DATETIME, InvoiceDateHijri TEXT, MDT DATETIME
);

CREATE TABLE EmployeeHealthIDCard (
    EmployeeCode INTEGER PRIMARY KEY, CardNumber TEXT, IssuePlace TEXT, IssueDate DATETIME,
    IssueDateHijri TEXT, ExpireDate DATETIME, ExpireDateHijri TEXT, HealthIDTypeCode INTEGER, MDT DATETIME
);

CREATE TABLE MilitaryData (
    EmployeeCode INTEGER PRIMARY KEY, MilitaryCode INTEGER, CityCode INTEGER, MilitaryDate DATETIME,
    MilitaryExpireDate DATETIME, District TEXT, CertificationNumber TEXT, IssueDateHijri TEXT,
    ExpireDateHijri TEXT, MilitaryDateHijri TEXT, MilitaryExpireDateHijri TEXT, MilitaryInformation TEXT,
    MilitaryNotes TEXT, StandbyExpireDate DATETIME, StandbyExpireDateHijri TEXT, MDT DATETIME
);

CREATE TABLE LeaveTransaction (
    Serial REAL PRIMARY KEY, EmployeeCode INTEGER, VacationCode INTEGER, FromDate DATETIME, ToDate DATETIME,
    FromDateHijri TEXT, ToDateHijri TEXT, Comment TEXT, DaysCount REAL, VacationRequestSerial REAL,
    MainType INTEGER, [Return] INTEGER, RequiredReturnNotification INTEGER, FCClosed INTEGER,
    VacationStatusCode INTEGER, ADaysCount REAL, PenaltySerial REAL
);

CREATE TABLE Penalties (
    Serial REAL PRIMARY KEY, EmployeeCode INTEGER, PenaltyCode INTEGER, Once INTEGER, Date DATETIME,
    Amount REAL, Period INTEGER, PYear INTEGER, EventDescription TEXT, Abate INTEGER, MainType INTEGER,
    OriginalPYear INTEGER, OriginalPeriod INTEGER, LinkSerial INTEGER, Closed INTEGER, AmountValue REAL,
    AccApproved INTEGER, DateHijri TEXT, ExpirationDate DATETIME, ExpirationDateHijri TEXT, EventPlace TEXT,
    EventTime TEXT, PenaltiesSalary REAL, Approved INTEGER, DetailsFrom REAL, DetailsTo REAL
);

CREATE TABLE Promotions (
    Serial REAL PRIMARY KEY, EmployeeCode INTEGER, PromotionReasonCode INTEGER, PromotionDate DATETIME,
    PromotionDateHijri TEXT, OldSalary REAL, NewSalary REAL, OldGuest INTEGER, OldSection TEXT,
    OldPosition TEXT, OldLevel INTEGER, NewGuest INTEGER, NewSection TEXT, NewPosition TEXT, NewLevel INTEGER,
    Closed INTEGER, OldLocation INTEGER, NewLocation INTEGER, OldBasicSalary REAL, NewBasicSalary REAL,
    PositingDate DATETIME, PositingDateHijri TEXT, IncreasesAmount REAL, Fixedinsurance REAL, OldExSalary REAL,
    NewExSalary REAL, CurrencyCode INTEGER, IncreasesCurrencyAmount REAL, OldBasicCurrency REAL,
    NewBasicCurrency REAL, SystemType INTEGER, Comment TEXT, OldProjectCode INTEGER, NewProjectCode INTEGER,
    OldEmployeeGradeCode INTEGER, NewEmployeeGradeCode INTEGER, ChangeTypeCode INTEGER,
    LocationApprovedProgressNumber INTEGER, LocationApproved INTEGER, DepartmentalProgressNumber INTEGER,
    DepartmentalApproved INTEGER, SalaryApproved INTEGER, IndemnityAmount REAL, VacationsAmount REAL
);

CREATE TABLE EmployeeResignationReasons (
    EmployeeCode INTEGER, ResignationCode INTEGER
);

-- Read by the cost-center lookup when ReadTimeAttandancePayRoll is on; the second row is closed.
CREATE TABLE CostCenter (
    CostCenter TEXT PRIMARY KEY, Name TEXT, Arabic_Name TEXT, Closed INTEGER
);
INSERT INTO CostCenter (CostCenter, Name, Arabic_Name, Closed) VALUES ('100', 'Administration', 'الإدارة', 0), ('200', 'Old branch', 'فرع قديم', 1);
