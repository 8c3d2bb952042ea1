/*
 * Supplies lookups and helpers shared across HR screens. Many methods return fixed lists from
 * LookupResources. Others query unit of work repositories and project open rows into LookupDto,
 * labelled "code-name" in Arabic or English according to the current language. The serial helpers
 * and the cost center list run raw SQL through Dapper on a connection that GetConectionByConfig
 * chooses from a configuration flag. With that flag the database is either payroll or branch, and
 * the flag also selects which column name to use. Table and column names are passed through
 * ValidateIdentifier before they are inserted into SQL text, and compared values go in as
 * parameters.
 */
using System.Text.RegularExpressions;
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Dapper;
using SqlServerStandIn;
using Models.HR;
using Models.HR.Personal;
using Models.HR.Resource;
using SharedKernel.Global;
using DALTATO.Dapper;
using DALTATO.Exceptions;
using DAL.HR.ApplicationContext;


namespace BLL.HR.AppServices
{
    public class HRCommonAppService: IHRCommonAppService
    {
        private readonly IMapper _mapper;

        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Starts as a new instance, so it is not null unless a caller assigns null.
        /// </summary>
        public DAL.HR.LogData LogData { get; set; } = new();

        public HRCommonAppService(IUnitOfWork unitOfWork, IMapper mapper)

        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;

        }

        public List<LookupDto> GetMainGrade()
        {
          return  LookupResources.GetMainGrade();
        }
        public IList<EducationTypeListDto> GetEducationTypeList()
        {
            var list = _unitOfWork.EducationTypeRepository.GetAll();
            // An empty or null result is reported as an error rather than returned as an empty
            // list.
            if (list == null || !list.Any())
            {
                throw new CustomException(HRCommonRes.NotExistdata);

            }
            else
            {
              return  _mapper.Map<IList<EducationTypeListDto>>(list);
            }
        }
        public List<LookupDto> GetGender()
        {
            return LookupResources.GetGender();
        }


        public List<LookupDto> GetRepeatVacationType()
        {
            return  LookupResources.GetRepeatVacationType();
        }

        public List<LookupDto> GetCalcVacationYearlyFrom()
        {
            return   LookupResources.GetCalcVacationYearlyFrom();      
        }

        public List<LookupDto> GetCalculateAccord()
        {
            return   LookupResources.GetCalculateAccord();
        }

        public List<LookupDto> GetPostingBalance()
        {
            return    LookupResources.GetPostingBalance();

        }

        public List<LookupDto> GetCalculateWay()
        {
            return    LookupResources.GetCalculateWay();
        }

        public List<LookupDto> GetInsuranceLocal()
        {
            return  LookupResources.GetInsuranceLocal();
        }

        public List<LookupDto> GetAbate()
        {
            return LookupResources.GetAbate();
        }

        public ClosingYearandMonthDto GetClosingMonthAndYear()
        {
            ClosingYearandMonthDto model = new ClosingYearandMonthDto();
            // The year is read first because the month lookup takes that year as its argument.
            var closingYear = _unitOfWork.HRCommonRepo.GetClosingYear();
            var closingMonth = _unitOfWork.HRCommonRepo.GetClosingMonth(closingYear);
            model.ClosingMonth = closingMonth;
            model.ClosingYear = closingYear;
            return model;
        }

        public List<LookupDto> GetVoluntary()
        {
            return LookupResources.GetVoluntary();
        }

        public List<LookupDto> GetEmployeeStatus()
        {
            return LookupResources.GetEmployeeStatus();
        }

        public List<LookupDto> GetSalaryPaymentMethod()
        {
            return LookupResources.GetSalaryPaymentMethod();
        }

        public LocalDocumentAndCertification? GetExpirationDurationDocument(int docCode)
        {
            HRCommonFunctions hrCommonFunctions = new HRCommonFunctions();
            // A new HRCommonFunctions is created on each call. Only the first matching document is
            // returned, or null when there is none.
            return  hrCommonFunctions.GetExpirationDurationDocument(docCode).FirstOrDefault();

        }

