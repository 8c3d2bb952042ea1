/*
 * Full band record plus an audit object and an IsAdd flag for saving.
 */
using SharedKernel.Global.Dto;

namespace Models.HR;

public class BasisSaveDto : BasisDto
{
    public virtual CreateModifyDto Audit { get; set; }
    public bool IsAdd { get; set; }
}
