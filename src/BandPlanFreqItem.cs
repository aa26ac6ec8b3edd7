/*
 * A frequency item whose text input is parsed as a decimal, converted with FrequencyLib.ToUInt32,
 * and accepted only when FrequencyLib.IsInRange approves the same text. The Accept0MHz flag comes
 * in through the second constructor.
 */
using System;

namespace BrareVio
{
    public class BandPlanFreqItem : FrequencyItem
    {
        public BandPlanFreqItem(SntlDB_Node owner)
            : base(owner)
        {
        }
        public BandPlanFreqItem(SntlDB_Node owner, bool bAccept0MHz)
            : base(owner, bAccept0MHz)
        {
        }
        /// <summary>Convert from formated string</summary>

        public override bool FromGui(string sz)
        {
            decimal d;
            if (Decimal.TryParse(sz, out d))
            {
                uint a = FrequencyLib.ToUInt32(d);
                // The range test runs on the original string sz, not on the converted value a.
                if (FrequencyLib.IsInRange(sz, this.Accept0MHz))
                {
                    // The value is written and the owner marked modified only on a real change. An
                    // unchanged valid entry still returns true.
                    if (this.Frequency != a)
                    {
                        this.Frequency = a;
                        owner.Modified = true;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>Check validation of data.</summary>
        /// <param name="data">Input Data</param>
        /// <returns>true if valid</returns>
        public override bool IsValidated(string data)
        {
            bool Result = FrequencyLib.IsInRange(data, this.Accept0MHz);
            if (Result == false) {
                // A failed check shows the invalid-frequency message as a side effect before
                // returning false.
                SentinelMessage.Show(SntlMsgId.InvalidFrequency);
            }
            return Result;
        }

    }
}
