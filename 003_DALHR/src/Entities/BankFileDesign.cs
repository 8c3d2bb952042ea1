using System.Collections.Generic;

namespace DAL.HR.Entities
{
    /// <summary>
    /// ملف التصدير البنكى
    /// </summary>  
    public class BankFileDesign :SharedKernel.Global.Entities.IAudit
    {
        /// <summary>
        ///رقم الملف
        /// </summary>
        public int BankFileNumber { get; set; }
        /// <summary>
        ///الاسم بالانجليزية
        /// </summary>
        public string? Name { get; set; }
        /// <summary>
        ///الاسم بالعربية
        /// </summary>
        public string? Arabic_Name { get; set; }
        /// <summary>
        ///نوع الملف
        /// </summary>
        public byte? FileType { get; set; }
        /// <summary>
        ///ترتيب الملف
        /// </summary>
        public byte? FileSort { get; set; }
        /// <summary>
        ///اظهار تحقق اختيار التاريخ
        /// </summary>
        public bool? ShowSelectDateRequired { get; set; }
        /// <summary>
        ///اظهار تحقق فلتر تاسيسات
        /// </summary>
        public bool? ShowFoundationsFilter { get; set; }
        /// <summary>
        ///اظهار تحقق فلتر بيانات اساسية مضافة
        /// </summary>
        public bool? ShowMainAddedFilter { get; set; }
        /// <summary>
        ///اظهار تحقق فلتر بنوك
        /// </summary>
        public bool? ShowBanksFilter { get; set; }
        /// <summary>
        ///عدد الاعمدة فى السطر الاول
        /// </summary>
        public int? FirstLineColumnsCount { get; set; }
        /// <summary>
        ///عدد الاعمدة فى السطر الثانى
        /// </summary>
        public int? SecondLineColumnsCount { get; set; }
        /// <summary>
        ///عدد الاعمدة فى التفاصيل
        /// </summary>
        public int? DetailsColumnsCount { get; set; }
        /// <summary>
        ///عدد الاعمدة فى السطر الاخير
        /// </summary>
        public int? LastLineColumnsCount { get; set; }
        /// <summary>
        ///مغلق
        /// </summary>
        public bool? Closed { get; set; }
        /// <summary>
        ///اضافة التأمينات للايرادات والاستقطاعات
        /// </summary>
        public bool? AddGosiToIncomeAndDeduction { get; set; }
        /// <summary>
        ///شرط البنك
        /// </summary>
        public string? BankCondition { get; set; }
        /// <summary>
        ///عدد الاعمدة فى السطر الثالث
        /// </summary>
        public int? ThirdLineColumnsCount { get; set; }
        /// <summary>
        ///التسلسل
        /// </summary>
        public string? Serial { get; set; }
        /// <summary>
        /// Audit data required by IAudit.
        /// </summary>
        public virtual SharedKernel.Global.Entities.CreateModify Audit { get; set; }

        /// <summary>
        ///البنك
        /// </summary>
        public virtual ICollection<Bank>? BankNavigation { get; set; }
    }
}
