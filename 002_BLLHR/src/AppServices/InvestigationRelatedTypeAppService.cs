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
    /// خدمات التطبيق لعملية أنواع التحقيق(InvestigationRelatedTypes)
    /// </summary>
    public class InvestigationRelatedTypeAppService : IInvestigationRelatedTypeAppService, ILogData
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
        /// Initializes a new instance of the <see cref="InvestigationRelatedTypeAppService"/> class.
        /// </summary>
        /// <param name="unitOfWork">متغير لإنشاء نسخة من السياق</param>
        /// <param name="mapper">متغير لإنشاء نسخة من السياق</param>
        public InvestigationRelatedTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// استرجاع بيانات أنواع التحقيق
        /// </summary>
        /// <returns>IList<InvestigationRelatedTypeGridDto></returns>
        public IList<InvestigationRelatedTypeGridDto> GetAll()
        {
            // Lists all rows, closed ones included.
            var entities = _unitOfWork.InvestigationRelatedTypesRepository.GetAll();
            return _mapper.Map<List<InvestigationRelatedTypeGridDto>>(entities);
        }

        /// <summary>
        /// بحث عن بيانات أنواع التحقيق بالتصفح,
        /// </summary>
        /// <param name="search">filter:  رقم الصفحة- حجم الصفحة- حقول ترتيب العرض واتجاهه </param>
        /// <returns>paging زمن الارسال-النتيجه شامله رساله الخطأ- عدد الصفوف- قائمه أنواع التحقيق </returns>
        public PagingResult<InvestigationRelatedTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            var entities = _unitOfWork.InvestigationRelatedTypesRepository.GetAllQueryable();
            // Filtering happens only when quick search is on and the text is non-empty; the inner
            // WhereIf repeats that test and never skips here.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                entities = entities
                  .WhereIf((search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch)), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))
                  .AsQueryable();

            }

            // Paging is applied to the query, so filtering and the page window are both done by
            // the database.
            var pagingResult = entities.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<InvestigationRelatedTypeGridDto>>(pagingResult);
        }

        /// <summary>
        /// استرجاع نوع التحقيق من خلال المفتاح
        /// </summary>
        /// <param name="id">المفتاح المستلم من الفرونت</param>
        /// <returns>تفاصيل نوع التحقيق</returns>
        /// <exception cref="CustomException">نوع التحقيق غير موجود</exception>
        public InvestigationRelatedTypeDto GetById(int id)
        {
            var entity = _unitOfWork.InvestigationRelatedTypesRepository.GetById(id);
            // A null lookup throws rather than returning an empty DTO, so callers never get a
            // partially filled result.
            return entity != null ? _mapper.Map<InvestigationRelatedTypeDto>(entity) : throw new CustomException(HRCommonRes.NotExistdata);
        }

        /// <summary>
        /// استرجاع كل بيانات أنواع التحقيق اوكسل
        /// </summary>
        /// <returns> IList<InvestigationRelatedTypeListDto></returns>
        public IList<InvestigationRelatedTypeListDto> GetList()
        {
            // Only rows with Closed equal to false are listed; mapping the query directly lets the
            // projection run with the query.
            var dbQuery = _unitOfWork.InvestigationRelatedTypesRepository.GetAllQueryable().Where(x => x.Closed == false);
            return _mapper.Map<IList<InvestigationRelatedTypeListDto>>(dbQuery);
        }


        /// <summary>
        /// حذف نوع التحقيق
        /// </summary>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحذف</returns>
        /// <exception cref="CustomException">خطأ من تغيير الشاشه والضغط حفظ</exception>
        public int Remove(int id)
        {
            // LogData is set on the unit of work before any change so Commit records it under this
            // request.
            _unitOfWork.LogData = this.LogData;


            // A missing id raises the not-exist message, which covers a row removed by another
            // user after the screen loaded.
            InvestigationRelatedTypes model = _unitOfWork.InvestigationRelatedTypesRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.InvestigationRelatedTypesRepository.Remove(model);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// تسجيل نوع التحقيق
        /// </summary>
        /// <param name="model">معلومات نوع التحقيق </param>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحفظ</returns>
        public int Save(InvestigationRelatedTypeDto model, int? id)
        {
            _unitOfWork.LogData = this.LogData;
            var entityModel = _mapper.Map<InvestigationRelatedTypeDto, InvestigationRelatedTypes>(model);
            // لو مفيش رقم حمله هنضيف
            if (id == null)
                _unitOfWork.InvestigationRelatedTypesRepository.Add(entityModel);
            else
            {
                // The route id is written into the entity so the edit targets that row regardless
                // of the key the DTO carried.
                entityModel.InvestigationRelatedCode = (int)id;
                // نعدل
                _unitOfWork.InvestigationRelatedTypesRepository.Edit((int)id, entityModel);
            }

            // The key is read back after Commit because for new rows it exists only once the save
            // has run.
            int count = _unitOfWork.Commit();
            // ارجاع مفتاح نوع التحقيق لبز في المتاش لقاعدة البيادات
            model.InvestigationRelatedCode = entityModel.InvestigationRelatedCode;
            return count;
        }


    }
}
