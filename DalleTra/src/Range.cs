/*
 * An optional lower and upper bound over a value type; either end may be null to leave that side
 * open, and the constructor stores both as given without checking their order.
 */
using System;

namespace DalleTra
{
    public struct Range<T> where T:struct
    {
        public Range( Nullable<T> minumum, Nullable<T> maximum )
        {
            _minimum = minumum;
            _maximum = maximum;
        }

        private Nullable<T> _minimum;
        private Nullable<T> _maximum;

        public Nullable<T> Minimum 
        {
            get { return _minimum; }
        }

        public Nullable<T> Maximum
        {
            get { return _maximum; }
        }

        public override string ToString()
        {
            // A null bound prints as empty text, so Range<int>(1, null) gives "[1 - ]".
            return String.Format( "[{0} - {1}]", Minimum, Maximum );
        }
    }
}
