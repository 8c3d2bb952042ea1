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
using System.Linq.Expressions;

namespace BLL.HR.AppServices
{
    /// <summary>
    /// .(InsurerTypes) خدمات التطبيق لعملية    
    /// </summary>
    public class InsurerTypesAppService : IInsurerTypesAppService, ILogData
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
        /// Initializes a new instance of the <see cref="InsurerTypesAppService"/> class.
        /// </summary>
        /// <param name="unitOfWork">متغير لعمل نسخة من السياق</param>
        /// <param name="mapper">متغير لإنشاء نسخة من السياق</param>
        public InsurerTypesAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        /// <summary>
        /// استرجاع بيانات جهة الاعتماد
        /// </summary>
        /// <returns>IList<InsurerGridDto></returns>
        public IList<InsurerGridDto> GetAll()
        {
            // Returns every row, closed ones included, unlike GetList.
            var entities = _unitOfWork.InsurerRepository.GetAll();
            return _mapper.Map<List<InsurerGridDto>>(entities);
        }

        /// <summary>
        /// بحث عن بيانات جهة الاعتماد بالتصفح,
        /// </summary>
        /// <param name="search">:filter رقم الصفحة- حجم الصفحة- حقول ترتيب العرض واتجاهه  </param>
        /// <returns>paging زمن الارسال-النتيجه شامله رساله الخطأ- عدد الصفوف-قائمه جهة الاعتماد</returns>
        public PagingResult<InsurerGridDto> GetAllSearch(QuickSearchDto search)
        {
            IQueryable<Insurer> entities = _unitOfWork.InsurerRepository.GetAllQueryable();
            // Quick search runs only when the flag is set and the text is non-empty; otherwise
            // every row is paged unfiltered. The WhereIf inside repeats the same test, so it
            // always applies here.
            if (search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch))
            {
                entities = entities
                  .WhereIf((search.IsQuickSearch && !string.IsNullOrEmpty(search.SrchQuickSearch)), p => p.Arabic_Name.Contains(search.SrchQuickSearch) || p.Name.Contains(search.SrchQuickSearch))
                  .AsQueryable();

            }

            // Paging runs on the query, so the filter and the page window go to the database
            // together before the mapper turns the page into grid DTOs.
            PagingResult<Insurer> pagingResult = entities.ToPagingResult(search.PagingRequest);
            return _mapper.Map<PagingResult<InsurerGridDto>>(pagingResult);
        }

        /// <summary>
        /// استرجاع جهة الاعتماد من خلال المفتاح
        /// </summary>
        /// <param name="id">المفتاح المستلم من الفرونت</param>
        /// <returns>تفاصيل جهة الاعتماد</returns>
        /// <exception cref="CustomException">جهة الاعتماد غير موجودة</exception>
        public InsurerListDto GetById(byte id)
        {
            // The id is a byte here, so codes above 255 cannot be looked up through this method.
            var entity = _unitOfWork.InsurerRepository.GetById(id);
            if (entity != null)
                return _mapper.Map<InsurerListDto>(entity);
            else
                throw new CustomException(HRCommonRes.NotExistdata);
        }

        /// <summary>
        /// استرجاع كل بيانات جهة الاعتماد اوكسل
        /// </summary>
        /// <returns>IList<InsurerListDto></returns>
        public IList<InsurerListDto> GetList()
        {
            // Closed rows are left out. ToList pulls the rows into memory first, so the
            // code-and-name concatenation below runs in C# and not in SQL.
            var result = _unitOfWork.InsurerRepository.GetAllQueryable().Where(x => x.Closed == false).ToList().Select(s => new InsurerListDto
            {
                InsurerCode = s.InsurerCode,
                CentralCode = s.CentralCode,
                Name = (s.InsurerCode).ToString() + " - " + s.Name,
                Arabic_Name = (s.InsurerCode).ToString() + " - " + s.Arabic_Name,
            }).ToList();


            return result;
        }

        /// <summary>
        /// حذف جهة الاعتماد
        /// </summary>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحذف</returns>
        /// <exception cref="CustomException">خطأ من تغيير الشاشه والضغط حفظ</exception>
        public int Remove(int id)
        {
            // LogData must be handed to the unit of work before Commit so the change is logged
            // with this request's details.
            _unitOfWork.LogData = this.LogData;


            // A missing row raises the not-exist message instead of passing null to Remove, so a
            // record deleted from another screen reports cleanly.
            Insurer model = _unitOfWork.InsurerRepository.GetById(id) ?? throw new CustomException(HRCommonRes.NotExistdata);

            _unitOfWork.InsurerRepository.Remove(model);
            return _unitOfWork.Commit();
        }

        /// <summary>
        ///  تسجيل جهة الاعتماد
        /// </summary>
        /// <param name="model">اهم بيانات جهة الاعتماد</param>
        /// <param name="id">المفتاح المرسل من الفرونت</param>
        /// <returns>نتيجة الحفظ</returns>
        public int Save(InsurerDto model, int? id)
        {
            _unitOfWork.LogData = this.LogData;
            Insurer entityModel = _mapper.Map<InsurerDto, Insurer>(model);
            // لو مفيش رقم حمله هنضيف
            if (id == null)
                _unitOfWork.InsurerRepository.Add(entityModel);
            else
            {
                // On edit the route id overrides whatever key the DTO carried, so the client
                // cannot retarget a different row.
                entityModel.InsurerCode = id.GetValueOrDefault();
                // نعدل
                _unitOfWork.InsurerRepository.Edit(id.GetValueOrDefault(), entityModel);
            }

            // Commit returns the affected-row count; the key is copied back only after it, because
            // on add it is assigned by the store during the save.
            int count = _unitOfWork.Commit();
            // ارجاع مفتاح جهة الاعتماد لبز في المتاش لقاعدة البيادات
            model.InsurerCode = entityModel.InsurerCode;
            return count;
        }
    }
}
