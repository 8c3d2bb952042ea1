/*
 * Finds employee photo locations and copies uploaded photos into the branch data-center folder. It
 * also runs Dapper queries on the branch or payroll connection for employee privilege lists, HR
 * status rows, document rows and the Hijri display switch. Photo paths are built from
 * AppConfiguration's physical path and publish URL plus
 * ConnectionManager.Branch.DCenterFolderName, so SaveUserImage writes into the same EmployeesImage
 * folder that GetImagePathUser checks. Both privilege queries run a second query after the list
 * query and append the user's own employee code from SecurityUser. No method keeps state between
 * calls; values come from configuration or the database at call time.
 */
using Models.HR;
using SharedKernel.BLL;
using SharedKernel.Global.Entities;
using DALTATO.Dapper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DAL.HR.ApplicationContext;
using DAL.HR.Entities;
using SharedKernel.Global.Helper;
using SharedKernel.Global;
using DAL.HR;

namespace BLL.HR
{
    public class HRCommonFunctions
    {
        public static string GetImagePathUser(string employeeCode, string employeeGuide, bool? gender, out string imagePath)
        {
            // The guide takes priority as the folder name, and the employee code is used only when
            // the guide is null or empty, so a photo saved under a guide is not found by code.
            string imgName = (string.IsNullOrEmpty(employeeGuide) ? employeeCode?.ToString() : employeeGuide);
            imagePath = string.Empty;
            try
            {
                var localStorageManagement = new LocalStorageManagement();
                string phyPath = DAL.HR.ApplicationContext.AppConfiguration.ErpPhysicalPath;
                // With no publish URL, both the return value and imagePath stay empty and no
                // gender default is chosen.
                if (DAL.HR.ApplicationContext.AppConfiguration.ErpPublishURL == null)
                    return string.Empty;
                // A slash is added only when missing, so a URL that already ends in "/" is not
                // doubled before "_DC/".
                string publishUrl = DAL.HR.ApplicationContext.AppConfiguration.ErpPublishURL.EndsWith('/')
                    ? DAL.HR.ApplicationContext.AppConfiguration.ErpPublishURL : DAL.HR.ApplicationContext.AppConfiguration.ErpPublishURL + "/";
                // The relative path begins with a backslash because it is joined to the physical
                // path by plain string concatenation below, not by Path.Combine.
                string pathRelative = $@"\_DC\{DAL.HR.ApplicationContext.ConnectionManager.Branch.DCenterFolderName}\EmployeesImage\{imgName}\0.Png";
                imagePath = Path.Combine(pathRelative);
                string imageUrl = $@"{publishUrl}_DC/{DAL.HR.ApplicationContext.ConnectionManager.Branch.DCenterFolderName}/EmployeesImage/{imgName}/0.png";

                // Check if image exists and return URL if exists
                if (System.IO.File.Exists(phyPath + imagePath))
                {
                    // On a hit the public URL is returned and imagePath keeps the relative disk
                    // path.
                    return imageUrl;
                }

                // Return default image based on gender if not found
                imagePath = gender == null ? "/Content/anymnousImage.png" : (!gender.Value ? "/Content/WomanEmployee.png" : "/Content/ManEmployee.png");

                // On a miss the return is empty and imagePath carries the default image: null
                // gender gives the anonymous image, false the woman image, true the man image.
                return string.Empty;
            }
            catch (Exception)
            {
                // Any exception also returns empty; imagePath then holds whatever was last
                // assigned, either empty or the relative disk path.
                return string.Empty;
            }
        }

        public void SaveUserImage(string userImagePath, string employeeGuide)
        {
            // Returns silently when either input is missing; no folder is created.
            if (string.IsNullOrEmpty(userImagePath) || string.IsNullOrEmpty(employeeGuide))
                return;

            try
            {
                var basePath = DAL.HR.ApplicationContext.AppConfiguration.ErpPhysicalPath;

                var folderPath = Path.Combine(basePath, "_DC", DAL.HR.ApplicationContext.ConnectionManager.Branch.DCenterFolderName,
                    "EmployeesImage", employeeGuide);

                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }

                // Leading slashes are trimmed because Path.Combine drops basePath when the second
                // part is rooted, which would read the source from the drive root.
                var sourceFilePath = Path.Combine(basePath, userImagePath.TrimStart('\\', '/'));
                if (!File.Exists(sourceFilePath))
                    return;

                var fileByte = File.ReadAllBytes(sourceFilePath);

                var targetPath1 = Path.Combine(folderPath, "0.png");
                var targetPath2 = Path.Combine(folderPath, "1.png");

                // Save both "0.png" and "1.png"
                if (File.Exists(targetPath1))
                    File.Delete(targetPath1);
                // The same bytes go to both 0.png and 1.png, each replacing any existing file; I/O
                // errors are swallowed by the catch, so the caller gets no sign of failure.
                File.WriteAllBytes(targetPath1, fileByte);

                if (File.Exists(targetPath2))
                    File.Delete(targetPath2);
                File.WriteAllBytes(targetPath2, fileByte);
            }
            catch (Exception)
            {
                // Ignored
            }
        }

