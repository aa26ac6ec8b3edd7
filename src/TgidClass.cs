/*
 * Holds a talkgroup ID and converts it to and from text according to the trunking system type of
 * the owner's parent system. Each instance keeps a numeric ID, a partial level, an individual-call
 * flag and an optional raw Type I ID string used by Motorola. ToString and TryParse read the
 * system type from owner.ParentSystem and dispatch to a per-system formatter or parser. The
 * fixed-format flag picks set defaults instead of the user's choices from Database or the system's
 * NXDN setting. Parsers write the fields only when input is accepted, so a rejected entry keeps
 * the previous ID.
 */
using System;
using System.Collections.Generic;

namespace BrareVio
{
    public class TgidClass
    {
        /// <summary>Private instance variables</summary>
        int tgDec;
        /// <summary>
        /// A value of 0 means a full ID. EDACS uses 1 and 2 for IDs with only the first field or
        /// the first two fields, and LTR uses 1 for an ID without its third field.
        /// </summary>
        int tgPartial;
        bool tgICall;
        /// <summary>
        /// Holds a Motorola ID entered in dashed form, kept verbatim. When set, it replaces the
        /// numeric Motorola output.
        /// </summary>
        string TypeI_Id;
        HpDB_Node owner;

        /// <summary>Constructor</summary>
        public TgidClass(HpDB_Node owner)
        {
            this.owner = owner;
            tgDec = 0;
            tgPartial = 0;
            tgICall = false;
            TypeI_Id = null;
        }

        /// <summary>Property for value</summary>
        public int Value
        {
            get { return tgDec; }
            set { tgDec = value; }
        }

        /// <summary>Property for partial</summary>
        public int Partial
        {
            get { return tgPartial; }
            set { tgPartial = value; }
        }

        /// <summary>Property for icall</summary>
        public bool I_Call
        {
            get { return tgICall; }
            set { tgICall = value; }
        }

        /// <summary>Property for TypeI_Id</summary>
        public string MotTypeI_Id
        {
            get { return TypeI_Id; }
            set { TypeI_Id = value; }
        }

        /// <summary>Convert to string</summary>
        public string ToString(bool bFixFormat)
        {
            // The system type, and for non-fixed output the NXDN format, both come from the
            // owner's parent system.
            hpdbSystem sys = owner.ParentSystem as hpdbSystem;

            // Convert to string
            string a = null;
            MotTgidFormat mformat = MotTgidFormat.Decimal;
            EdcTgidFormat eformat = EdcTgidFormat.Afs;
            NxdnTgidFormat nformat = NxdnTgidFormat.NEXEDGE;
            // Fixed format uses decimal Motorola, AFS EDACS and NEXEDGE NXDN. Otherwise the user's
            // choices from Database and the system's NXDN setting apply.
            if (bFixFormat == false)
            {
                mformat = Database.MotTgidFormat;
                eformat = Database.EdcTgidFormat;
                nformat = sys.NxdnTgidType.format;
            }
            switch( sys.SystemType.SystemType )
            {
                case SystemTypes.Motorola: a = ToString_Motorola(mformat); break;
                case SystemTypes.P25Standard: a = ToString_P25(mformat); break;
                case SystemTypes.P25X2_TDMA: a = ToString_P25(mformat); break;
                case SystemTypes.P25OneFrequency: a = ToString_P25(mformat); break;
                case SystemTypes.MotoTrbo: a = ToString_P25(mformat); break;
                // DMR one-frequency systems print in decimal whatever format is chosen.
                case SystemTypes.DmrOneFrequency: a = ToString_P25(MotTgidFormat.Decimal); break;

                case SystemTypes.Edacs: a = ToString_Edacs(eformat); break;
                case SystemTypes.Ltr: a = ToString_Ltr(); break;

                case SystemTypes.NxdnTrunk: a = ToString_Nxdn(nformat); break;
                case SystemTypes.NxdnOneFrequency: a = ToString_Nxdn(NxdnTgidFormat.NEXEDGE); break;
            }

            // A system type not listed in the switch leaves a as null.
            return a;

        }

        /// <summary>
        /// P25 and DMR-family IDs print the stored value unchanged in either number form.
        /// </summary>
        private string ToString_P25(MotTgidFormat format)
        {
            string a;
            if (format == MotTgidFormat.Decimal)
            {
                a = tgDec.ToString();
            }
            else
            {
                // Hex output uses upper-case digits with an "h" suffix, so 4660 becomes "1234h".
                a = tgDec.ToString("X") + "h";
            }
            // The "i" prefix marks an individual call and is added after either number form.
            if (this.I_Call) { a = "i" + a; }
            return a;
        }

