/*
 * Shared numeric limits for string lengths and other sizes, plus one boolean default, exposed as
 * static read-only properties. Each getter returns a fixed literal, so the values never change at
 * runtime.
 */
namespace SharedKernel.HR
{
    public static class PropertiesLengthFields
    {
        /// <summary>
        /// These are properties, not const fields, so they cannot be used as attribute arguments
        /// such as a MaxLength attribute; they only work in code that runs at runtime.
        /// </summary>
        public static int NameMaxLength => 150;

        public static int Arabic_NameMaxLength => 150;

        public static int NameMaxLength250 => 250;

        public static int Arabic_NameMaxLength250 => 250;

        public static int NameMaxLength500 => 500;

        public static int Arabic_NameMaxLength500 => 500;

        public static int NameMaxLength1000 => 1000;

        public static int Arabic_NameMaxLength1000 => 1000;

        public static int NameMaxLength1500 => 1500;

        public static int Arabic_NameMaxLength1500 => 1500;

        /// <summary>
        /// Has the same value as NameMaxLength1000 but is declared on its own, so changing one does
        /// not change the other.
        /// </summary>
        public static int MaxLength1000 => 1000;

        public static int HijriDateNameMaxLength10 => 10;

        public static int TitleMaxLength50 => 50;

        public static int TitleMaxLength => 150;

        public static int TitleMaxLength250 => 250;

        /// <summary>
        /// Each _N_ property returns the number in its name; for example, _255_ returns 255.
        /// </summary>
        public static int _1_ { get => 1; }

        public static int _2_ { get => 2; }

        public static int _3_ { get => 3; }

        public static int _5_ { get => 5; }

        public static int _6_ { get => 6; }

        public static int _10_ { get => 10; }

        public static int _15_ { get => 15; }

        public static int _20_ { get => 20; }

        public static int _25_ { get => 25; }

        public static int _30_ { get => 30; }

        public static int _40_ { get => 40; }

        public static int _50_ { get => 50; }

        public static int _60_ { get => 60; }

        public static int _100_ { get => 100; }

        public static int _150_ { get => 150; }

        public static int _200_ { get => 200; }

        public static int _250_ { get => 250; }

        public static int _255_ { get => 255; }

        public static int _500_ { get => 500; }

        public static int _1000_ { get => 1000; }

        /// <summary>
        /// The only boolean here; every access returns false.
        /// </summary>
        public static bool ClosedDeafultValue { get => false; }
    }
}
