/*
 * Serves social insurance job records, keyed by string codes, as DTOs and saves changes through
 * the shared unit of work. Queries go from the repository through AutoMapper into grid or list
 * DTOs. Each write sets the unit of work's LogData from this service, stages one add, edit or
 * remove, and commits it, returning Commit's result.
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
using System.Collections.Generic;
using DALTATO.Exceptions;
using System.Linq;
using DALTATO.Dapper;
using BLL.HR._IAppServices;

namespace BLL.HR.AppServices.BasicData.HumanResource
{
    public class SocialInsuranceJobAppService : ISocialInsuranceJobAppService, ILogData
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public DAL.HR.LogData LogData { get; set; }
        public SocialInsuranceJobAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }
        public IList<SocialInsuranceJobGridDto> GetAll()
        {
            var socialInsuranceJob = _unitOfWork.SocialInsuranceJobRepository.GetAll();
            return _mapper.Map<List<SocialInsuranceJobGridDto>>(socialInsuranceJob);
        }
        public PagingResult<SocialInsuranceJobGridDto> GetAllSearch(QuickSearchDto search)
        {
            var query = _unitOfWork.SocialInsuranceJobRepository.GetAllQueryable();

            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                // The filter is applied only with IsQuickSearch true and non-empty text, matching
                // rows whose Arabic_Name or Name contains it; otherwise all rows reach
                // ToPagingResult.
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch)).AsQueryable();
            }

            var pageQuery = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<SocialInsuranceJobGridDto>>(pageQuery);
        }
        public SocialInsuranceJobListDto GetById(string id)
        {
            var socialInsuranceJob = _unitOfWork.SocialInsuranceJobRepository.GetById(id);
            if (socialInsuranceJob != null)
            {
                return _mapper.Map<SocialInsuranceJobListDto>(socialInsuranceJob);
            }
            // An unknown code throws CustomException with NotExistdata instead of returning null.
            throw new CustomException(HRCommonRes.NotExistdata);
        }
        public IList<SocialInsuranceJobListDto> GetList()
        {
            var socialInsuranceJob = _unitOfWork.SocialInsuranceJobRepository.GetAll();
            // Unlike a filtered list, every row from GetAll is mapped here, whatever its state.
            return _mapper.Map<IList<SocialInsuranceJobListDto>>(socialInsuranceJob);
        }

        public int Remove(string id)
        {
            _unitOfWork.LogData = LogData;
            // Failing the lookup throws before Remove is called, so no partial change is
            // committed.
            var socialInsuranceJob = _unitOfWork.SocialInsuranceJobRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.SocialInsuranceJobRepository.Remove(socialInsuranceJob);
            return _unitOfWork.Commit();
        }
        public int Save(SocialInsuranceJobDto model, string id)
        {
            _unitOfWork.LogData = LogData;
            var socialInsuranceJob = _mapper.Map<SocialInsuranceJobDto, SocialInsuranceJob>(model);
            // Both null and empty string count as no key and lead to Add. Any other id replaces
            // the mapped SocialInsuranceJobCode so Edit and the entity agree on the key.
            if (string.IsNullOrEmpty(id))
            {
                _unitOfWork.SocialInsuranceJobRepository.Add(socialInsuranceJob);
            }
            else
            {
                socialInsuranceJob.SocialInsuranceJobCode = id;
                _unitOfWork.SocialInsuranceJobRepository.Edit(id, socialInsuranceJob);
            }
            var result = _unitOfWork.Commit();
            // After Commit the entity's code is written back to the model, giving the caller the
            // stored key for both new and edited rows.
            model.SocialInsuranceJobCode = socialInsuranceJob.SocialInsuranceJobCode;
            return result;
        }
    }
}