        private string ToString_Motorola(MotTgidFormat format)
        {
            string a;
            // A stored Type I ID takes precedence over the numeric fields.
            if (String.IsNullOrEmpty(TypeI_Id))
            {
                if (format == MotTgidFormat.Decimal)
                {
                    if (I_Call)
                    {
                        a = "i" + tgDec.ToString();
                    }
                    else
                    {
                        a = tgDec.ToString();
                    }
                }
                else
                {
                    if (I_Call)
                    {
                        a = "i" + tgDec.ToString("X") + "h";
                    }
                    else
                    {
                        // Group IDs in hex print the ID divided by 16, which is the inverse of the
                        // ×16 in TryParse_Motorola. So 992 prints as "3Eh".
                        a = (tgDec / 16).ToString("X") + "h";
                    }
                }
            }
            else
            {
                a = TypeI_Id;
            }
            return a;
        }

        /// <summary>
        /// Individual calls print as "i" plus the decimal value. Group IDs print in AFS or decimal
        /// form depending on the format and on size.
        /// </summary>
        private string ToString_Edacs(EdcTgidFormat format)
        {
            string a;
            if (I_Call)
            {
                a = "i" + tgDec.ToString();
            }
            else
            {
                // The low 11 bits split into three fields: bits 7–10 (0–15), bits 3–6 (0–15) and
                // bits 0–2 (0–7). For 1234 this gives 9, 10 and 2.
                int b0 = (tgDec >> 7) & 0x0f;
                int b1 = (tgDec >> 3) & 0x0f;
                int b2 = (tgDec >> 0) & 0x07;
                if (format == EdcTgidFormat.Afs)
                {
                    // IDs from 2048 up do not fit the 11 bits of the three fields, so they print
                    // as decimal.
                    if (this.IsEdacsExtendedAddressing())
                    {
                        a = tgDec.ToString();
                    }
                    else
                    {
                        switch (tgPartial)
                        {
                            case 0:
                                // A full AFS ID prints as two digits, a dash, two digits and one
                                // digit, so 1234 prints as "09-102".
                                a = b0.ToString("00") + "-" + b1.ToString("00") + b2.ToString();
                                break;
                            case 1:
                                // Partial 1 keeps only the first field: "09----".
                                a = b0.ToString("00") + "----";
                                break;
                            case 2:
                                // Partial 2 keeps the first two fields: "09-10-".
                                a = b0.ToString("00") + "-" + b1.ToString("00") + "-";
                                break;
                            default:
                                a = b0.ToString("00") + "-" + b1.ToString("00") + b2.ToString();
                                break;
                        }
                    }
                }
                else
                {
                    if (this.IsEdacsExtendedAddressing())
                    {
                        a = tgDec.ToString();
                    }
                    else
                    {
                        // Decimal output rebuilds the number with the fields a partial ID leaves
                        // out set to zero. So 1234 with partial 1 prints "1152".
                        int v = 0;
                        switch (tgPartial)
                        {
                            case 0:
                                break;
                            case 1:
                                b1 = 0;
                                b2 = 0;
                                break;
                            case 2:
                                b2 = 0;
                                break;
                            default:
                                break;
                        }
                        v = (b0 << 7) + (b1 << 3) + b2;
                        a = v.ToString();
                    }
                }
            }
            return a;
        }

        private string ToString_Ltr()
        {
            string a;
            // LTR IDs are packed in decimal: hundred-thousands, then thousands, then the last
            // three digits. 105123 gives 1, 5 and 123 and prints as "1-05-123".
            int i0 = tgDec / 100000;
            int i1 = (tgDec - i0 * 100000) / 1000;
            int i2 = (tgDec % 1000);
            if (tgPartial == 0)
            {
                a = i0.ToString() + "-" + i1.ToString("00") + "-" + i2.ToString("000");
            }
            else
            {
                // A partial ID shows only the first two fields followed by four dashes, the form
                // TryParse_Ltr reads back.
                a = i0.ToString() + "-" + i1.ToString("00") + "----";
            }
            return a;
        }

        private string ToString_Nxdn(NxdnTgidFormat format)
        {
            string a = "0";
            if (format == NxdnTgidFormat.NEXEDGE)
            {
                a = tgDec.ToString();
            }
            else
            {
                // The alternative NXDN form splits the ID into a high part and an 11-bit part, so
                // 4100 prints as "2-4".
                int i1 = tgDec / 2048;
                int i2 = tgDec % 2048;
                a = i1.ToString() + "-" + i2.ToString();
            }
            if (this.I_Call) { a = "i" + a; }
            return a;
        }

