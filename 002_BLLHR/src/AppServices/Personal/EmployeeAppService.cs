/*
 * Handles employee records and their payroll-related calculations, working between repositories
 * reached through the unit of work and DTOs produced by AutoMapper. Reads return single employees,
 * a paged and localized grid, or plain lists, with the image path added where the view shows one.
 * Save and Remove copy LogData onto the unit of work before changing anything. After the commit
 * they sync with payroll when ConnectionManager.SyncWithPayroll is set. Save also assigns a file
 * number to new models, computes social insurance and stores the user image. Monthly tax is handed
 * to TaxCalculationProcess, while both insurance calculations read the rates of an insurance type.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using BLL.HR._IAppServices.Personal;
using DAL.HR;
using DAL.HR.Model;
using Models.HR.BasicData.HumanResource;
using Models.HR.BasicData.Payroll;
using Models.HR.Personal;
using Models.HR.Resource;
using SharedKernel.Global;
using SharedKernel.Global.Helper;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using SyncWithPayRoll.HR;
using DAL.HR.ApplicationContext;
using static DAL.HR.ConfigParametersKeys;
using static Models.HR.Resource.HRCommonRes;

namespace BLL.HR.AppServices.Personal
{
    public class EmployeeAppService : IEmployeeAppService, ILogData
    {
        /// <summary>
        /// Set by the caller and copied to the unit of work at the start of Save and Remove, before
        /// any change is tracked.
        /// </summary>
        public LogData LogData { get; set; }
        /// <summary>
        /// Stored as the resignation date of each newly added employee.
        /// </summary>
        private static readonly DateTime _defaultFutureDate = new DateTime(2112, 12, 12);
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;
        public EmployeeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        /// <summary>
        /// Also used by SetSerial to number employees saved without an EmployeeCode.
        /// </summary>
        public int GetNextFileNumber()
        {
            return _unitOfWork.EmployeeRepo.GetNextFileNumber();
        }

        public EmployeeGetByIdDto GetById(int id)
        {
            var Employee = _unitOfWork.EmployeeRepo.GetById(id);

            var employeeDto = _mapper.Map<EmployeeGetByIdDto>(Employee);

            // Each salary detail's BandCodeNavigation is dereferenced, so the band must be loaded
            // with the details for the name, taxable and insurable flags to be copied.
            employeeDto.CustomSalaryDetails = employeeDto.CustomSalaryDetails = Employee.SalaryDetails.Select(p => new SalaryDetailCustomForEmpDto
            {
                BandCode = p.BandCode,
                Amount = p.Amount,
                Name = p.BandCodeNavigation.Name,
                Arabic_Name = p.BandCodeNavigation.Arabic_Name,
                Taxable = p.BandCodeNavigation.Taxable,
                Insurable = p.BandCodeNavigation.Insurable
            }).ToList();

            string Path = String.Empty;
            // The image path is resolved from the employee code, guide and sex and returned
            // through Path.
            HRCommonFunctions.GetImagePathUser(employeeDto.EmployeeCode.ToString(), employeeDto.EmployeeGuide, employeeDto.Sex, out Path);
            employeeDto.UserImage = Path;

            return employeeDto;
        }
        /// <summary>
        /// The query runs on the raw search, and only paging comes from the mapped copy.
        /// </summary>
        public PagingResult<EmployeeGridDto> GetAll(SearchEmployeeModel search)
        {

            SearchEmployeeModel searchMapped = _mapper.Map<SearchEmployeeModel>(search);

            var result1 = _unitOfWork.EmployeeRepo.GetEmployeeSearch(search);
            var ImagePath = string.Empty;

            // Each display name follows AppConfiguration.CurrentLanguage, and a missing navigation
            // gives an empty string. For example, code 15 with Name "Ali" shows as "15 - Ali".
            // SexName is empty for null, the man label for false and the woman label for true.
            var pagingResult = result1.Select(p => new EmployeeGridDto
            {
                EmployeeName = AppConfiguration.CurrentLanguage == Languages.Arabic ? p.EmployeeCode + " - " + p.Arabic_Name : p.EmployeeCode + " - " + p.Name,
                ShortName= AppConfiguration.CurrentLanguage == Languages.Arabic ? p.ShortNameAr : p.ShortName,
                EmployeeCode = p.EmployeeCode,
                SexName = p.Sex == null ? string.Empty : p.Sex == false ? HRCommonRes.ManLabel : HRCommonRes.WomanLabel,
                BirthDate = p.BirthDate,
                PositionCode = p.PositionCode,
                IdNumber = p.IdNumber,
                Telephone = p.Telephone,
                Mobile = p.Mobile,
                EMail = p.EMail,
                EmployeeGuide = p.EmployeeGuide,
                HiringDate = p.HiringDate,
                ContractExpireDate = p.ContractExpireDate,
                Active = p.Active,
                DivisionName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.DivisionCodeNavigation != null ? p.DivisionCodeNavigation.Arabic_Name : string.Empty) :
                (p.DivisionCodeNavigation != null ? p.DivisionCodeNavigation.Name : string.Empty),
                DepartmentName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.DepartmentCodeNavigation != null ? p.DepartmentCodeNavigation.Arabic_Name : string.Empty)
                :
                (p.DepartmentCodeNavigation != null ? p.DepartmentCodeNavigation.Name : string.Empty),

                SectionName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.SectionCodeNavigation != null ? p.SectionCodeNavigation.Arabic_Name : string.Empty) :
                (p.SectionCodeNavigation != null ? p.SectionCodeNavigation.Name : string.Empty),
                PositionName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.PositionCodeNavigation != null ? p.PositionCodeNavigation.Arabic_Name : string.Empty) :
                (p.PositionCodeNavigation != null ? p.PositionCodeNavigation.Name : string.Empty),
                LocationName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.LocationCodeNavigation != null ? p.LocationCodeNavigation.Arabic_Name : string.Empty) :
                (p.LocationCodeNavigation != null ? p.LocationCodeNavigation.Name : string.Empty),
                LevelName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.LevelCodeNavigation != null ? p.LevelCodeNavigation.Arabic_Name : string.Empty) :
                (p.LevelCodeNavigation != null ? p.LevelCodeNavigation.Name : string.Empty),

                NationalityName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.NationalityCodeNavigation != null ? p.NationalityCodeNavigation.Arabic_Name : string.Empty) :
                (p.NationalityCodeNavigation != null ? p.NationalityCodeNavigation.Name : string.Empty),

                MaritalName = AppConfiguration.CurrentLanguage == Languages.Arabic ? (p.MaritalStatusCodeNavigation != null ? p.MaritalStatusCodeNavigation.Arabic_Name : string.Empty) :
                         (p.MaritalStatusCodeNavigation != null ? p.MaritalStatusCodeNavigation.Name : string.Empty),
            }).ToPagingResult(searchMapped.PagingRequest);

            // Image paths are filled in after paging, so only the rows on the returned page are
            // resolved.
            foreach (var item in pagingResult.Items)
            {

                HRCommonFunctions.GetImagePathUser(item.EmployeeCode.ToString(), item.EmployeeGuide, item.Sex, out ImagePath);
                item.UserImage = ImagePath;
            }
            return pagingResult;
        }

        /// <summary>
        /// Unlike GetList, an empty table here throws CustomException with NotExistdata instead of
        /// returning an empty list.
        /// </summary>
        public List<EmployeeDto> GetAll()
        {
            var employeeList = _unitOfWork.EmployeeRepo.GetAll();
            if (employeeList == null || !employeeList.Any())
            {
                throw new CustomException(HRCommonRes.NotExistdata);
            }
            return _mapper.Map<List<EmployeeDto>>(employeeList);
        }

        public List<EmployeeListDto> GetList()
        {

            // Sorted by FileNumber, not by EmployeeCode.
            var employeeList = _unitOfWork.EmployeeRepo.GetAll().OrderBy(p => p.FileNumber);
            return _mapper.Map<List<EmployeeListDto>>(employeeList);
        }
        /// <summary>
        /// An id of 0 inserts a new employee, and any other id overwrites the row with that
        /// EmployeeCode. The value returned is whatever Commit returns. Validation and the
        /// insurance calculation both run before mapping, so the model the mapper reads already
        /// carries the file number and SocialInsurance.
        /// </summary>
        public int Save(EmployeeSaveDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            ValidateBeforeSave(model);
            model.SocialInsurance = CalculateSocialInsurance(new EmployeeSocialInsuranceCalcDto { InsuranceCode = model.InsuranceCode, SalaryDetails = model.SalaryDetails });

            var entity = _mapper.Map<DAL.HR.Entities.Employee>(model);

            if (id == 0)
            {
                // The new GUID string is the employee's guide, and it is also preferred as the
                // image key below.
                var guid = Guid.NewGuid();
                entity.EmployeeGuide = guid.ToString();
                _unitOfWork.EmployeeRepo.Add(entity);
                // The "not resigned" date, the active flag and the HR status go on the saved row
                // too, not only on the model that is answered.
                model.EmployeeGuide = entity.EmployeeGuide;
                model.ResignationDate = entity.ResignationDate = _defaultFutureDate;
                model.ResignationDateHijri = entity.ResignationDateHijri = _defaultFutureDate.ConvertDateToHijri();
                model.Active = entity.Active = 1;
                // When CountryCode is "EG" the HR status stays null. Otherwise it takes the first
                // code returned by GetHRStatus(1), or null if there is none.
                model.HRStatusCode = entity.HRStatusCode = AppConfiguration.CountryCode == "EG" ? null : HRCommonFunctions.GetHRStatus(1).Select(x => x.HRStatusCode).FirstOrDefault();


            }
            else
            {
                // The row being edited is fixed by id, whatever EmployeeCode the model carries.
                entity.EmployeeCode = id;
                _unitOfWork.EmployeeRepo.Edit(entity);
            }

            var result = _unitOfWork.Commit();

            // Read after Commit, so the model reports the code held by the saved row.
            model.EmployeeCode = entity.EmployeeCode;
             
            // Payroll sync runs only after a successful commit, and the second argument tells it
            // whether this was an insert.
            if (ConnectionManager.SyncWithPayroll)
				SyncEmployeeWithPayRoll.SyncWithPayRoll(entity, id == 0);


            HRCommonFunctions hrCommonFunctions = new HRCommonFunctions();
            // The guide is preferred as the key and the employee code text is the fallback. The
            // image is written only when both the key and model.UserImage are non-empty.
            var key = !string.IsNullOrEmpty(model.EmployeeGuide) ? model.EmployeeGuide : model.EmployeeCode?.ToString();

            if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(model.UserImage))
            {
                hrCommonFunctions.SaveUserImage(model.UserImage, key);
            }

            return result;
        }



        /// <summary>
        /// Flattens the salary details of every employee into one list, with no filter.
        /// </summary>
        public List<SalaryDetailGridDto> GetSalaryDetails()
        {
            var salaryDetails = _unitOfWork.EmployeeRepo.GetAllQueryable().SelectMany(p => p.SalaryDetails).ToList();
            return _mapper.Map<List<SalaryDetailGridDto>>(salaryDetails);
        }

        /// <summary>
        /// First sums the amounts of the insurable bands (Insurable "B", compared
        /// case-insensitively, with null excluded). It also sums the subset flagged
        /// InsuranceBasicSalary. The first rate set among PercentOfPool, ExemptionPercentage and
        /// MaximumExemption then shapes the insurable sum, and PercentOfSC is added on top. For
        /// example, 5000 insurable with PercentOfPool 80 and PercentOfSC 0.1 gives 4000 + 500 =
        /// 4500. Note that PercentOfPool is divided by 100, while the other percentages multiply
        /// directly.
        /// </summary>
        public SocialInsuranceDto CalculateSocialInsurance(EmployeeSocialInsuranceCalcDto model)
        {

            // A null InsuranceCode looks up id 0.
            var insuranceType = _unitOfWork.InsuranceTypeRepository.GetById(model.InsuranceCode ?? 0);

            var basises = _unitOfWork.BasisRepository.GetByIds(model.SalaryDetails.Select(p => p.BandCode), "BandCode");

            var basisInsurable = basises.Where(p => p.Insurable?.ToUpper() == "B").ToList();

            var basisInsuranceBasicSalary = basisInsurable.Where(p => p.InsuranceBasicSalary == true).ToList();

            // The sums walk the salary details rather than the bases, so a band listed twice adds
            // both amounts.
            var calcInsurance = model.SalaryDetails.Where(p => basisInsurable.Any(b => b.BandCode == p.BandCode)).Sum(p => p.Amount);
            var calcSi = model.SalaryDetails.Where(p => basisInsuranceBasicSalary.Any(b => b.BandCode == p.BandCode)).Sum(p => p.Amount);

            var calcSc = calcInsurance * (insuranceType.PercentOfSC ?? 0);

            var calc = insuranceType.PercentOfPool != null ? calcInsurance * insuranceType.PercentOfPool / 100 :
                       (insuranceType.ExemptionPercentage != null ? calcInsurance * insuranceType.ExemptionPercentage :
                       insuranceType.MaximumExemption != null ? (calcInsurance > insuranceType.MaximumExemption ? insuranceType.MaximumExemption : calcInsurance) : calcInsurance
                       );

            calcInsurance = calc + calcSc;

            // Each bound that is set is applied.
            if (insuranceType.MaximumInsuranceBasicSalary != null)
                calcSi = calcSi > insuranceType.MaximumInsuranceBasicSalary ? insuranceType.MaximumInsuranceBasicSalary : calcSi;

            if (insuranceType.MinimumInsuranceBasicSalary != null)
                calcSi = calcSi < insuranceType.MinimumInsuranceBasicSalary ? insuranceType.MinimumInsuranceBasicSalary : calcSi;

            // A BMAX of null sets no cap.
            var maxBasic = insuranceType.BMAX != null && calcInsurance > insuranceType.BMAX ? insuranceType.BMAX : calcInsurance;

            // Shares treat a null BE or BC as 0, and Health is 1% of the clamped insurance basic
            // salary. For example, calcSi 3000 with a maximum of 2500 gives 2500 and Health 25.
            var Data = new SocialInsuranceDto { MaxBasic = maxBasic, BasicEmployeeShare = maxBasic * (insuranceType.BE ?? 0), BasicCompanyShare = maxBasic * (insuranceType.BC ?? 0), InsuranceBasicSalary = calcSi, Health = calcSi * .01 };


            return Data;

        }

        /// <summary>
        /// The only check sets a file number when the model has no EmployeeCode. This depends on
        /// the model and not on the id passed to Save.
        /// </summary>
        private void ValidateBeforeSave(EmployeeSaveDto model)
        {

            if (model.EmployeeCode == null)
            {
                SetSerial(model);
            }
        }

        private void SetSerial(EmployeeSaveDto model)
        {
            int fileNumber = GetNextFileNumber();
            model.FileNumber = fileNumber;
        }


        /// <summary>
        /// Throws NotExistdata when no row has this id. Otherwise it commits the delete and only
        /// then asks payroll to delete the same id.
        /// </summary>
        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            var Employee = _unitOfWork.EmployeeRepo.GetById(id);
            if (Employee == null)
            {
                throw new CustomException(HRCommonRes.NotExistdata);
            }

            _unitOfWork.EmployeeRepo.Remove(Employee);
            var result = _unitOfWork.Commit();

            if (ConnectionManager.SyncWithPayroll)
                SyncEmployeeWithPayRoll.SyncDeleteEmployee(id);

            return result;
        }

        public double CalcMonthlyTax(double amount)
        {

            TaxCalculationProcess taxCalculationProcess = new TaxCalculationProcess(amount);

            var yearlyTax = taxCalculationProcess.CalcYearlyTaxes();

            // CalcYearlyTaxes returns the yearly total, so it is divided by 12 here.
            return yearlyTax / 12;


        }

        /// <summary>
        /// Clamps the amount between MinimumBasic and BMAX, and a null bound compares false, so the
        /// amount is kept. For example, with 1000 and 9000 as bounds, 500 becomes 1000 and 12000
        /// becomes 9000. BE and BC are not defaulted to 0 here, so a null rate gives a null share.
        /// </summary>
        public SocialInsuranceDto CalcMonthlyInsurance(byte insuranceCode, double insurableAmount)
        {
            var insuranceType = _unitOfWork.InsuranceTypeRepository.GetById(insuranceCode);

            var MaxBasic = insuranceType.MinimumBasic > insurableAmount ? insuranceType.MinimumBasic ?? insurableAmount :
              (insuranceType.BMAX < insurableAmount ? insuranceType.BMAX ?? insurableAmount : insurableAmount);

            var Data = new SocialInsuranceDto { MaxBasic = MaxBasic, BasicEmployeeShare = MaxBasic * insuranceType.BE, BasicCompanyShare = MaxBasic * insuranceType.BC };

            return Data;

        }

        public List<EmployeeListDto> GetEmployeesBySectionAndFilter(byte locationCode, string sectionCode, int userCode, string filter = "")
        {
            // The user's assigned employee codes are loaded into a set first, and the employee
            // query then tests membership in it.
            var secUserEmployees = _unitOfWork.SecurityUserEmployeeRepo.GetAllAsQueryable()
                .Where(p => p.SecurityUserCode == userCode)
                .Select(p => p.EmployeeCode)
                .ToHashSet();

            // When the config value is true, only the given location is kept. Otherwise
            // locationCode is ignored and any employee with some location qualifies.
            var locationManadatory = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey(ConfigParametersKeys.LocationManadatory));

            // An employee is visible when it is assigned to the user or was created by the user.
            var empQuery = _unitOfWork.EmployeeRepo.GetAllQueryable()
                .Where(p => secUserEmployees.Contains(p.EmployeeCode) || p.Audit.CreatedBy == userCode);

            if (locationManadatory)
            {
                empQuery = empQuery.Where(p => p.LocationCode == locationCode);
            }
            else
            {
                empQuery = empQuery.Where(p => p.LocationCode != null);
            }

            if (!string.IsNullOrEmpty(sectionCode))
            {
                empQuery = empQuery.Where(p => p.SectionCode == sectionCode);
            }

            // The filter matches "code - name" in either language, ignoring case.
            if (!string.IsNullOrEmpty(filter))
            {
                var lowerFilter = filter.ToLower();
                empQuery = empQuery.Where(p =>
                    (p.EmployeeCode + " - " + p.Name).ToLower().Contains(lowerFilter) ||
                    (p.EmployeeCode + " - " + p.Arabic_Name).ToLower().Contains(lowerFilter)
                );
            }

            return empQuery.Select(s => new EmployeeListDto
            {
                EmployeeCode = s.EmployeeCode,
                Name = s.EmployeeCode + " - " + s.Name,
                Arabic_Name = s.EmployeeCode + " - " + s.Arabic_Name
            }).ToList();
        }
    }
}