        /// <summary>
        /// Returns the employee codes linked to the security user, plus the user's own employee
        /// code when SecurityUser has a non-null one; that code can then appear twice, and an
        /// unknown user gives an empty list.
        /// </summary>
        public List<int> GetEmployeeCodePrivilege(int securityUserCode)
        {
            var parameters = new Dictionary<string, object>
            {
                { "@SecurityUserCode", securityUserCode }
            };
            var employeeCodes = DapperDataLayer
                .Query<int>(ConnectionManager.BranchConnectionString,
                    "select EmployeeCode from SecurityUserEmployee where SecurityUserCode=@SecurityUserCode", parameters)
                .ToList();
            int? manager = DapperDataLayer.Query<int?>(ConnectionManager.BranchConnectionString,
                    "select EmployeeCode from SecurityUser where SecurityUserCode=@SecurityUserCode", parameters)
                .FirstOrDefault();
            if (manager != null)
                employeeCodes.Add((int)manager);
            return employeeCodes;
        }
        public static List<int> GetActiveEmployeeByUserPrivilege(int securityUserCode, bool isActive = true, bool isFullOption = false)
        {
            StringBuilder str = new StringBuilder();
            // With isActive false, the Egypt branch selects rows whose Active is not 1, and other
            // countries select statuses with HRActive = 0.
            var conditionActive = isActive ? "emp.Active = 1" : "emp.Active != 1";
            var resultActive = isActive ? 1 : 0;
            str.AppendLine(" SELECT DISTINCT emp.EmployeeCode");
            str.AppendLine(" FROM SecurityUserEmployee sue");
            str.AppendLine(" INNER JOIN Employees emp ON emp.EmployeeCode = sue.EmployeeCode");
            str.AppendLine(" WHERE sue.SecurityUserCode = @SecurityUserCode");
            // The country code chooses the activity test: "EG" checks Employees.Active directly,
            // and any other value goes through the HRActive flag of the HRStatus table.
            if (AppConfiguration.CountryCode == "EG")
                str.AppendLine($" AND {conditionActive}");
            else
                str.AppendLine($" AND emp.HRStatusCode IN (SELECT HRStatusCode FROM HRStatus WHERE HRActive = {resultActive})");
            // isFullOption keeps only the links marked FullOption = 1.
            if (isFullOption)
                str.AppendLine(" AND sue.FullOption = 1");
            var parameters = new Dictionary<string, object>
            {
                { "@SecurityUserCode", securityUserCode }
            };

            var employeeCodes = DapperDataLayer.Query<int>(ConnectionManager.BranchConnectionString, str.ToString(), parameters).ToList();
            // The user's own employee code is added after the filtered query, so it is included
            // even when that employee fails the active or FullOption test, and DISTINCT does not
            // remove it if it is already present.
            int? manager = DapperDataLayer.Query<int?>(ConnectionManager.BranchConnectionString,
                    "select EmployeeCode from SecurityUser where SecurityUserCode=@SecurityUserCode", parameters)
                .FirstOrDefault();
            if (manager != null)
                employeeCodes.Add((int)manager);
            return employeeCodes;
        }
        public static List<HRStatus> GetHRStatus(int hRActive = 1)
        {
            var parameters = new Dictionary<string, object>
            {
                { "@HRActive", hRActive }
            };
            // hRActive defaults to 1, and rows come back ordered by HRStatusCode.
            return DapperDataLayer.Query<HRStatus>(ConnectionManager.BranchConnectionString, "SELECT * FROM HRStatus WHERE HRActive = @HRActive ORDER BY HRStatusCode", parameters).ToList();
        }

        public List<LocalDocumentAndCertification> GetExpirationDurationDocument(int docCode)
        {
            var parameters = new Dictionary<string, object>
            {
                { "@DocCode", docCode }
            };
            // Reads from the payroll connection, while the other queries here use the branch
            // connection.
            return DapperDataLayer.Query<LocalDocumentAndCertification>(ConnectionManager.PayrollConnectionString,
                "SELECT * FROM LocalDocumentAndCertification WHERE DocCode = @DocCode", parameters).ToList();
        }
        public static string FormatDate(DateTime? gregorian, string hijri)
        {
          // The WFShowHijriDate setting is read on every call; a missing row yields false, so only
          // the Gregorian part is shown.
          var isHijriDate=  DapperDataLayer.Query<bool>(
                DAL.HR.ApplicationContext.ConnectionManager.BranchConnectionString,
                "select ConfigValue from ConfigParameter  where ConfigKey='WFShowHijriDate'")
            .FirstOrDefault();
            // The output is the date as yyyy-MM-dd. When the setting is on, it adds " - " and then
            // the given Hijri text, or DateUtilities.ConvertDateToHijri of the same date if that
            // text is empty. A null gregorian returns empty even when hijri is supplied.
            return gregorian.HasValue
                ? $"{gregorian.Value.ToString("yyyy-MM-dd")}{(isHijriDate ? $" - {(string.IsNullOrEmpty(hijri) ? DateUtilities.ConvertDateToHijri(gregorian.Value) : hijri)}" : "")}"
                : "";
        }
    }
}