        /// <summary>Try to parse from string</summary>
        /// <param name="sz">Input string</param>
        /// <param name="bFixedFormat">true for the fixed format, false for the user choiced format</param>
        /// <returns>Returns true if successfull</returns>
        public bool TryParse(string sz, bool bFixedFormat)
        {
            // Null or empty input counts as success and leaves every field unchanged. It also
            // guarantees the per-system parsers get a non-empty string.
            if (String.IsNullOrEmpty(sz)) { return true; }

            hpdbSystem sys = owner.ParentSystem as hpdbSystem;
            bool bResult = false;
            MotTgidFormat mformat = MotTgidFormat.Decimal;
            // Only the Motorola, P25 and DMR parsers use this format. EDACS, LTR and NXDN accept
            // all their text forms either way.
            if (bFixedFormat == false) { mformat = Database.MotTgidFormat; }

            switch (sys.SystemType.SystemType)
            {
                case SystemTypes.Motorola: bResult = TryParse_Motorola(sz, mformat); break;
                case SystemTypes.P25Standard: bResult = TryParse_P25(sz, mformat); break;
                case SystemTypes.P25X2_TDMA: bResult = TryParse_P25(sz, mformat); break;
                case SystemTypes.P25OneFrequency: bResult = TryParse_P25(sz, mformat); break;
                // MotoTrbo prints through ToString_P25 but parses with the DMR limits.
                case SystemTypes.MotoTrbo: bResult = TryParse_Dmr(sz, mformat); break;
                case SystemTypes.DmrOneFrequency: bResult = TryParse_Dmr(sz, MotTgidFormat.Decimal); break;

                case SystemTypes.Edacs: bResult = TryParse_Edacs(sz); break;
                case SystemTypes.Ltr: bResult = TryParse_Ltr(sz); break;

                case SystemTypes.NxdnTrunk: bResult = TryParse_Nxdn(sz); break;
                case SystemTypes.NxdnOneFrequency: bResult = TryParse_Nxdn(sz); break;
            }
            // A system type not listed in the switch returns false.
            return bResult;
        }

        private bool TryParse_Motorola(string sz, MotTgidFormat format)
        {
            bool bResult = false;
            bool bTGIcall = false;
            int b = 0;

            // Any dash marks a Type I ID. The whole string is stored as is, and the numeric fields
            // reset to zero.
            if (sz.IndexOf('-') >= 0)
            {
                this.TypeI_Id = sz;
                tgICall = false;
                tgDec = 0;
                tgPartial = 0;
                bResult = true;
                return bResult;
            }

            // omit I call prefix
            if (sz[0] == 'i')
            {
                // Strips the individual-call prefix. The remaining text may be empty, in which
                // case the number parse fails.
                sz = sz.Remove(0, 1);
                bTGIcall = true;
            }

            // parse string
            if (format == MotTgidFormat.Decimal)
            {
                bResult = Int32.TryParse(sz, out b);
            }
            else
            {
                // Anything from the first lowercase 'h' onward is dropped, and the hex digits
                // before it are parsed.
                string[] a = sz.Split(new char[] { 'h' });
                bResult = Int32.TryParse(a[0], System.Globalization.NumberStyles.HexNumber, null, out b);
                // Group IDs in hex are entered divided by 16 and are scaled back here, so "3Eh"
                // becomes 62 × 16 = 992. Individual calls are kept as entered.
                if (bTGIcall == false) { b *= 16; }
            }

            // check
            if (bResult)
            {
                if (bTGIcall)
                {
                    // Individual calls may be 0, while group IDs must be at least 1. Both stop at
                    // 65535.
                    bResult = ((0 <= b) && (b <= 65535));
                }
                else
                {
                    bResult = ((1 <= b) && (b <= 65535));
                }
            }

            // new result
            if (bResult)
            {
                // The fields are written only on success, so a rejected entry keeps the old ID.
                tgICall = bTGIcall;
                tgDec = b;
                tgPartial = 0;
            }

            return bResult;
        }

        private bool TryParse_P25(string sz, MotTgidFormat format)
        {
            // P25 group IDs run from 1 to 65535, and individual calls from 0 to 16777215.
            return this.TryParse_Common(sz, format, 65535, 16777215);
        }

        private bool TryParse_Dmr(string sz, MotTgidFormat format)
        {
            // DMR uses 16777215 as the ceiling for both group and individual IDs.
            return this.TryParse_Common(sz, format, 16777215, 16777215);
        }

