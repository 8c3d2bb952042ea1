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
    /// خدمات التطبيق لمنشأ الوثيقة  (KeepingType)
    /// </summary>
    public class KeepingTypeAppService : IKeepingTypeAppService, ILogData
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
        /// Initializes a new instance of the <see cref="KeepingTypeAppService"/> class.
        /// </summary>
        /// <param name="unitOfWork">متغير لإنشاء نسخة من السياق</param>
        /// <param name="mapper">متغير لإنشاء نسخة من السياق</param>
        public KeepingTypeAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// استرجاع بيانات منشأ الوثيقه
        /// </summary>
        /// <returns>IList<KeepingTypeGridDto></returns>
        public IList<KeepingTypeGridDto> GetAll()
        {
            var entities = _unitOfWork.KeepingTypeRepository.GetAll();
            return _mapper.Map<List<KeepingTypeGridDto>>(entities);
        }

        /// <summary>
        /// بحث عن منشأ الوثيقه بالتصفح,
        /// </summary>
        /// <param name="search">:filter رقم الصفحة- حجم الصفحة- حقول ترتيب العرض واتجاهه  </param>
        /// <returns>paging زمن الارسال-النتيجه شامله رساله الخطأ- عدد الصفوف- قائمه منشأ الوثيقه</returns>
        public PagingResult<KeepingTypeGridDto> GetAllSearch(QuickSearchDto search)
        {
            var entities = _unitOfWork.KeepingTypeRepository.GetAllQueryable();
            // The quick-search filter is added only for non-empty text with the flag on; the inner
            // WhereIf checks the same thing again.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                entities = entities
                  .WhereIf((search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch)), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))
                  .AsQueryable();

            }

            // Paging runs against the query, so only the requested page is read from the database.
            var pagingResult = entities.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<KeepingTypeGridDto>>(pagingResult);
        }

        /// <summary>
        /// استرجاع منشأ الوثيقه من خلال المفتاح
        /// </summary>
        /// <param name="id">المفتاح المستلم من الفرونت</param>
        /// <returns>تفاصيل منشأ الوثيقه</returns>
        /// <exception cref="CustomException">منشأ الوثيقه غير موجودة</exception>
        public KeepingTypeDto GetById(int id)
        {
            var entity = _unitOfWork.KeepingTypeRepository.GetById(id);
            return entity != null ? _mapper.Map<KeepingTypeDto>(entity) : throw new CustomException(HRCommonRes.NotExistdata);
        }

        /// <summary>
        /// استرجاع كل بيانات منشأ الوثيقه اوكسل
        /// </summary>
        /// <returns>IList<KeepingTypeListDto></returns>
        public IList<KeepingTypeListDto> GetList()
        {
            // Closed != true keeps rows where Closed is false and, if the column is nullable, also
            // rows where it is null.
            var dbQuery = _unitOfWork.KeepingTypeRepository.GetAllQueryable()
                .Where(x => x.Closed != true);  // شرط الإقفال 
            return _mapper.Map<IList<KeepingTypeListDto>>(dbQuery);
        }


        /// <summary>
        /// حذف منشأ الوثيقه
        /// </summary>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحذف</returns>
        /// <exception cref="CustomException">خطأ من تغيير الشاشه والضغط حفظ</exception>
        public int Remove(int id)
        {
            // LogData must reach the unit of work before Commit for the delete to be logged.
            _unitOfWork.LogData = this.LogData;

            // A missing id raises the not-exist message instead of letting Remove receive null.
            KeepingType model = _unitOfWork.KeepingTypeRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.KeepingTypeRepository.Remove(model);
            return _unitOfWork.Commit();
        }

        /// <summary>
        ///  تسجيل منشأ الوثيقه
        /// </summary>
        /// <param name="model">اهم بيانات منشأ الوثيقه</param>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحفظ</returns>
        public int Save(KeepingTypeDto model, int? id)
        {
            _unitOfWork.LogData = this.LogData;            // Log
            var entityModel = _mapper.Map<KeepingTypeDto, KeepingType>(model);
            // لو مفيش رقم حمله هنضيف
            if (id == null)
                _unitOfWork.KeepingTypeRepository.Add(entityModel);
            else
            {
                // The route id overrides the DTO key so the edit cannot land on a different row.
                entityModel.KeepingTypeCode = (int)id;
                // نعدل
                _unitOfWork.KeepingTypeRepository.Edit((int)id, entityModel);
            }

            // The key is copied back after Commit because a new row gets its key during the save.
            int count = _unitOfWork.Commit();
            // ارجاع مفتاح منشأ الوثيقه لبز في المتاش لقاعدة البيادات
            model.KeepingTypeCode = entityModel.KeepingTypeCode;
            return count;
        }
        /// <summary>
        /// Proposes max serial plus one; it is only a suggestion, so two users asking at once can
        /// receive the same value. E.g. highest serial 41 gives "42".
        /// </summary>
        public string GetNextSerial()
        {
            // إيجاد الحد الأقصى بعد استخراج الأرقام
            var maxNumericSerial = _unitOfWork.KeepingTypeRepository.GetMaxSerialNumber(x => x.Serial);
            // الرقم الجديد
            int newSerial = maxNumericSerial + 1;
            // Returned as a string because Serial is stored as text.
            return newSerial.ToString();
        }
    }
}
