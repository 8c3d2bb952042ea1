/*
 * Serves employee grade records as DTOs and writes changes back through a shared unit of work.
 * Reads go from the grade repository through AutoMapper into grid or list DTOs. Writes first hand
 * the service's current LogData to the unit of work, then stage an add, edit or remove, then
 * Commit, so whatever LogData holds at call time goes along with that commit.
 */
using AutoMapper;
using BLL.HR._IAppServices.BasicData.HumanResource;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR.BasicData.HumanResource;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;
using System.Collections.Generic;
using System.Linq;
using BLL.HR._IAppServices;

namespace BLL.HR.AppServices.BasicData.HumanResource
{
    public class EmployeeGradeAppService : IEmployeeGradeAppService, ILogData
    {
        private readonly IMapper _mapper;
        readonly IUnitOfWork _unitOfWork;

        public DAL.HR.LogData LogData { get; set; }
        public EmployeeGradeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<EmployeeGradeGridDto> GetAll()
        {
            var employeeGrade = _unitOfWork.EmployeeGradeRepository.GetAll();
            return _mapper.Map<List<EmployeeGradeGridDto>>(employeeGrade);
        }
        public PagingResult<EmployeeGradeGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.EmployeeGradeRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // A row matches when either its Arabic_Name or its Name contains the text. A null
                // or empty text, or IsQuickSearch false, leaves the query unfiltered, so every
                // grade is paged.
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var pageQuery = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<EmployeeGradeGridDto>>(pageQuery);
        }
        public EmployeeGradeListDto GetById(int id)
        {
            var employeeGrade = _unitOfWork.EmployeeGradeRepository.GetById(id);
            if (employeeGrade != null)
            {
                return _mapper.Map<EmployeeGradeListDto>(employeeGrade);
            }
            // A missing id ends in CustomException with the NotExistdata message rather than a
            // null result.
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        public IList<EmployeeGradeListDto> GetList()
        {
            // Only grades with Closed false are listed, and the code is put in front of both names
            // for display: code 3 with Name Senior gives 3 - Senior.
            return _unitOfWork.EmployeeGradeRepository.GetAllQueryable().Where(x => x.Closed == false).Select(s => new EmployeeGradeListDto
            {
                EmployeeGradeCode = s.EmployeeGradeCode,
                Name = s.EmployeeGradeCode + " - " + s.Name,
                Arabic_Name = s.EmployeeGradeCode + " - " + s.Arabic_Name
            }).ToList();
        }

        public int Remove(int id)
        {
            _unitOfWork.LogData = LogData;
            // The lookup runs before Remove, so an unknown id throws NotExistdata and nothing is
            // staged or committed.
            var employeeGrade = _unitOfWork.EmployeeGradeRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.EmployeeGradeRepository.Remove(employeeGrade);
            return _unitOfWork.Commit();
        }
        public int Save(EmployeeGradeDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var employeeGrade = _mapper.Map<EmployeeGradeDto, EmployeeGrade>(model);
            // A null id means a new grade. Otherwise the id overwrites any EmployeeGradeCode
            // mapped from the model, so Edit targets the row named by id.
            if (id == null)
            {
                _unitOfWork.EmployeeGradeRepository.Add(employeeGrade);
            }
            else
            {
                employeeGrade.EmployeeGradeCode = id.Value;
                _unitOfWork.EmployeeGradeRepository.Edit(id.Value, employeeGrade);
            }
            var result = _unitOfWork.Commit();
            // The code is read only after Commit and copied into the caller's model, so the caller
            // sees the code the saved entity holds; the return value is Commit's result.
            model.EmployeeGradeCode = employeeGrade.EmployeeGradeCode;
            return result;
        }
    }
}
