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
    /// <summary>
    /// . خدمات التطبيق لجدول أنواع المركز الطبية(MedicalType)    
    /// </summary>
    public class MedicalTypeAppService : IMedicalTypeAppService, ILogData
    {
        /// <summary>
        /// متغير لإنشاء نسخة من السياق
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// متغير لإنشاء نسخة من السياق
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        /// <summary>
        /// لوج على الاجراءات التى تمت
        /// </summary>
        public LogData LogData { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MedicalTypeAppService"/> class.
        /// </summary>
        /// <param name="unitOfWork">متغير لإنشاء نسخة من السياق</param>
        /// <param name="mapper">متغير لإنشاء نسخة من السياق</param>
        public MedicalTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// استرجاع كل بيانات الانواع الطبية
        /// </summary>
        /// <returns>IList< MedicalTypeDto ></returns>
        public IList<MedicalTypeDto> GetAll()
        {
            // Returns all rows mapped to MedicalTypeDto, not a grid DTO.
            IEnumerable<MedicalType> entities = _unitOfWork.MedicalTypeRepository.GetAll();
            return _mapper.Map<List<MedicalTypeDto>>(entities);
        }

        /// <summary>
        /// بحث عن بيانات الانواع الطبية بالتصفح,
        /// </summary>
        /// <param name="search">:filter رقم الصفحة- حجم الصفحة- حقول ترتيب العرض واتجاهه  </param>
        /// <returns>paging زمن الارسال-النتيجه شامله رساله الخطأ- عدد الصفوف- قائمه الانواع الطبية</returns>
        public PagingResult<MedicalTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<MedicalType> entities = _unitOfWork.MedicalTypeRepository.GetAllQueryable();
            // Filtering runs only for non-empty text with quick search on; the inner WhereIf
            // repeats that test.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                entities = entities
                  .WhereIf((search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch)), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))
                  .AsQueryable();

            }

            // Paging is applied to the query, so the database returns only the requested page.
            PagingResult<MedicalType> pagingResult = entities.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<MedicalTypeGridDto>>(pagingResult);
        }

        /// <summary>
        /// استرجاع النوع الطبى من خلال المفتاح
        /// </summary>
        /// <param name="id">المفتاح المستلم من الفرونت</param>
        /// <returns>تفاصيل النوع الطبى</returns>
        /// <exception cref="CustomException">النوع الطبى غير موجود</exception>
        public MedicalTypeDto GetById(int id)
        {
            var entity = _unitOfWork.MedicalTypeRepository.GetById(id);
            return entity != null ? _mapper.Map<MedicalTypeDto>(entity) : throw new CustomException(HRCommonRes.NotExistdata);
        }

        /// <summary>
        /// استرجاع كل بيانات الانواع الطبية اوكسل
        /// </summary>
        /// <returns>IList<MedicalTypeListDto></returns>
        public IList<MedicalTypeListDto> GetList()
        {
            // Unlike the other reference lists, no Closed filter is applied here, so every row is
            // returned.
            IQueryable<MedicalType> dbQuery = _unitOfWork.MedicalTypeRepository.GetAllQueryable();
            return _mapper.Map<IList<MedicalTypeListDto>>(dbQuery);
        }


        /// <summary>
        /// حذف النوع الطبى
        /// </summary>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحذف</returns>
        /// <exception cref="CustomException">خطأ من تغيير الشاشه والضغط حفظ</exception>
        public int Remove(int id)
        {
            // LogData goes to the unit of work before any change so Commit logs it.
            _unitOfWork.LogData = LogData;


            // A missing id raises the not-exist message rather than passing null on to Remove.
            MedicalType model = _unitOfWork.MedicalTypeRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.MedicalTypeRepository.Remove(model);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// تسجيل الانواع الطبية
        /// </summary>
        /// <param name="model">اهم بيانات النوع الطبى</param>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحفظ</returns>
        public int Save(MedicalTypeDto model, int? id)
        {
            _unitOfWork.LogData = LogData;
            MedicalType entityModel = _mapper.Map<MedicalTypeDto, MedicalType>(model);

            // لو مفيش رقم حمله هنضيف
            if (id == null)
            {
                _unitOfWork.MedicalTypeRepository.Add(entityModel);
            }
            else
            {
                // The route id is forced onto the entity so the edit always targets that row.
                entityModel.MedicalTypeCode = (int)id;
                // نعدل
                _unitOfWork.MedicalTypeRepository.Edit((int)id, entityModel);
            }

            // The key is copied back after Commit because new rows receive it during the save.
            int count = _unitOfWork.Commit();
            // ارجاع مفتاح النوع الطبى لبز في المتاش لقاعدة البيادات
            model.MedicalTypeCode = entityModel.MedicalTypeCode;
            return count;
        }


    }
}
