/*
 * Loads, searches, saves and removes employee promotions, and can mirror saved or removed
 * promotions to payroll. GetPromotion builds the edit view either from a stored promotion or, for
 * a new one, from the employee's current placement and salary bands, with names picked by the
 * Arabic setting. Save checks the closing date, the reason and editability, totals the salary
 * bands, gives new rows a serial, then commits inside a transaction scope. For a new row it then
 * calls ClosePreviousOpen and commits again before the scope completes. Payroll sync runs only
 * after the database work, when the connection manager enables it.
 */
using AutoMapper;
using Dapper;
using DAL.HR;
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using Microsoft.EntityFrameworkCore;
using Models.HR.Personal;
using Models.HR.Resource;
using DALTATO.Dapper;
using DALTATO.Exceptions;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Collections.Generic;
using SqlServerStandIn;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using BLL.HR._IAppServices;
using SyncWithPayRoll.HR;
using SharedKernel.Global.Resource;

namespace BLL.HR.AppServices.Personal
{
    public class PromotionAppService : HRCommonAppService, IPromotionAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public DAL.HR.LogData LogData { get; set; }
        public PromotionAppService(IUnitOfWork unitOfWork, IMapper mapper) : base(unitOfWork, mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        /// <summary>
        /// Callers pass one code and zero for the other: GetPromotionForNew passes promotionCode 0,
        /// and the single-argument overload passes employeeCode 0.
        /// </summary>
        public PromotionSelectDto GetPromotion(int promotionCode, int employeeCode)
        {
            var salaryDetails = _unitOfWork.EmployeeRepo.GetSalaryDetails(employeeCode);
            var salaryDetailOlds = _unitOfWork.PromotionRepository.GetSalaryDetailOlds(promotionCode);
            // With an employee code the bands come from the employee's current salary details,
            // with NewAmount starting equal to Amount. Otherwise they come from the old salary
            // details stored for the promotion, keeping their saved NewAmount.
            var salaryDetailOldSaveDtos = employeeCode > 0 ? salaryDetails.Select(p => new SalaryDetailOldSaveDto
            {
                EmployeeCode = p.EmployeeCode,
                BandCode = p.BandCode,
                BandName = p.BandCodeNavigation != null ? ApplicationContext.AppConfiguration.IsArabic ? p.BandCodeNavigation.Arabic_Name : p.BandCodeNavigation.Name : null,
                Amount = p.Amount,
                NewAmount = p.Amount
            }).ToList() : salaryDetailOlds.Select(p => new SalaryDetailOldSaveDto
            {
                EmployeeCode = p.EmployeeCode,
                BandCode = p.BandCode,
                BandName = p.BandCodeNavigation != null ? ApplicationContext.AppConfiguration.IsArabic ? p.BandCodeNavigation.Arabic_Name : p.BandCodeNavigation.Name : null,
                Amount = p.Amount,
                NewAmount = p.NewAmount
            }).ToList();
            PromotionSelectDto promotionSelectDto = new PromotionSelectDto
            {
                EmployeeCode = employeeCode,
                SalaryDetailOlds = salaryDetailOldSaveDtos,
            };
            // An existing promotion takes precedence: its stored old and new placement fields fill
            // the DTO, and the salary lines chosen above stay attached.
            if (promotionCode > 0)
            {
                var promotion = _unitOfWork.PromotionRepository.GetById(promotionCode) ?? throw new CustomException(HRCommonRes.NotExistdata);
                promotionSelectDto.PromotionCode = promotion.PromotionCode;
                promotionSelectDto.EmployeeCode = promotion.EmployeeCode;
                promotionSelectDto.HiringDate = promotion.EmployeeCodeNavigation?.HiringDate;
                promotionSelectDto.Position = promotion.NewPosition;
                promotionSelectDto.PromotionReasonCode = promotion.PromotionReasonCode;
                promotionSelectDto.PromotionDate = promotion.PromotionDate;
                promotionSelectDto.PromotionDateHijri = promotion.PromotionDateHijri;
                promotionSelectDto.Comment = promotion.Comment;
                promotionSelectDto.IncreasesAmount = promotion.IncreasesAmount;
                promotionSelectDto.OldSalary = promotion.OldSalary;
                promotionSelectDto.NewSalary = promotion.NewSalary;
                promotionSelectDto.OldLocation = promotion.OldLocation;
                promotionSelectDto.OldSection = promotion.OldSection;
                promotionSelectDto.OldPosition = promotion.OldPosition;
                promotionSelectDto.OldLevel = promotion.OldLevel;
                promotionSelectDto.OldEmployeeGradeCode = promotion.OldEmployeeGradeCode;
                promotionSelectDto.NewLocation = promotion.NewLocation;
                promotionSelectDto.NewSection = promotion.NewSection;
                promotionSelectDto.NewPosition = promotion.NewPosition;
                promotionSelectDto.NewLevel = promotion.NewLevel;
                promotionSelectDto.NewEmployeeGradeCode = promotion.NewEmployeeGradeCode;
                promotionSelectDto.EmployeeName = ApplicationContext.AppConfiguration.IsArabic ? promotion.EmployeeCodeNavigation?.Arabic_Name : promotion.EmployeeCodeNavigation?.Name;
                promotionSelectDto.PositionName = ApplicationContext.AppConfiguration.IsArabic ? promotion.NewPositionCodeNavigation?.Arabic_Name : promotion.NewPositionCodeNavigation?.Name;
                promotionSelectDto.OldLocationName = ApplicationContext.AppConfiguration.IsArabic ? promotion.OldLocationCodeNavigation?.Arabic_Name : promotion.OldLocationCodeNavigation?.Name;
                promotionSelectDto.OldSectionName = ApplicationContext.AppConfiguration.IsArabic ? promotion.OldSectionCodeNavigation?.Arabic_Name : promotion.OldSectionCodeNavigation?.Name;
                promotionSelectDto.OldPositionName = ApplicationContext.AppConfiguration.IsArabic ? promotion.OldPositionCodeNavigation?.Arabic_Name : promotion.OldPositionCodeNavigation?.Name;
                promotionSelectDto.OldLevelName = ApplicationContext.AppConfiguration.IsArabic ? promotion.OldLevelCodeNavigation?.Arabic_Name : promotion.OldLevelCodeNavigation?.Name;
                promotionSelectDto.OldEmployeeGradeName = ApplicationContext.AppConfiguration.IsArabic ? promotion.OldEmployeeGradeCodeNavigation?.Arabic_Name : promotion.OldEmployeeGradeCodeNavigation?.Name;
                promotionSelectDto.NewLocationName = ApplicationContext.AppConfiguration.IsArabic ? promotion.NewLocationCodeNavigation?.Arabic_Name : promotion.NewLocationCodeNavigation?.Name;
                promotionSelectDto.NewSectionName = ApplicationContext.AppConfiguration.IsArabic ? promotion.NewSectionCodeNavigation?.Arabic_Name : promotion.NewSectionCodeNavigation?.Name;
                promotionSelectDto.NewPositionName = ApplicationContext.AppConfiguration.IsArabic ? promotion.NewPositionCodeNavigation?.Arabic_Name : promotion.NewPositionCodeNavigation?.Name;
                promotionSelectDto.NewLevelName = ApplicationContext.AppConfiguration.IsArabic ? promotion.NewLevelCodeNavigation?.Arabic_Name : promotion.NewLevelCodeNavigation?.Name;
                promotionSelectDto.NewEmployeeGradeName = ApplicationContext.AppConfiguration.IsArabic ? promotion.NewEmployeeGradeCodeNavigation?.Arabic_Name : promotion.NewEmployeeGradeCodeNavigation?.Name;
            }
            else
            {
                // Neither a promotion nor an employee code yields an empty DTO, discarding the
                // salary list built above.
                if (employeeCode <= 0)
                {
                    return new PromotionSelectDto();
                }
                // For a new promotion the old and new placement fields both start at the
                // employee's current values, so the form opens with no change until the user edits
                // the new side.
                var employee = _unitOfWork.EmployeeRepo.GetById(employeeCode) ?? throw new CustomException(HRCommonRes.NotExistdata);
                promotionSelectDto.HiringDate = employee.HiringDate;
                promotionSelectDto.Position = employee.PositionCode;
                // Since NewAmount equals Amount here, this is the current salary: bands of 1000
                // and 250 give OldSalary 1250.
                promotionSelectDto.OldSalary = salaryDetailOldSaveDtos.Sum(p => p.NewAmount);
                promotionSelectDto.OldLocation = employee.LocationCode;
                promotionSelectDto.OldSection = employee.SectionCode;
                promotionSelectDto.OldPosition = employee.PositionCode;
                promotionSelectDto.OldLevel = employee.LevelCode;
                promotionSelectDto.OldEmployeeGradeCode = employee.EmployeeGradeCode;
                promotionSelectDto.NewLocation = employee.LocationCode;
                promotionSelectDto.NewSection = employee.SectionCode;
                promotionSelectDto.NewPosition = employee.PositionCode;
                promotionSelectDto.NewLevel = employee.LevelCode;
                promotionSelectDto.NewEmployeeGradeCode = employee.EmployeeGradeCode;
                promotionSelectDto.EmployeeName = ApplicationContext.AppConfiguration.IsArabic ? employee.Arabic_Name : employee.Name;
                promotionSelectDto.PositionName = ApplicationContext.AppConfiguration.IsArabic ? employee.PositionCodeNavigation?.Arabic_Name : employee.PositionCodeNavigation?.Name;
                promotionSelectDto.OldLocationName = ApplicationContext.AppConfiguration.IsArabic ? employee.LocationCodeNavigation?.Arabic_Name : employee.LocationCodeNavigation?.Name;
                promotionSelectDto.OldSectionName = ApplicationContext.AppConfiguration.IsArabic ? employee.SectionCodeNavigation?.Arabic_Name : employee.SectionCodeNavigation?.Name;
                promotionSelectDto.OldPositionName = ApplicationContext.AppConfiguration.IsArabic ? employee.PositionCodeNavigation?.Arabic_Name : employee.PositionCodeNavigation?.Name;
                promotionSelectDto.OldLevelName = ApplicationContext.AppConfiguration.IsArabic ? employee.LevelCodeNavigation?.Arabic_Name : employee.LevelCodeNavigation?.Name;
                promotionSelectDto.OldEmployeeGradeName = ApplicationContext.AppConfiguration.IsArabic ? employee.EmployeeGradeCodeNavigation?.Arabic_Name : employee.EmployeeGradeCodeNavigation?.Name;
                promotionSelectDto.NewLocationName = ApplicationContext.AppConfiguration.IsArabic ? employee.LocationCodeNavigation?.Arabic_Name : employee.LocationCodeNavigation?.Name;
                promotionSelectDto.NewSectionName = ApplicationContext.AppConfiguration.IsArabic ? employee.SectionCodeNavigation?.Arabic_Name : employee.SectionCodeNavigation?.Name;
                promotionSelectDto.NewPositionName = ApplicationContext.AppConfiguration.IsArabic ? employee.PositionCodeNavigation?.Arabic_Name : employee.PositionCodeNavigation?.Name;
                promotionSelectDto.NewLevelName = ApplicationContext.AppConfiguration.IsArabic ? employee.LevelCodeNavigation?.Arabic_Name : employee.LevelCodeNavigation?.Name;
                promotionSelectDto.NewEmployeeGradeName = ApplicationContext.AppConfiguration.IsArabic ? employee.EmployeeGradeCodeNavigation?.Arabic_Name : employee.EmployeeGradeCodeNavigation?.Name;
            }
            return promotionSelectDto;
        }

        public PagingResult<PromotionSelectDto> SearchPromotions(DAL.HR.Model.SearchPromotionModel search)
        {
            // The language flag is read once and reused for every row in the projection.
            bool isArabic = ApplicationContext.AppConfiguration.IsArabic;
            // Each reference name is null when its navigation is missing, and FileNumber falls
            // back to 0 without an employee. Paging is applied to the projected rows using the
            // search's PagingRequest.
            return _unitOfWork.PromotionRepository.SearchPromotions(search).Select(promotion => new PromotionSelectDto
            {
                PromotionCode = promotion.PromotionCode,
                EmployeeCode = promotion.EmployeeCode,
                FileNumber = promotion.EmployeeCodeNavigation != null ? promotion.EmployeeCodeNavigation.FileNumber : 0,
                EmployeeName = promotion.EmployeeCodeNavigation == null ? null : isArabic ? promotion.EmployeeCodeNavigation.Arabic_Name : promotion.EmployeeCodeNavigation.Name,
                HiringDate = promotion.EmployeeCodeNavigation != null ? promotion.EmployeeCodeNavigation.HiringDate : null,
                Position = promotion.NewPosition,
                PositionName = promotion.NewPositionCodeNavigation == null ? null : isArabic ? promotion.NewPositionCodeNavigation.Arabic_Name : promotion.NewPositionCodeNavigation.Name,
                PromotionReasonCode = promotion.PromotionReasonCode,
                PromotionReasonName = promotion.PromotionReasonCodeNavigation == null ? null : isArabic ? promotion.PromotionReasonCodeNavigation.Arabic_Name : promotion.PromotionReasonCodeNavigation.Name,
                PromotionDate = promotion.PromotionDate,
                PromotionDateHijri = promotion.PromotionDateHijri,
                Comment = promotion.Comment,
                IncreasesAmount = promotion.IncreasesAmount,
                OldSalary = promotion.OldSalary,
                NewSalary = promotion.NewSalary,
                OldLocation = promotion.OldLocation,
                OldSection = promotion.OldSection,
                OldPosition = promotion.OldPosition,
                OldLevel = promotion.OldLevel,
                OldEmployeeGradeCode = promotion.OldEmployeeGradeCode,
                NewLocation = promotion.NewLocation,
                NewSection = promotion.NewSection,
                NewPosition = promotion.NewPosition,
                NewLevel = promotion.NewLevel,
                NewEmployeeGradeCode = promotion.NewEmployeeGradeCode,
                OldLocationName = promotion.OldLocationCodeNavigation == null ? null : isArabic ? promotion.OldLocationCodeNavigation.Arabic_Name : promotion.OldLocationCodeNavigation.Name,
                OldSectionName = promotion.OldSectionCodeNavigation == null ? null : isArabic ? promotion.OldSectionCodeNavigation.Arabic_Name : promotion.OldSectionCodeNavigation.Name,
                OldPositionName = promotion.OldPositionCodeNavigation == null ? null : isArabic ? promotion.OldPositionCodeNavigation.Arabic_Name : promotion.OldPositionCodeNavigation.Name,
                OldLevelName = promotion.OldLevelCodeNavigation == null ? null : isArabic ? promotion.OldLevelCodeNavigation.Arabic_Name : promotion.OldLevelCodeNavigation.Name,
                OldEmployeeGradeName = promotion.OldEmployeeGradeCodeNavigation == null ? null : isArabic ? promotion.OldEmployeeGradeCodeNavigation.Arabic_Name : promotion.OldEmployeeGradeCodeNavigation.Name,
                NewLocationName = promotion.NewLocationCodeNavigation == null ? null : isArabic ? promotion.NewLocationCodeNavigation.Arabic_Name : promotion.NewLocationCodeNavigation.Name,
                NewSectionName = promotion.NewSectionCodeNavigation == null ? null : isArabic ? promotion.NewSectionCodeNavigation.Arabic_Name : promotion.NewSectionCodeNavigation.Name,
                NewPositionName = promotion.NewPositionCodeNavigation == null ? null : isArabic ? promotion.NewPositionCodeNavigation.Arabic_Name : promotion.NewPositionCodeNavigation.Name,
                NewLevelName = promotion.NewLevelCodeNavigation == null ? null : isArabic ? promotion.NewLevelCodeNavigation.Arabic_Name : promotion.NewLevelCodeNavigation.Name,
                NewEmployeeGradeName = promotion.NewEmployeeGradeCodeNavigation == null ? null : isArabic ? promotion.NewEmployeeGradeCodeNavigation.Arabic_Name : promotion.NewEmployeeGradeCodeNavigation.Name,
                Closed = promotion.Closed,
                IsEditable = promotion.IsEditable,
                SystemType = promotion.SystemType
            }).ToPagingResult(search.PagingRequest);
        }

        public PromotionSelectDto GetPromotionForNew(int employeeCode)
        {
            return GetPromotion(0, employeeCode);
        }

        public PromotionSelectDto GetPromotion(int promotionCode)
        {
            return GetPromotion(promotionCode, 0);
        }

        /// <summary>
        /// The action user and date are written to the entity's audit before Remove, so they are
        /// set on it when the removal is committed.
        /// </summary>
        public int Remove(int id, int actionBy, DateTime actionDate)
        {
            _unitOfWork.LogData = LogData;
            var promotion = _unitOfWork.PromotionRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            promotion.Audit.ModifiedBy = actionBy;
            promotion.Audit.ModificationDate = actionDate;
            _unitOfWork.PromotionRepository.Remove(promotion);
            int result = _unitOfWork.Commit();
            // Sync happens only after a successful Commit and receives the removed entity; a
            // commit failure throws first and no sync is attempted.
            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                SyncPromotion.SyncDelete(promotion);
            }
            return result;
        }
        public int Save(PromotionSelectDto model, int id = 0)
        {
            _unitOfWork.LogData = LogData;
            // Validation may throw before anything is mapped or written. For a new promotion it
            // also sets Closed false and IsEditable true on the model before mapping.
            ValidateBeforeSave(model);
            if (model.SalaryDetailOlds != null)
            {
                model.NewSalary = model.SalaryDetailOlds.Sum(p => p.NewAmount);
                model.OldSalary = model.SalaryDetailOlds.Sum(p => p.Amount);
            }
            var promotion = _mapper.Map<PromotionSelectDto, Promotion>(model);
            if (id == 0)
            {
                // The serial is fetched on its own connection before the transaction scope opens,
                // from the current maximum in the Promotions table.
                promotion.Serial = GetNextSerial();
            }
            int noOfSavedRecords = 0;
            // If anything throws before Complete, disposing the scope rolls back both commits made
            // inside it.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                if (id == 0)
                {
                    _unitOfWork.PromotionRepository.Add(promotion);
                }
                else
                {
                    // The id argument sets the key for Edit, overriding any PromotionCode mapped
                    // from the model.
                    promotion.PromotionCode = id;
                    _unitOfWork.PromotionRepository.Edit(promotion);
                }
                noOfSavedRecords = _unitOfWork.Commit();
                if (id == 0)
                {
                    // This runs between the two commits, so changes it stages are saved by the
                    // second Commit inside the same scope.
                    ValidateAfterAdd(promotion);
                }
                // The count returned adds both commits; for an edit the second Commit usually has
                // nothing pending.
                noOfSavedRecords += _unitOfWork.Commit();
                model.PromotionCode = promotion.PromotionCode;
                scope.Complete();
            }
            if (ApplicationContext.ConnectionManager.SyncWithPayroll)
            {
                // Sync runs outside the transaction, after it completes, and is told whether the
                // row was new (id 0).
                SyncPromotion.SyncWithPayRoll(promotion, id == 0);
            }
            return noOfSavedRecords;
        }

        public double GetNextSerial()
        {
            // The database is chosen from configuration by GetConectionByConfig, not taken from
            // the unit of work's connection.
            using var connection = StandIn.NewConnection(GetConectionByConfig());
            connection.Open();
            // Serial is cast to float before MAX, and ISNULL turns an empty table into 0, so the
            // first serial is 1 and a maximum of 41 gives 42.
            var query = $"SELECT ISNULL(MAX(CAST(Serial AS FLOAT)), 0) + 1 FROM Promotions;";
            double nextPromotionSerial = connection.QuerySingle<double>(query);
            return nextPromotionSerial;
        }

        private string GetConectionByConfig()
        {
            // A null setting converts to false and selects the branch connection; only a true
            // value selects payroll.
            var readTimeAttandancePayRoll = Convert.ToBoolean(_unitOfWork.ConfigParametersRepo.GetConfigParameterValueByKey($"{ConfigParametersKeys.ReadTimeAttandancePayRoll}"));
            if (readTimeAttandancePayRoll)
            {
                return ApplicationContext.ConnectionManager.PayrollConnectionString;
            }
            else
            {
                return ApplicationContext.ConnectionManager.BranchConnectionString;
            }
        }

        private void ValidateBeforeSave(PromotionSelectDto model)
        {
            // GetLastClosingDate comes from the base class. When it returns null, the lifted
            // comparison is false and the date check passes.
            DateTime? boardingDate = GetLastClosingDate();
            if (model.PromotionDate != null && model.PromotionDate <= boardingDate)
            {
                // The closing date is shown in day/month/year form in the message.
                throw new CustomException(string.Format(ValidatorRes.PromotionDateMustBeAfterLastClosingDate, $"{boardingDate:dd/MM/yyyy}"));
            }
            if (model.PromotionReasonCode == null)
            {
                throw new CustomException(ValidatorRes.PromotionReasonCodeRequired);
            }
            // Editability is checked against the PromotionCode carried on the model, not the id
            // argument of Save.
            if (model.PromotionCode != null)
            {
                var promotion = _unitOfWork.PromotionRepository.GetById(model.PromotionCode.Value);
                if (!promotion.IsEditable)
                {
                    throw new CustomException(CommonRes.DataNotEditable);
                }
            }
            else
            {
                model.Closed = false;
                model.IsEditable = true;
            }
        }

        private void ValidateAfterAdd(Promotion entity)
        {
            // The employee code falls back to 0 when null. The new PromotionCode and the creator's
            // audit user and date are passed along with the system type.
            _unitOfWork.PromotionRepository.ClosePreviousOpen(entity.SystemType, entity.EmployeeCode.GetValueOrDefault(), entity.PromotionCode, entity.Audit.CreatedBy, entity.Audit.CreationDate);
        }

        public bool CheckExistingOpenItem(int employeeCode, int systemType)
        {
            // This is true when the employee already has at least one promotion of this system
            // type with Closed false.
            return _unitOfWork.PromotionRepository.FindBy(p => p.Closed == false && p.SystemType == systemType && p.EmployeeCode == employeeCode).Any();
        }
    }
}
