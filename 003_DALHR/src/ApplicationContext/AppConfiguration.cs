/*
 * Supplies application-wide settings, mostly as static properties that read through to
 * ConnectionManager: the branch connection string, data-center folder name, database name, country
 * code and branch id. Folder and file paths are built by joining strings onto ErpPhysicalPath, so
 * that path and ConnectionManager.Branch must be set before any folder property is read. The UI
 * language is worked out from the current thread culture on every read. Only SqlConnectionString
 * belongs to an instance, and it is fixed when the object is created.
 */
using Logging;

using SharedKernel.Global;
using SharedKernel.Global.Dto;

using System;

namespace DAL.HR.ApplicationContext
{
    public class AppConfiguration
    {
        public AppConfiguration()
        {
            // The string is copied once, here. If ConnectionManager.BranchConnectionString changes
            // later, an existing instance keeps the old value, so create the object after the
            // connection strings are set.
            SqlConnectionString = BranchConnectionString;
        }
        public string SqlConnectionString { get; set; }

        public static string DCenterFolderName
        {
            get
            {
                // This needs ConnectionManager.Branch to be loaded by SetPayrollConnectionString
                // first. Until then Branch is null and this getter throws.
                return ConnectionManager.Branch.DCenterFolderName;
            }
        }
        public static string BranchConnectionString
        {
            get
            {
                return ConnectionManager.BranchConnectionString;
            }
        }
        public static string ErpPhysicalPath { get; set; }
        public static string ErpPublishURL { get; set; }
        public static string SolutionPhysicalPath { get; set; }
        public static bool IsHijri
        {
            get
            {
                return false;
            }
        }
        #region Folders 

        /// <summary>
        /// If ErpPhysicalPath is "C:/erp", the result is "C:/erp/_DC", and BranchFolder then
        /// becomes "C:/erp/_DC/" plus the branch's folder name.
        /// </summary>
        public static string DcRootFolder
        {
            get
            {
                return ErpPhysicalPath + "/_DC";
            }
        }
        public static string BranchFolder
        {
            get
            {
                return DcRootFolder + "/" + DCenterFolderName;
            }
        }
        public static string BranchLogo
        {
            get
            {
                // The logo file name comes from the database name. With dbName "Main" the result
                // is BranchFolder + "/Main_logo.png".
                return BranchFolder + "/" + ConnectionManager.dbName + "_logo.png"; ;
            }
        }
        public static string HRFolder
        {

            get
            {
                // Unlike BranchFolder, this ends with a slash, so callers add file names directly
                // with no separator.
                return BranchFolder + "/HR/";
            }
        }
        public static string HR
        {

            get
            {
                return "HR";
            }
        }
        #endregion
        /// <summary>
        /// Only the exact culture "ar-EG" gives Arabic. Other Arabic cultures such as "ar-SA", and
        /// the invariant culture, fall through to English.
        /// </summary>
        public static Languages CurrentLanguage
        {
            get
            {
                // Compare the names case-insensitively.
                if (System.Globalization.CultureInfo.CurrentCulture.Name.ToLower() == "ar-eg")
                {
                    return Languages.Arabic;
                }
                else
                {
                    return Languages.English;
                }
            }
        }
        public static bool IsArabic
        {
            get
            {
                return CurrentLanguage == Languages.Arabic;
            }
        }
        public static string EmailFilesFolder
        {
            get
            {
                return BranchFolder + "/EmailFiles/";
            }
        }
        public static string CountryCode
        {
            get
            {

                return ConnectionManager.CountryCode;
            }
        }
        public static int BranchId
        {
            get
            {
                return ConnectionManager.BranchId;
            }
        }
    }
}
