/*
 * Declares document type operations whose key types differ: GetById takes a byte while Save and
 * Remove take an int, so ids may need converting between them.
 */
using System.Collections.Generic;
using BLL.HR._IAppServices;
using Models.HR;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.HR._IAppServices;

public interface IDocumentsTypesAppService : ILogData
{
    DocumentsTypesListDto GetById(byte id);

    IList<DocumentsTypesGridDto> GetAll();

    PagingResult<DocumentsTypesGridDto> GetAllSearch(QuickSearchDto search);

    IList<DocumentsTypesListDto> GetList();

    int Save(DocumentsTypesDto model, int? id = null);

    int Remove(int id);

    string GetNextSerial();
}
