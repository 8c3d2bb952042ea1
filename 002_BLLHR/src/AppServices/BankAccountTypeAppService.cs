/*
 * Manages bank account type records through the unit of work's BankAccountTypeRepository and uses
 * AutoMapper to turn entities into grid, list and detail DTOs. Reads return mapped DTOs, and a
 * lookup by id throws CustomException with the NotExistdata resource when no row exists. Remove
 * and Save first copy LogData onto the unit of work, then stage one change and return the result
 * of a single Commit. Save adds a record when no id is given and edits one otherwise.
 */
using AutoMapper;
using BLL.HR._IAppServices;
using DAL.HR;
using DAL.HR.Entities;
using Models.HR;
using Models.HR.Resource;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using DALTATO.ExtensionMethods.Paging;
using DALTATO.Exceptions;

namespace BLL.HR.AppServices
{
    public class BankAccountTypeAppService : IBankAccountTypeAppService, ILogData
    {

        private readonly IMapper _mapper;

        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Remove and Save copy this onto the unit of work when they start, so the caller has to
        /// set it before calling them.
        /// </summary>
        public LogData LogData { get; set; }

        public BankAccountTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<BankAccountTypeGridDto> GetAll()
        {
            var getAll = _unitOfWork.BankAccountTypeRepository.GetAll() ;

            return _mapper.Map<List<BankAccountTypeGridDto>>(getAll);
        }

        public PagingResult<BankAccountTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<BankAccountType> query = _unitOfWork.BankAccountTypeRepository.GetAllQueryable();
            // With no quick search term the query is paged unfiltered. Names match by substring
            // but the serial must match exactly: "12" finds serial "12" but not "120", and it
            // finds any name that contains "12".
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p =>
                            p.Arabic_Name.Contains(search.SrchQuickSearch) ||
                            p.Name.Contains(search.SrchQuickSearch) ||
                            p.Serial.ToString() == search.SrchQuickSearch)
                    .AsQueryable();
            }
            // The paged entity result is mapped as a whole into a paging result of grid DTOs.
            var pagingResult = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<BankAccountTypeGridDto>>(pagingResult);
        }


        public BankAccountTypeListDto GetById(int id)
        {
            var getById = _unitOfWork.BankAccountTypeRepository.GetById(id);
            if (getById != null)
            {
                return _mapper.Map<BankAccountTypeListDto>(getById);

            }
            else
            {
                // An unknown id raises an error rather than returning null.
                throw new CustomException(HRCommonRes.NotExistdata);
            }
        }

        public IList<BankAccountTypeListDto> GetList()
        {
            var result = _unitOfWork.BankAccountTypeRepository.GetAll();
            return _mapper.Map<IList<BankAccountTypeListDto>>(result);
        }


        public int Remove(int id)
        {
            // This is copied before the delete is staged so that the Commit below runs with the
            // caller's LogData.
            _unitOfWork.LogData = LogData;
            var bankAccountType = _unitOfWork.BankAccountTypeRepository.GetById(id);
            if (bankAccountType == null)
            {
                throw new CustomException(HRCommonRes.NotExistdata);
            }
            _unitOfWork.BankAccountTypeRepository.Remove(bankAccountType);
            return _unitOfWork.Commit();
        }

        public int Save(BankAccountTypeDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            var bankAccountTypeEntity = _mapper.Map<BankAccountType>(model);

            if (id == null)//Add
            {

                // Only the add path rejects a serial that is already in use. An edit can set any
                // serial without this check.
                if (_unitOfWork.BankAccountTypeRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }

                _unitOfWork.BankAccountTypeRepository.Add(bankAccountTypeEntity);

            }
            else//Edit
            {
                // On edit the key always comes from the id argument, overriding any code that was
                // mapped from the model.
                bankAccountTypeEntity.BankAccountTypeCode = (int)id;
                _unitOfWork.BankAccountTypeRepository.Edit((int)id, bankAccountTypeEntity);
            }
            var result = _unitOfWork.Commit();
            // Copying the key back after Commit gives the caller the code of the saved row,
            // including the one assigned on add.
            model.BankAccountTypeCode = bankAccountTypeEntity.BankAccountTypeCode;


            return result;
        }


        public string GetNextSerial()
        {

            // Serials are strings, so text that does not parse as an int is skipped before taking
            // the maximum. For example, "3", "10" and "A7" give 10 + 1, returned as "11". If no
            // serial is numeric, DefaultIfEmpty(0) makes the result "1".
            return (_unitOfWork.BankAccountTypeRepository.GetAll().Select(x => x.Serial).Where(s => int.TryParse(s, out _)).Select(s => int.Parse(s)).DefaultIfEmpty(0).Max() + 1).ToString();
        }


    }

}
