/*
 * Marks an amount as a deduction or an income; casting to int yields -1 or +1.
 */
namespace DAL.HR
{
    public enum EffectType
    {
        Deduction = -1, //خصم
        Income = 1 //استحقاق
    }
}
