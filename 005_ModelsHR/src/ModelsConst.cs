namespace Models.HR;

/// <summary>
/// Parts of permission codes: screen + control type + navigation control gives the code of
/// DAL.HR.HRPrivileges (e.g. Faculty + Page + Add = FacultyAdd, 4140). Search uses the View code.
/// A nested type cannot declare a member of its own name, so each screen's code sits in a base
/// class.
/// </summary>
public static class ModelsConst
{
    public class FacultyCode { public const int Faculty = 4139; }
    public class Faculty : FacultyCode { }

    public class FineSpecializationCode { public const int FineSpecialization = 4183; }
    public class FineSpecialization : FineSpecializationCode { }

    public class PensionCode { public const int Pension = 25045; }
    public class Pension : PensionCode { }

    public class TaxSheetCode { public const int TaxSheet = 25051; }
    public class TaxSheet : TaxSheetCode { }

    public static class SSTUIControlsTypes
    {
        public const int Page = 0;
    }

    public static class DALTATONavigationControls
    {
        public const int Search = 0;
        public const int View = 0;
        public const int Add = 1;
        public const int Edit = 2;
        public const int Delete = 3;
    }
}