        public DateTime? GetLastClosingDate()
        {
            return _unitOfWork.HRCommonRepo.GetLastClosingDate(null);

        }
        public ConectionByConfigResult GetConectionByConfig()
        {
            // Convert.ToBoolean turns a null value into false and throws a FormatException for
            // text other than "true" or "false", in any letter case.
            var IsReadTimeAttandancePayRoll = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.ReadTimeAttandancePayRoll));

            // A true flag selects the payroll connection string, and false selects the branch one.
            var ConnectionString = IsReadTimeAttandancePayRoll ? ApplicationContext.ConnectionManager.PayrollConnectionString : ApplicationContext.ConnectionManager.BranchConnectionString;

            // The flag is returned with the connection string so that callers can choose the
            // column name that belongs to that database.
            return new ConectionByConfigResult() { ConnectionString = ConnectionString, IsPayRoll = IsReadTimeAttandancePayRoll };
        }

        public List<LookupDto> GetDocumentationDone()
        {
           return LookupResources.GetDocumentationDone();    
        }


        /// <summary>
        /// Chooses the payroll or ERP column name to match the configured connection. It casts that
        /// column to FLOAT, takes the maximum, treats an empty table as 0 and adds 1. A maximum of
        /// 41 gives 42, and an empty table gives 1. The UPDLOCK and HOLDLOCK hints take update and
        /// range locks on the rows this read covers.
        /// </summary>
        public double GetNextSerial(string tableName, string ERPColumnName, string payrollColumnName)
        {
            //By configurations will know ConnectionString and IsPayRoll
            var connectionConfigResult = GetConectionByConfig();  
            var ConnectionString = connectionConfigResult.ConnectionString;
            var IsPayRoll = connectionConfigResult.IsPayRoll;
     
            var seriaRetreived = "";
            // The using block disposes the connection once the serial has been read.
            using (var connection = StandIn.NewConnection(ConnectionString))
            {
                connection.Open();
                if (IsPayRoll)
                {
                    seriaRetreived = $"SELECT ISNULL(MAX(CAST({ValidateIdentifier(payrollColumnName)} AS FLOAT)), 0) + 1 FROM {ValidateIdentifier(tableName)} WITH (UPDLOCK, HOLDLOCK)";// for Payroll serial is float
                }
                else 
                {
                    seriaRetreived = $"SELECT ISNULL(MAX(CAST({ValidateIdentifier(ERPColumnName)} AS FLOAT)), 0) + 1 FROM {ValidateIdentifier(tableName)} WITH (UPDLOCK, HOLDLOCK)";// for ERP serial is float
                }
                // QuerySingle requires exactly one row, and an aggregate query without GROUP BY
                // always returns one.
                return connection.QuerySingle<double>(seriaRetreived);

            }
        }

        public bool CheckSerialExist(string tableName, string ERPColumnName, string payrollColumnName, object ColumnCheck)
        {
            //By configurations will know ConnectionString and IsPayRoll
            var connectionConfigResult = GetConectionByConfig();
            var ConnectionString = connectionConfigResult.ConnectionString;
            var IsPayRoll = connectionConfigResult.IsPayRoll;
       
            var columnRetreived = IsPayRoll ? payrollColumnName : ERPColumnName;
            var getColumnCheckCount = $" SELECT COUNT(1) FROM {ValidateIdentifier(tableName)} WHERE {ValidateIdentifier(columnRetreived)} = @ColumnCheck ";
            using (var connection = StandIn.NewConnection(ConnectionString))
            {
                var result = connection.ExecuteScalar<int>(getColumnCheckCount, new { ColumnCheck });
                return (result > 0);
            }
        }

        /// <summary>
        /// Allows only letters, digits, underscores, dots and square brackets. "dbo.[Employee]"
        /// passes, while null or a name that contains a space or a semicolon throws an
        /// ArgumentException.
        /// </summary>
        private static string ValidateIdentifier(string identifier)
        {
            if (identifier == null || !Regex.IsMatch(identifier, @"^[\w\.\[\]]+$"))
            {
                throw new ArgumentException("Invalid SQL identifier.", nameof(identifier));
            }
            return identifier;
        }

        /// <summary>
        /// Positions budgeted for the section (Budget holds one row per section and position).
        /// </summary>
        public List<PositionDto> GetAllPositionsBySectionCode(string sectionCode)
        {
            // positionCodes stays a deferred query and is used inside the position filter. Only
            // the matching positions are loaded by ToList.
            var positionCodes = _unitOfWork.BudgetRepository.GetAllAsQueryable().Where(b => b.SectionCode == sectionCode).Select(b => b.PositionCode);
            var positions = _unitOfWork.PositionRepository.GetAllAsQueryable().Where(p => positionCodes.Contains(p.PositionCode)).ToList();
            return _mapper.Map<List<PositionDto>>(positions);
        }

        public List<LookupDto> GetAccountList()
        {
            // Accounts count as open when Closed is false or null. Each label joins the code and
            // the localized name with a dash, for example "1010-Cash".
            return _unitOfWork.AccountRepository.GetAllQueryable().Where(x => x.Closed == false || x.Closed == null).Select(p => new LookupDto()
            {
                LookupCodeString = p.AccountCode,
                LookupName =ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.AccountCode}-{p.Arabic_Name}": $"{p.AccountCode}-{p.Name}",
               
            }).ToList();
        }

        public List<LookupDto> GetCalculateTypeList()
        {
            // This list and the ones below keep a row only when Closed equals false. The account
            // list above also accepts a null Closed.
            return _unitOfWork.CalculateTypeRepository.GetAllQueryable().Where(x => x.Closed == false).Select(p => new LookupDto()
            {
                LookupCode =p.CalculateTypeCode,
                LookupName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.CalculateTypeCode}-{p.Arabic_Name}" : $"{p.CalculateTypeCode}-{p.Name}",

            }).ToList();
        }

        public List<LookupDto> GetSpecialRegisterList()
        {
            return _unitOfWork.SpecialRegisterRepository.GetAllQueryable().Where(x => x.Closed == false).Select(p => new LookupDto()
            {
                LookupCode = p.RegisterSheetCode,
                LookupName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.RegisterSheetCode}-{p.Arabic_Name}" : $"{p.RegisterSheetCode}-{p.Name}",

            }).ToList();
        }

        public List<LookupDto> GetSystemPaymentList()
        {
            return _unitOfWork.SystemPaymentRepository.GetAllQueryable().Where(x => x.Closed == false).Select(p => new LookupDto()
            {
                LookupCode = p.SystemPaymentCode,
                LookupName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.SystemPaymentCode}-{p.Arabic_Name}" : $"{p.SystemPaymentCode}-{p.Name}",
            }).ToList();
        }

        public List<LookupDto> GetTaxSheetBandList()
        {
            return _unitOfWork.TaxSheetBandRepository.GetAllQueryable().Where(x => x.Closed == false).Select(p => new LookupDto()
            {
                LookupCode = p.TaxSheetBandCode,
                LookupName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.TaxSheetBandCode}-{p.Arabic_Name}" : $"{p.TaxSheetBandCode}-{p.Name}",
            }).ToList();
        }

        public List<LookupDto> GetTaxTotal2023List()
        {
            // This code is a string, so it goes into LookupCodeString rather than LookupCode.
            return _unitOfWork.TaxTotal2023Repository.GetAllQueryable().Where(x => x.Closed == false).Select(p => new LookupDto()
            {
                LookupCodeString = p.TaxTotal2023Code,
                LookupName = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? $"{p.TaxTotal2023Code}-{p.Arabic_Name}" : $"{p.TaxTotal2023Code}-{p.Name}",
            }).ToList();
        }

        public List<LookupDto> GetEffect()
        {
            return LookupResources.GetEffect();
        }
        public List<LookupDto> GetInsurable()
        {
          return LookupResources.GetInsurable();
        }
        public List<LookupDto> GetMainSalares()
        {
            return LookupResources.GetMainSalares();
        }

        public List<LookupDto> GetBankFileType()
        {
            return LookupResources.GetBankFileType();
        }

        public List<LookupDto> GetCostCenterList()
        {
            // The language choice goes into the SQL as the literal 1 or 0, and the CASE expression
            // picks Arabic_Name or Name from it. These labels use " - " with spaces, unlike the
            // "code-name" labels built in LINQ.
            var isArabic = ApplicationContext.AppConfiguration.CurrentLanguage == Languages.Arabic ? 1 : 0;
            var query = $" SELECT " +
              $"  CostCenter as LookupCodeString " +
              $" ,  CASE " +
              $"  WHEN {isArabic} = 1 THEN CostCenter +' - '+ Arabic_Name " +
              $"  ELSE CostCenter +' - '+ Name " +
              $"  END as LookupName " +
              $"  FROM CostCenter" +
              $"  WHERE Closed = 0 OR Closed IS NULL";
            // Cost centers are read from the payroll or branch database, whichever the
            // configuration flag selects.
            var connectionStr = GetConectionByConfig();
            return DapperDataLayer.Query<LookupDto>(connectionStr.ConnectionString, query, null).ToList();
        }
      





        /// <summary>
        /// Holds the connection string that GetConectionByConfig picked, along with the flag that
        /// picked it.
        /// </summary>
        public class ConectionByConfigResult
        {
            public string ConnectionString { get; set; }
            public bool IsPayRoll { get; set; }
    

        }

      


    }

}