        /// <summary>
        /// Shared parser for P25 and DMR. The caller's two maximums are the only difference between
        /// them.
        /// </summary>
        private bool TryParse_Common(string sz, MotTgidFormat format, int Max_NormalId, int Max_IcallId)
        {
            bool bResult = false;
            bool bTGIcall = false;

            // omit I call prefix
            if (sz[0] == 'i')
            {
                // Only a lowercase leading 'i' counts as the individual-call prefix.
                sz = sz.Remove(0, 1);
                bTGIcall = true;
            }

            // parse string
            int b;
            if (format == MotTgidFormat.Decimal)
            {
                bResult = Int32.TryParse(sz, out b);
            }
            else
            {
                // Either case of the suffix letter is accepted here.
                string[] a = sz.Split(new char[] { 'h', 'H' });
                bResult = Int32.TryParse(a[0], System.Globalization.NumberStyles.HexNumber, null, out b);
            }

            // check
            if (bResult)
            {
                if (bTGIcall)
                {
                    // Individual IDs start at 0 and group IDs at 1, each capped by its own
                    // caller-supplied maximum.
                    bResult = ((0 <= b) && (b <= Max_IcallId));
                }
                else
                {
                    bResult = ((1 <= b) && (b <= Max_NormalId));
                }
            }

            // new result
            if (bResult)
            {
                tgICall = bTGIcall;
                tgDec = b;
                tgPartial = 0;
            }

            return bResult;
        }

