/*
 * Manages bank records through the unit of work's BankRepository, with AutoMapper converting
 * entities into grid, list and detail DTOs keyed by a byte code. Lookups by id throw
 * CustomException with the NotExistdata resource when nothing matches. Remove and Save copy
 * LogData onto the unit of work, stage one change and return the Commit result. Save adds when no
 * id is given and edits otherwise. Besides banks, the service lists bank file designs that are not
 * closed.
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
    public class BankAppService : IBankAppService, ILogData
    {

        private readonly IMapper _mapper;

        private readonly IUnitOfWork _unitOfWork;

        /// <summary>
        /// Remove and Save pass this to the unit of work when they start, so it has to be set
        /// before either is called.
        /// </summary>
        public LogData LogData { get; set; }

        public BankAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<BankGridDto> GetAll()
        {
            var getAll = _unitOfWork.BankRepository.GetAll();

            return _mapper.Map<List<BankGridDto>>(getAll);
        }

        public PagingResult<BankGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<Bank> query = _unitOfWork.BankRepository.GetAllQueryable();
            // Only the two names match by substring. Serial, branch, both account numbers and both
            // addresses must equal the term exactly after ToString. Without a term, every bank is
            // paged.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                query = query.WhereIf(search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch), p =>
                            p.Arabic_Name.Contains(search.SrchQuickSearch) ||
                            p.Name.Contains(search.SrchQuickSearch) ||
                            p.Serial.ToString() == search.SrchQuickSearch || p.Branch.ToString() == search.SrchQuickSearch ||
                              p.AccountNumber.ToString() == search.SrchQuickSearch || p.AccountNumber2.ToString() == search.SrchQuickSearch
                              || p.BankAddress.ToString() == search.SrchQuickSearch || p.CompanyAddress.ToString() == search.SrchQuickSearch
                            )
                    .AsQueryable();
            }
            // The entity paging result is mapped as a whole into a paging result of grid DTOs.
            var pagingResult = query.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<BankGridDto>>(pagingResult);
        }


        /// <summary>
        /// Bank codes are bytes, so ids range from 0 to 255.
        /// </summary>
        public BankDto GetById(byte id)
        {
            var getById = _unitOfWork.BankRepository.GetById(id);
            if (getById != null)
            {
                return _mapper.Map<BankDto>(getById);

            }
            else
            {
                // An unknown id raises an error rather than returning null.
                throw new CustomException(HRCommonRes.NotExistdata);
            }
        }

        public IList<BankListDto> GetList()
        {
            // Banks with Stop set to true are left out of this list, although GetAll includes
            // them.
            var result = _unitOfWork.BankRepository.GetAllQueryable().Where(x => x.Stop == false);
            return _mapper.Map<IList<BankListDto>>(result);
        }


        public int Remove(byte id)
        {
            // LogData goes onto the unit of work before the delete so that the Commit runs with
            // it.
            _unitOfWork.LogData = LogData;
            var bank = _unitOfWork.BankRepository.GetById(id);
            if (bank == null)
            {
                throw new CustomException(HRCommonRes.NotExistdata);
            }
            _unitOfWork.BankRepository.Remove(bank);
            return _unitOfWork.Commit();
        }

        public int Save(BankDto model, byte? id)
        {
            _unitOfWork.LogData = LogData;
            var bankEntity = _mapper.Map<Bank>(model);

            if (id == null)//Add
            {

                // The duplicate serial check runs only when adding. Edits are saved without it.
                if (_unitOfWork.BankRepository.GetAll().Any(p => p.Serial == model.Serial))
                {
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));
                }

                _unitOfWork.BankRepository.Add(bankEntity);

            }
            else//Edit
            {
                // On edit the key is taken from the id argument and replaces any code mapped from
                // the model.
                bankEntity.BankCode = (byte)id;
                _unitOfWork.BankRepository.Edit((byte)id, bankEntity);
            }
            var result = _unitOfWork.Commit();
            // After Commit the entity's code is written back to the model so the caller learns the
            // code of the saved bank.
            model.BankCode = bankEntity.BankCode;


            return result;
        }


        public string GetNextSerial()
        {

            // Non-numeric serials are ignored and the highest numeric one is raised by one. For
            // example, "4", "9" and "X" give "10". With no numeric serial the result is "1".
            return (_unitOfWork.BankRepository.GetAll().Select(x => x.Serial).Where(s => int.TryParse(s, out _)).Select(s => int.Parse(s)).DefaultIfEmpty(0).Max() + 1).ToString();
        }

        public IList<BankFileDesignDto> GetBankFileDesign()
        {
            // Only designs whose Closed flag equals false are returned.
            return  _mapper.Map<IList<BankFileDesignDto>>(_unitOfWork.BankFileDesignRepository.GetAllQueryable().Where(x => x.Closed == false));
        }

    }

}
