/*
 * Declares contract renewal operations over int keys. It uses a dedicated search DTO, GetById
 * returns the save DTO, and renewals can be looked up per employee code.
 */
using System;
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IContractsRenewalAppService : ILogData
{
    ContractsRenewalSaveDto GetById(int id);

    IList<ContractsRenewalGridDto> GetAll();

    PagingResult<ContractsRenewalGridDto> GetAllSearch(ContractsRenewalSearchDto search);

    int Save(ContractsRenewalSaveDto model, int? id = null);

    int Remove(int id);

    /// <summary>
    /// Takes several renewal codes but only one ActionBy and one ActionDate.
    /// </summary>
    int SaveDocumentationDone(List<int> contractsRenewalCodes, int ActionBy, DateTime ActionDate);

    List<ContractsRenewalGridDto> GetContractsRenewalByEmployeeCode(int employeeCode);
}