        /// <summary>
        /// Accepts three text forms: "i" plus a decimal, a dashed AFS ID, or a plain decimal group
        /// ID.
        /// </summary>
        private bool TryParse_Edacs(string sz)
        {
            bool bResult = false;
            int partial = 0;

            // include letter 'i'
            if (sz[0] == 'i')
            {
                // normal i-call
                string str = sz.Remove(0, 1);
                int a;
                if (Int32.TryParse(str, out a))
                {
                    // Individual calls accept 0 to 1048575 and are stored as entered.
                    if ((0 <= a) && (a <= 1048575))
                    {
                        this.tgDec = a;
                        this.tgICall = true;
                        this.tgPartial = 0;
                        bResult = true;
                    }
                }
                return bResult;
            }

            // include charcter '-'
            if (sz.IndexOf('-') >= 0)
            {
                // AFS format
                string[] a = sz.Split(new char[] { '-' });
                // A field that is empty or fails to parse counts as 0, because Int32.TryParse
                // yields 0 on failure.
                int aforceid0 = 0;
                int aforceid1 = 0;
                int aforceid2 = 0;
                if (a.Length >= 1) { Int32.TryParse(a[0], out aforceid0); }
                if (a.Length >= 2) { Int32.TryParse(a[1], out aforceid1); }
                switch (a.Length)
                {
                    // Two parts means one dash. A second part of three or more characters holds
                    // the last two fields run together.
                    case 2:
                        // first '-' found
                        if (a[1].Length >= 3)
                        {
                            // Decimal format
                            aforceid2 = aforceid1 % 10;
                            // After the last digit is taken as the third field, the rest is the
                            // middle field. So 102 gives 2 and then 10.
                            aforceid1 = aforceid1 / 10;
                            partial = 0;
                        }
                        else if (String.IsNullOrEmpty(a[1]))
                        {
                            // like "2-"
                            partial = 1;
                        }
                        else
                        {
                            // like "2-3"
                            partial = 2;
                        }
                        break;
                    // Four dashes after the first field split into five parts, the form
                    // ToString_Edacs writes for partial 1.
                    case 5:
                        // like "2----"
                        partial = 1;
                        break;
                    // Two dashes with an empty tail split into three parts, the partial-2 form
                    // such as "09-10-".
                    case 3:
                        // like "2-3-"
                        partial = 2;
                        break;
                    // Any other part count is read as a full ID, with only the first two fields
                    // parsed.
                    default:
                        partial = 0;
                        break;
                }
                // parsed values are in range
                if (0 <= aforceid0 && aforceid0 <= 15 &&
                    0 <= aforceid1 && aforceid1 <= 15 &&
                    0 <= aforceid2 && aforceid2 <= 7)
                {
                    // reject a group ID of all zeros
                    if (partial != 0 || aforceid0 != 0 || aforceid1 != 0 || aforceid2 != 0)
                    {
                        // Packs the fields back into 11 bits: 9, 10 and 2 give 9×128 + 10×8 + 2 =
                        // 1234.
                        this.tgDec = (aforceid0 << 7) + (aforceid1 << 3) + aforceid2;
                        this.I_Call = false;
                        this.Partial = partial;
                        bResult = true;
                    }
                }
            }
            else
            {
                // single decimal format
                int a;
                if (Int32.TryParse(sz, out a))
                {
                    // A plain number is a group ID from 1 to 65535. Values of 2048 and up are
                    // accepted here and later print in decimal as extended addresses.
                    if ((1 <= a) && (a <= 65535))
                    {
                        this.tgDec = a;
                        this.tgICall = false;
                        this.tgPartial = 0;
                        bResult = true;
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// There is no individual-call form here. A leading 'i' makes the first field fail to
        /// parse, so the call returns false.
        /// </summary>
        private bool TryParse_Ltr(string sz)
        {
            bool b = true;
            int i0 = 0;
            int i1 = 0;
            int i2 = 0;
            // Splitting on dashes gives three parts for a full ID and two, or more than three, for
            // partial forms such as "1-05----".
            string[] a = sz.Split(new char[] { '-' });
            int l = a.Length;
            // Empty parts are skipped and leave their field at 0.
            if (l >= 1 && !String.IsNullOrEmpty(a[0]))
            {
                b &= Int32.TryParse(a[0], out i0);
            }
            if (l >= 2 && !String.IsNullOrEmpty(a[1]))
            {
                b &= Int32.TryParse(a[1], out i1);
            }
            if (l >= 3 && !String.IsNullOrEmpty(a[2]))
            {
                b &= Int32.TryParse(a[2], out i2);
            }
            if (b)
            {
                // The first field must be 0 or 1, the second 1 to 20, and the third 0 to 254.
                if ((0 <= i0 && i0 <= 1) &&
                    (1 <= i1 && i1 <= 20) &&
                    (0 <= i2 && i2 <= 254))
                {
                    if (l == 3)
                    {
                        // "1-05-123" packs to 1×100000 + 5×1000 + 123 = 105123.
                        this.tgDec = i0 * 100000 + i1 * 1000 + i2;
                        this.tgPartial = 0;
                        this.tgICall = false;
                    }
                    else if (l == 2 || l > 3)
                    {
                        // allow partial value
                        this.tgDec = i0 * 100000 + i1 * 1000;
                        this.tgPartial = 1;
                        this.I_Call = false;
                    }
                    else
                    {
                        b = false;
                    }
                }
                else
                {
                    b = false;
                }
            }

            return b;
        }

        /// <summary>
        /// Accepts NXDN IDs as a plain decimal or in the dashed form, whatever format is chosen.
        /// </summary>
        private bool TryParse_Nxdn(string sz)
        {
            bool bResult = false;
            int a = 0;
            bool bTGIcall = false;

            // omit I call prefix
            if (sz[0] == 'i')
            {
                // The "i" prefix is allowed in both NXDN forms.
                bTGIcall = true;
                sz = sz.Remove(0, 1);
            }

            // parse string
            if (sz.IndexOf('-') < 0)
            {
                if (Int32.TryParse(sz, out a))
                {
                    // Plain numbers accept 0 to 65535.
                    bResult = ((0 <= a) && (a <= 65535));
                    if (bResult)
                    {
                        this.tgDec = a;
                        this.tgICall = bTGIcall;
                        this.tgPartial = 0;
                    }
                }
                return bResult;
            }
            else
            {
                string[] s = sz.Split(new char[] { '-' });
                int b = 0;
                int c = 0;
                if (s.Length >= 1)
                {
                    // A field that fails to parse counts as 0.
                    Int32.TryParse(s[0], out b);
                }
                if (s.Length >= 2)
                {
                    Int32.TryParse(s[1], out c	/*Maximum of GID is 0x7ff*/);
                }

                // The first part must be 0 to 31, and the second 0 to 2047.
                bResult = (0 <= b && b <= 31) && (0 <= c && c <= 2047);

                if (bResult)
                {
                    // "2-4" packs to 2×2048 + 4 = 4100, the inverse of the dashed output in
                    // ToString_Nxdn.
                    this.tgDec = b * 2048 + c;
                    this.tgICall = bTGIcall;
                    this.tgPartial = 0;
                }
            }

            return bResult;
        }

        public bool IsEdacsExtendedAddressing()
        {
            // True once the ID needs more than the 11 bits of the three AFS fields, whose largest
            // value is 15×128 + 15×8 + 7 = 2047.
            return (2048 <= this.tgDec);
        }

    }
}
