/*
 * Holds a resistor value together with its step index in a chosen series and keeps the two
 * consistent. Setting Value or SeriesType snaps the value to the nearest step through
 * RSeries.GetBestIndexForValue. Setting currentStep, AddStep and SubtractStep move the index,
 * clamped to the series range, and then read the value back from the table.
 */
namespace MireRia
{
    //-----------------------------------------------------------------------------------------------------
    public class RValue
    {
        private uint _value;
        private uint _valueIndex;
        private RSeries.RStep _seriesType;
        //-------------------------------------------------------------------------------------------------
        public RValue()
        {
            // With Ohm steps the value 0 snaps to index 0, so a new instance holds 1.
            SeriesType = RSeries.RStep.Ohm;
            Value = 0;
        }
        //-------------------------------------------------------------------------------------------------
        public RSeries.RStep SeriesType
        {
            get { return _seriesType; }
            set
            {
                _seriesType = value;
                // Switching series re-snaps the current value: 1234 becomes 1200 at index 25 when
                // changing to E12.
                ClampValueToSeries(); //description see below
            }
        }
        //
        public uint Value 
        {
            get { return _value; }
            set
            {
                _value = value;
                ClampValueToSeries(); //also set the closest value index for the selected stepping
            }
        }
        //
        public uint currentStep 
        {   get { return _valueIndex; }
            set
            {
                _valueIndex = value;
                // Indices past the end are clamped to the last index before the value is looked
                // up.
                if (_valueIndex >= RSeries.GetMaxIndex(_seriesType))
                    _valueIndex = RSeries.GetMaxIndex(_seriesType);
                _value = RSeries.GetSeriesValue(_seriesType, _valueIndex);
            }
        }
        //-------------------------------------------------------------------------------------------------
        //'brute force' recursion-safe setting of the closest series index if we have a dissimilarity between
        //the new value and the old-but-closest index
        private void ClampValueToSeries() 
        { 
            // The index is recomputed from the value, and the value is then replaced by that
            // step's exact table value.
            _valueIndex = RSeries.GetBestIndexForValue(_seriesType, _value);
            _value = RSeries.GetSeriesValue(_seriesType, _valueIndex);
        }
        //
        public void AddStep(uint count)
        {
            _valueIndex += count;
            // Adding steps stops at the series' top index.
            if (_valueIndex > RSeries.GetMaxIndex(_seriesType))
                _valueIndex = RSeries.GetMaxIndex(_seriesType);
            _value = RSeries.GetSeriesValue(_seriesType, _valueIndex);
        }
        //
        public void SubtractStep(uint count)
        {
            // Subtracting more steps than the current index stops at index 0 instead of going
            // below zero.
            if (count > _valueIndex)
                _valueIndex = 0;
            else
                _valueIndex -= count;
            _value = RSeries.GetSeriesValue(_seriesType, _valueIndex);
        }
    }
}
