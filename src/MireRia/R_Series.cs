/*
 * Maps resistor values to step indices in the E12, E24, E48 and E96 series and in plain one-ohm
 * steps. The static constructor expands each base series over several decades into a sorted table,
 * and the table's last entry is 1000000. GetSeriesValue turns an index into a value, GetMaxIndex
 * gives the last valid index, and GetBestIndexForValue snaps any value to the nearest table entry.
 * Ohm has no table and is computed as index plus one.
 */
using System;
using System.Collections.Generic;

namespace MireRia
{
    //-----------------------------------------------------------------------------------------------------
    public static class RSeries
    {
        /// <summary>
        /// Ohm selects one-ohm steps without a table; the other members pick a generated series
        /// table.
        /// </summary>
        public enum RStep
        {
            Ohm = 0,
            E12 = 1,
            E24 = 2,
            E48 = 3,
            E96 = 4,
        }
        //-------------------------------------------------------------------------------------------------
        private static readonly Dictionary<RStep, uint[]> _seriesValues = new Dictionary<RStep, uint[]>
        {
            {RStep.E12, null}, {RStep.E24, null}, {RStep.E48, null}, {RStep.E96, null}
        };
        /// <summary>
        /// Number of base values per decade in each series.
        /// </summary>
        private static readonly Dictionary<RStep, uint> _dekadeIndices = new Dictionary<RStep, uint>
        {
            {RStep.E12, 12 }, {RStep.E24, 24}, {RStep.E48, 48}, {RStep.E96, 96},
        };
        /// <summary>
        /// Number of decades to generate, starting at a factor of 1: E12 goes from 10 to 820000,
        /// and E48 from 100 to 953000.
        /// </summary>
        private static readonly Dictionary<RStep, uint> _dekadesCount = new Dictionary<RStep, uint>
        {
            {RStep.E12, 5}, {RStep.E24, 5}, {RStep.E48, 4}, {RStep.E96, 4}
        };
        //IEC-Series default value lists
        private static readonly Dictionary<RStep, uint[]> _baseSeriesValues = new Dictionary<RStep, uint[]>
        {
            { RStep.E12, new uint[] {10, 12, 15, 18, 22, 27, 33, 39, 47, 56, 68, 82 }},
            //
            {RStep.E24, new uint[] {10, 11, 12, 13, 15, 16, 18, 20, 22, 24, 27, 30,
                33, 36, 39, 43, 47, 51, 56, 62, 68, 75, 82, 91} },
            //
            {RStep.E48, new uint[] { 100, 105, 110, 115, 121, 127, 133, 140, 147, 154, 162, 169, 178, 187,
                196, 205, 215, 226, 237, 249, 261, 274, 287, 301, 316, 332, 348, 365,
                383, 402, 422, 442, 464, 487, 511, 536, 562, 590, 619, 649, 681, 715,
                750, 787, 825, 866, 909, 953 }},
            //
            {RStep.E96, new uint[] {
                100, 102, 105, 107, 110, 113, 115, 118, 121, 124, 127, 130, 133, 137, 140, 143, 147, 150, 154, 158, 
                162, 165, 169, 174, 178, 182, 187, 191, 196, 200, 205, 210, 215, 221, 226, 232, 237, 243, 249, 255,
                261, 267, 274, 280, 287, 294, 301, 309, 316, 324, 332, 340, 348, 357, 365, 374, 383, 392, 402, 412,
                422, 432, 442, 453, 464, 475, 487, 499, 511, 523, 536, 549, 562, 576, 590, 604, 619, 634, 649, 665,
                681, 698, 715, 732, 750, 768, 787, 806, 825, 845, 866, 887, 909, 931, 953, 976 }}
        };
        /// <summary>
        /// Together with ValMax this is the range for Ohm steps, where index 0 is 1 and index
        /// 999999 is 1000000.
        /// </summary>
        private static readonly uint ValMin = 1;
        private static readonly uint ValMax = 1000000;
        //-------------------------------------------------------------------------------------------------
        static RSeries()
        {
            //create all possible value steps for each available series
            foreach (RStep stepVal in Enum.GetValues(typeof(RStep)))
                CreateSeriesValues(stepVal);
        }
        //-------------------------------------------------------------------------------------------------
        private static void CreateSeriesValues(RStep SeriesType)
        {
            if (SeriesType == RStep.Ohm)
                return;
            // The table has one slot per base value per decade plus one for ValMax, so E12 has 5 *
            // 12 + 1 = 61 entries and E48 has 4 * 48 + 1 = 193.
            _seriesValues[SeriesType] = new uint[_dekadesCount[SeriesType] * _dekadeIndices[SeriesType] + 1];
            uint currentDekade = 1;
            for (uint dekadeIndex = 0; dekadeIndex < _dekadesCount[SeriesType]; dekadeIndex++)
            {
                for (uint i = 0; i < _dekadeIndices[SeriesType]; i++)
                {
                    // Decades are laid out one after another, so the E12 value 1200 lands at index
                    // 2 * 12 + 1 = 25.
                    uint currentIndex = dekadeIndex * _dekadeIndices[SeriesType] + i;
                    _seriesValues[SeriesType][currentIndex] = _baseSeriesValues[SeriesType][i] * currentDekade;
                }
                currentDekade *= 10;
            }
            // The last slot holds ValMax, which lies above the highest generated decade and
            // completes the ascending table.
            _seriesValues[SeriesType][_seriesValues[SeriesType].Length - 1] = ValMax;
        }
        //-------------------------------------------------------------------------------------------------
        public static uint GetSeriesValue(RStep SeriesType, uint ValueIndex)
        {
            // Ohm indices map to index plus one, capped at ValMax.
            if (SeriesType == RStep.Ohm)
            {
                uint val = ValueIndex + 1;
                if (val > ValMax)
                    val = ValMax;
                return val;
            }
            //
            if (ValueIndex >= _seriesValues[SeriesType].Length)
                ValueIndex = (uint)(_seriesValues[SeriesType].Length - 1);
            // Out-of-range indices were already clamped to the last entry, so any index returns a
            // value.
            return _seriesValues[SeriesType][ValueIndex];
        }
        //-------------------------------------------------------------------------------------------------
        public static uint GetMaxIndex(RStep SeriesType)
        {
            // In Ohm mode index 999999 corresponds to 1000000.
            if (SeriesType == RStep.Ohm)
                return ValMax - 1;
            return (uint)(_seriesValues[SeriesType].Length - 1);
        }
        //-------------------------------------------------------------------------------------------------
        public static uint GetBestIndexForValue(RStep SeriesType, uint Value)
        {
            // Values below 1 go to index 0 and values above 1000000 go to the top index.
            if (SeriesType == RStep.Ohm)
            {
                if (Value < ValMin) 
                    return 0;
                if (Value > ValMax)
                    return ValMax - 1;
                return Value - 1;
            }
            //
            int closestIndexLessThan = Array.FindLastIndex(_seriesValues[SeriesType], val => val <= Value);
            //if we haven't found any step lower than our value, choose step 0
            if (closestIndexLessThan == -1)
                return 0;
            //if the last step wasn't lower but exactly our value, return it
            if (_seriesValues[SeriesType][closestIndexLessThan] == Value)
                return (uint)closestIndexLessThan;
            //we haven't found the exact value, so first calc how far we're away from the step we've found
            uint distToStepBelow = Value - _seriesValues[SeriesType][closestIndexLessThan];
            //and now find the next-higher step
            int closestIndexGreaterThan = Array.FindIndex(_seriesValues[SeriesType], val => val >= Value);
            //if none have been found, we're maximum
            if (closestIndexGreaterThan == -1)
                return GetMaxIndex(SeriesType);
            if (_seriesValues[SeriesType][closestIndexLessThan] == closestIndexGreaterThan)
                return (uint)closestIndexGreaterThan;
            //...else if the step below is closer than the step above, select it and vice-versa
            if (_seriesValues[SeriesType][closestIndexGreaterThan] - Value > distToStepBelow)
                return (uint)closestIndexLessThan;
            // When both neighbours are equally far away, the upper one wins: 11 in E12 gives index
            // 1 (12), while 95 gives index 12 (100) because 5 is less than 13.
            return (uint)closestIndexGreaterThan;
        }
    }
}
