/*
 * Defines fixed integer codes for pricing rule criterion types. They are grouped as required
 * criteria, optional qualifying criteria and optional result criteria, plus one qualifying and one
 * result season package type. Because the values are const, referencing assemblies copy them in at
 * compile time and must be rebuilt if a value changes. The sequence leaves 1, 6, 10, 19, 28 and 30
 * unused.
 */
using System;

namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// These are the system codes used by Ralnetor rules engine
    /// </summary>
    public static class PricingRuleCriterionTypeConstants
    {
        // Required Criteria
        public const int OrderAppeal = 2;
        public const int OrderSource = 3;
        public const int ConstituentConstituency = 4;
        public const int ConstituentAttribute = 5;
        /// <summary>
        /// No constant uses 6, so the required codes jump from 5 to 7.
        /// </summary>
        public const int ConstituentRanking = 7;
        public const int ConstituentList = 8;
        public const int PromotedAppealSource = 9;

        // Optional Qualifying Criteria
        public const int QualifyingPerformance = 11;
        public const int QualifyingProdSeason = 12;
        public const int QualifyingPackage = 13;
        public const int QualifyingZone = 14;
        /// <summary>
        /// Price type and seat count each get two qualifying codes, suffixed 1 and 2, while the
        /// result group has one code for each.
        /// </summary>
        public const int QualifyingPriceType1 = 15;
        public const int QualifyingPriceType2 = 16;
        public const int QualifyingSeatCount1 = 17;
        public const int QualifyingSeatCount2 = 18;

        // Optional Result Criteria
        public const int ResultPerformance = 20;
        public const int ResultProdSeason = 21;
        public const int ResultPackage = 22;
        public const int ResultZone = 23;
        public const int ResultPriceType = 24;
        public const int ResultSeatCount = 25;
        public const int ResultMaxSeats = 26;
        /// <summary>
        /// Sits in the result group as code 27, directly after ResultMaxSeats.
        /// </summary>
        public const int ApplyToLowestCommonNumberOfSeats = 27;

        // Qualifying Season Package Type
        public const int QualifyingSeasonPackageType = 29;

        // Result Season Package Type
        public const int ResultSeasonPackageType = 31;
    }
}
