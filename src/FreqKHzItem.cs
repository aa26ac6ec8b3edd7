using System;

namespace BrareVio
{
    public class FreqKHzItem : FrequencyItem
    {
        /// <summary>Private instance variables</summary>
        protected uint min = 5000; // 5000kHz
        protected uint max = 100000;// 100000kHz

        /// <summary>Constructor</summary>
        public FreqKHzItem(SntlDB_Node owner)
            : base(owner)
        {
        }

        public uint Min { get { return min; } set { min = value; } }

        public uint Max { get { return max; } set { max = value; } }

        public override string ToString()
        {
            uint b0 = Frequency / 1000;
            uint b1 = Frequency % 1000;

            return String.Format("{0:D}.{1:D3}", b0, b1);
        }
        /// <summary>Convert from formated string</summary>

        public override bool FromGui(string sz)
        {
            decimal decFreq;
            
            if (Decimal.TryParse(sz, out decFreq))
            {
                if (0 <= decFreq && decFreq < 4000000)
                {
                    uint uiFreq = (uint)(decFreq * 1000);
                    if (this.min <= uiFreq && uiFreq <= this.max)
                    {
                        if (this.Frequency != uiFreq)
                        {
                            this.Frequency = uiFreq;
                            owner.Modified = true;
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>Check validation of data.</summary>
        /// <param name="sz">Input Data</param>
        /// <returns>true if valid</returns>
        public override bool IsValidated(string sz)
        {
			decimal decFreq;

			if (Decimal.TryParse(sz, out decFreq))
			{
				if (0 <= decFreq && decFreq < 4000000)
				{
					uint uiFreq = (uint)(decFreq * 1000);
					if (this.min <= uiFreq && uiFreq <= this.max)
					{
						return true;
					}
				}
			}
			SentinelMessage.Show(SntlMsgId.InvalidFrequency);
			return false;
		}
    }

    static class GeoLocaion
    {
        /// <summary>Calculates geodetic distance between two points specified by latitude/longitude</summary>
        /// <param name="lat1">First point Latitude</param>
        /// <param name="lon1">First pointLongitude</param>
        /// <param name="lat2">Second point Latitude</param>
        /// <param name="lon2">Second pointLongitude</param>
        /// <returns>the geodetic distance in miles between the two points.</returns>
        static internal double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double EarthRadius = 6371; // Earth radius (km)
            double dLat = (lat2 - lat1) * (Math.PI / 180d);
            double dLon = (lon2 - lon1) * (Math.PI / 180d);
            lat1 = lat1 * (Math.PI / 180d);
            lat2 = lat2 * (Math.PI / 180d);

            double a0 = (Math.Sin(dLat / 2d) * Math.Sin(dLat / 2d) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2));
            double a1 = 2d * Math.Atan2(Math.Sqrt(a0), Math.Sqrt(1d - a0));

            double a2 = (EarthRadius * a1) / 1.609344; // to Miles
            return a2;
        }

		/// <summary>Calculates the distance for decimal coordinates</summary>
		/// <param name="lat1">First point Latitude</param>
		/// <param name="lon1">First pointLongitude</param>
		/// <param name="lat2">Second point Latitude</param>
		/// <param name="lon2">Second pointLongitude</param>
		static internal double Distance(decimal lat1, decimal lon1, decimal lat2, decimal lon2)
        {
            return Distance((double)lat1, (double)lon1, (double)lat2, (double)lon2);
        }

		/// <summary>Is validated data?</summary>
		/// <param name="lat1">System latitude</param>
		/// <param name="lon1">System longitude</param>
		/// <param name="range">Range distance</param>
		public static bool IsValidated(decimal lat1, decimal lon1, decimal range)
		{
			lat1 = Math.Abs(lat1);
			lon1 = Math.Abs(lon1);
			range = Math.Abs(range);

			if (lat1 < (decimal)0.0001 && lon1 < (decimal)0.0001)
			{
				return false;
			}
			if (lat1 > (decimal)90.0)
			{
				return false;
			}
			if (lon1 > (decimal)180.0)
			{
				return false;
			}

			return true;
		}
	}
}
