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
    /// خدمات التطبيق لعملية الخدمة العسكرية (Military)
    /// </summary>
    public class MilitaryAppService : IMilitaryAppService, ILogData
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
        /// Initializes a new instance of the <see cref="MilitaryAppService"/> class.
        /// </summary>
        /// <param name="unitOfWork">متغير لإنشاء نسخة من السياق</param>
        /// <param name="mapper">متغير لإنشاء نسخة من السياق</param>
        public MilitaryAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// استرجاع بيانات الخدمة العسكرية
        /// </summary>
        /// <returns>IList<MilitaryGridDto></returns>
        public IList<MilitaryGridDto> GetAll()
        {
            var entities = _unitOfWork.MilitaryRepository.GetAll();
            return _mapper.Map<List<MilitaryGridDto>>(entities);
        }
        /// <summary>
        /// بحث عن بيانات الخدمة العسكرية بالتصفح,
        /// </summary>
        /// <param name="search">:filter رقم الصفحة- حجم الصفحة- حقول ترتيب العرض واتجاهه  </param>
        /// <returns>paging زمن الارسال-النتيجه شامله رساله الخطأ- عدد الصفوف- قائمه الخدمة العسكرية</returns>
        public PagingResult<MilitaryGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<Military> entities = _unitOfWork.MilitaryRepository.GetAllQueryable();
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                entities = entities
                  .WhereIf((search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch)), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))
                  .AsQueryable();

            }

            var pagingResult = entities.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<MilitaryGridDto>>(pagingResult);
        }

        /// <summary>
        /// استرجاع الخدمة العسكرية من خلال المفتاح
        /// </summary>
        /// <param name="id">المفتاح المستلم من الفرونت</param>
        /// <returns>تفاصيل الخدمة العسكرية</returns>
        /// <exception cref="CustomException">الخدمة العسكرية غير موجودة</exception>
        public MilitaryListDto GetById(byte id)
        {
            var entity = _unitOfWork.MilitaryRepository.GetById(id);
            return entity != null ? _mapper.Map<MilitaryListDto>(entity) : throw new CustomException(HRCommonRes.NotExistdata);
        }

        /// <summary>
        /// استرجاع كل بيانات الخدمة العسكرية اوكسل
        /// </summary>
        /// <returns> IList<MilitaryListDto></returns>
        public IList<MilitaryListDto> GetList()
        {
            // All rows are listed, closed ones included, using GetAll instead of a query.
            IEnumerable<Military> dbQuery = _unitOfWork.MilitaryRepository.GetAll();
            return _mapper.Map<IList<MilitaryListDto>>(dbQuery);
        }


        /// <summary>
        /// حذف الخدمة العسكرية
        /// </summary>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحذف</returns>
        /// <exception cref="CustomException">خطأ من تغيير الشاشه والضغط حفظ</exception>
        public int Remove(byte id)
        {
            // LogData is handed to the unit of work before Commit so the delete is logged.
            _unitOfWork.LogData = LogData;

            // A missing id raises the not-exist message rather than passing null on to Remove.
            Military model = _unitOfWork.MilitaryRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);
            _unitOfWork.MilitaryRepository.Remove(model);
            return _unitOfWork.Commit();
        }

        /// <summary>
        /// تسجيل سجل الخدمة العسكرية
        /// </summary>
        /// <param name="model">معلومات الخدمة العسكرية </param>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحفظ</returns>
        public int Save(MilitaryDto model, byte? id)
        {
            _unitOfWork.LogData = LogData;
            Military entityModel = _mapper.Map<MilitaryDto, Military>(model);
            // لو مفيش رقم حمله هنضيف
            if (id == null)
            {
                // A new row is rejected if its serial already exists. GetAll loads every row to
                // test this, and the check does not run on edit.
                var result = _unitOfWork.MilitaryRepository.GetAll().Any(p => p.Serial == model.Serial);
                if (result)
                    throw new CustomException(string.Format(HRCommonRes.SerialEnteredUsedBeforeLabel, model.Serial));

                // Added only after the duplicate-serial check passes.
                _unitOfWork.MilitaryRepository.Add(entityModel);
            }
            else
            {
                // Military keys are bytes, so the route id and code are limited to 0-255.
                entityModel.MilitaryCode = id.GetValueOrDefault();
                // نعدل
                _unitOfWork.MilitaryRepository.Edit(id.GetValueOrDefault(), entityModel);
            }
            // The key is read back after Commit since a new row gets it during the save.
            int count = _unitOfWork.Commit();
            // ارجاع مفتاح الخدمة العسكرية لبز في المتاش لقاعدة البيادات
            model.MilitaryCode = entityModel.MilitaryCode;

            return count;
        }
        public string GetNextSerial()
        {
            // Serials are text, so non-numeric ones are skipped. E.g. "3", "A7", "10" gives 10 + 1
            // = 11; with no numeric serials the result is 1.
            var newSerial = _unitOfWork.MilitaryRepository.GetAll()
                .Select(x => x.Serial)
                .Where(s => int.TryParse(s, out _)) // التأكد أن القيمة رقمية
                .Select(s => int.Parse(s)) // تحويلها إلى رقم
                .DefaultIfEmpty(0) // إذا لم توجد قيم رقمية، نستخدم 0 لتجنب خطأ Max()
                .Max() + 1; // إضافة 1 للحصول على القيمة التالية
            // Returned as a string to match the text Serial column.
            return newSerial.ToString();
        }
    }
}
