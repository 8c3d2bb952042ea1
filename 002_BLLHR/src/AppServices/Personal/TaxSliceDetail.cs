/*
 * Holds fixed tax tables built in code: seven rates, numbered 1 to 7, and six salary brackets,
 * each split into consecutive inclusive ranges with a starting slice number. Both properties
 * rebuild their lists from literals on each read and keep no shared state.
 * TaxSalarySlice.SliceAmount turns a range's bounds into its width, and treats a MaxValue of 0 as
 * having no ceiling.
 */
using System.Collections.Generic;
using System.Security.Principal;

namespace BLL.HR.AppServices.Personal
{
    public class TaxSliceDetail
    {
        /// <summary>
        /// Each read builds a new list, so a caller that edits or reorders the returned list
        /// changes nothing seen by the next read; the same holds for TaxSalaries.
        /// </summary>
        public List<TaxSliceRate> TaxSliceRates
        {
            get
            {
                List<TaxSliceRate> list =
                [
                    new TaxSliceRate
                    {
                        // Rates are fractions of one, so 0.10 is ten percent. Slice numbers run 1
                        // to 7 in rising rate order, and the first has a zero rate.
                        Rate = 0,
                        SliceNumber = 1
                    },
                    new TaxSliceRate
                    {
                        Rate = 0.10,
                        SliceNumber = 2
                    },
                    new TaxSliceRate
                    {
                        Rate = 0.15,
                        SliceNumber = 3
                    },
                    new TaxSliceRate
                    {
                        Rate = 0.20,
                        SliceNumber = 4
                    },
                    new TaxSliceRate
                    {
                        Rate = 0.225,
                        SliceNumber = 5
                    },
                    new TaxSliceRate
                    {
                        Rate = 0.25,
                        SliceNumber = 6
                    },
                    new TaxSliceRate
                    {
                        Rate = 0.275,
                        SliceNumber = 7
                    }
                ];
                return list;
            }
        }
        
        public List<TaxSalary> TaxSalaries
        {
            get
            {
                // Brackets are listed by rising MaxSalaryAmount, from 600000 up to 1200000. The
                // last bracket holds 0 there and in its final MaxValue, and SliceAmount reads a
                // MaxValue of 0 as unbounded.
                List<TaxSalary> list =
                [
                    new TaxSalary
                    {
                        // Each MinValue is the previous MaxValue plus one, and the slice widths
                        // add up to MaxSalaryAmount: 40000 + 15000 + 15000 + 130000 + 200000 +
                        // 200000 = 600000. The later brackets follow the same rule, for example
                        // 400000 + 800000 = 1200000.
                        MaxSalaryAmount = 600000,
                        StartTaxSliceRateSliceNumber = 1,
                        TaxSalarySlices =
                        [
                            new TaxSalarySlice { MinValue = 1, MaxValue = 40000 },
                            new TaxSalarySlice { MinValue = 40001, MaxValue = 55000 },
                            new TaxSalarySlice { MinValue = 55001, MaxValue = 70000 },
                            new TaxSalarySlice { MinValue = 70001, MaxValue = 200000 },
                            new TaxSalarySlice { MinValue = 200001, MaxValue = 400000 },
                            new TaxSalarySlice { MinValue = 400001, MaxValue = 600000 }
                        ]
                    },
                    new TaxSalary
                    {
                        MaxSalaryAmount = 700000,
                        StartTaxSliceRateSliceNumber = 2,
                        TaxSalarySlices =
                        [
                            new TaxSalarySlice { MinValue = 1, MaxValue = 55000 },
                            new TaxSalarySlice { MinValue = 55001, MaxValue = 70000 },
                            new TaxSalarySlice { MinValue = 70001, MaxValue = 200000 },
                            new TaxSalarySlice { MinValue = 200001, MaxValue = 400000 },
                            new TaxSalarySlice { MinValue = 400001, MaxValue = 700000 }
                        ]
                    },
                    new TaxSalary
                    {
                        MaxSalaryAmount = 800000,
                        StartTaxSliceRateSliceNumber = 3,
                        TaxSalarySlices =
                        [
                            new TaxSalarySlice { MinValue = 1, MaxValue = 70000 },
                            new TaxSalarySlice { MinValue = 70001, MaxValue = 200000 },
                            new TaxSalarySlice { MinValue = 200001, MaxValue = 400000 },
                            new TaxSalarySlice { MinValue = 400001, MaxValue = 800000 }
                        ]
                    },
                    new TaxSalary
                    {
                        MaxSalaryAmount = 900000,
                        StartTaxSliceRateSliceNumber = 4,
                        TaxSalarySlices =
                        [
                            new TaxSalarySlice { MinValue = 1, MaxValue = 200000 },
                            new TaxSalarySlice { MinValue = 200001, MaxValue = 400000 },
                            new TaxSalarySlice { MinValue = 400001, MaxValue = 900000 }
                        ]
                    },
                    new TaxSalary
                    {
                        MaxSalaryAmount = 1200000,
                        StartTaxSliceRateSliceNumber = 5,
                        TaxSalarySlices =
                        [
                            new TaxSalarySlice { MinValue = 1, MaxValue = 400000 },
                            new TaxSalarySlice { MinValue = 400001, MaxValue = 1200000 }
                        ]
                    },
                    new TaxSalary
                    {
                        MaxSalaryAmount = 0,
                        StartTaxSliceRateSliceNumber = 6,
                        TaxSalarySlices =
                        [
                            new TaxSalarySlice { MinValue = 1, MaxValue = 1200000 },
                            new TaxSalarySlice { MinValue = 1200001, MaxValue = 0 }
                        ]
                    }
                ];

                // In the first five brackets, StartTaxSliceRateSliceNumber plus the slice count
                // minus one gives 6; in the first bracket that is 1 + 6 - 1. In the last bracket
                // it gives 6 + 2 - 1 = 7, the highest SliceNumber in TaxSliceRates. Adding or
                // removing a slice changes that count.
                return list;
            }
        }
    }

    /// <summary>
    /// The SliceNumber values here, 1 to 7, cover every StartTaxSliceRateSliceNumber used by
    /// TaxSalaries, which runs from 1 to 6.
    /// </summary>
    public class TaxSliceRate
    {
        public int SliceNumber { get; set; }
        public double Rate { get; set; }
    }

    public class TaxSalary
    {
        public double MaxSalaryAmount { get; set; }
        public int StartTaxSliceRateSliceNumber { get; set; }
        /// <summary>
        /// The slices run in ascending order and start at 1, so the first slice always begins at
        /// the lowest amount.
        /// </summary>
        public List<TaxSalarySlice> TaxSalarySlices { get; set; }
    }

    /// <summary>
    /// Amounts are whole numbers stored as double, and adjacent slices share no value.
    /// </summary>
    public class TaxSalarySlice
    {
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        /// <summary>
        /// Both bounds are inclusive, hence the +1: MinValue 40001 and MaxValue 55000 give a width
        /// of 15000, and 1 to 40000 gives 40000. MaxValue 0 is the last range, which has no ceiling.
        /// </summary>
        public double SliceAmount => MaxValue == 0 ? double.PositiveInfinity : MaxValue - MinValue + 1;
    }
}
