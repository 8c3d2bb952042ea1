/*
 * Employee activity states as explicit integers; no member has value 2.
 */
namespace SharedKernel.HR;
public enum ActiveEmployee
{
    NotActive = 0,
    Active = 1,
    Resignation = 3,
}
