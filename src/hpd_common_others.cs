/*
 * Collects setting items with their option tables, a FIPS code field, a reusable name-entry dialog
 * and a name tag with a restricted character set. Each ListItem subclass sets TitleName, a
 * DefaultIndex and a static ParameterTable array in its constructor. The default is an index into
 * that array, so reordering or removing entries shifts which option it names. WxFipsCodeItem keeps
 * an int and renders it either as six digits or as a dash placeholder. SntlCommonInputBox stores
 * its settings in Initialize, copies them to the controls when the form loads, and on OK runs a
 * chain of overridable checks before accepting the trimmed name.
 */
using System.Collections.Generic;

namespace BrareVio
{

    public class TimeZoneItem : ListItem
    {
        public TimeZoneItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Time Zone";
            // In this descending table, index = (14 - offset) × 2, so 8 selects the "10.0" row.
            DefaultIndex = 8;      /* 08 - Eastern(GMT +10) */
            table = TimeZoneList.GetParameterTable();
        }
    }

    internal static class TimeZoneList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Holds 57 rows running from +14.0 down to -14.0 in half-hour steps. The first string is
        /// the offset in hours as text and the second is the label; index 28 is "0.0", shown as
        /// "GMT".
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("14.0",  "GMT +14"),     //Line Islands(+14)
            new ParameterTable("13.5",  "GMT +13.5"),              //GMT + 13.5
            new ParameterTable("13.0",  "GMT +13"),                //GMT + 13
            new ParameterTable("12.5",  "GMT +12.5"),              //GMT + 12.5
            new ParameterTable("12.0",  "NewZealand(+12)"),        //New Zealand(+12)
            new ParameterTable("11.5",  "GMT +11.5"),              //GMT + 11.5
            new ParameterTable("11.0",  "GMT +11"),                //GMT + 11
            new ParameterTable("10.5",  "GMT +10.5"),              //GMT + 10.5
            new ParameterTable("10.0",  "Eastern(GMT +10)"),         //Eastern Time (+10)
            new ParameterTable("9.5",   "Central(GMT +9.5)"),        //Central Time (+9.5)
            new ParameterTable("9.0",   "GMT +9"),                 //GMT + 9
            new ParameterTable("8.5",   "GMT +8.5"),               //GMT + 8.5
            new ParameterTable("8.0",   "Western(GMT +8)"),          //Western Time (+8)
            new ParameterTable("7.5",   "GMT +7.5"),                //GMT + 7.5
            new ParameterTable("7.0",   "GMT +7"),                  //GMT + 7
            new ParameterTable("6.5",   "GMT +6.5"),                //GMT + 6.5
            new ParameterTable("6.0",   "GMT +6"),                  //GMT + 6
            new ParameterTable("5.5",   "GMT +5.5"),                //GMT + 5.5
            new ParameterTable("5.0",   "GMT +5"),                  //GMT + 5
            new ParameterTable("4.5",   "GMT +4.5"),                //GMT + 4.5
            new ParameterTable("4.0",   "GMT +4"),                  //GMT + 4
            new ParameterTable("3.5",   "GMT +3.5"),                //GMT + 3.5
            new ParameterTable("3.0",   "GMT +3"),                  //GMT + 3
            new ParameterTable("2.5",   "GMT +2.5"),                //GMT + 2.5
            new ParameterTable("2.0",   "GMT +2"),                  //GMT + 2
            new ParameterTable("1.5",   "GMT +1.5"),                //GMT + 1.5
            new ParameterTable("1.0",   "GMT +1"),
            new ParameterTable("0.5",   "GMT +0.5"),
            new ParameterTable("0.0",   "GMT"),
            new ParameterTable("-0.5",   "GMT -0.5"),
            new ParameterTable("-1.0",  "GMT -1"),
            new ParameterTable("-1.5",  "GMT -1.5"),
            new ParameterTable("-2.0",  "GMT -2"),
            new ParameterTable("-2.5",  "GMT -2.5"),
            new ParameterTable("-3.0",   "GMT -3"),
            new ParameterTable("-3.5",  "GMT -3.5"),
            new ParameterTable("-4.0",  "GMT -4"),
            new ParameterTable("-4.5",  "GMT -4.5"),
            new ParameterTable("-5.0",  "GMT -5"),
            new ParameterTable("-5.5",  "GMT -5.5"),
            new ParameterTable("-6.0",  "GMT -6"),
            new ParameterTable("-6.5",  "GMT -6.5"),
            new ParameterTable("-7.0",  "GMT -7"),
            new ParameterTable("-7.5",  "GMT -7.5"),
            new ParameterTable("-8.0",  "GMT -8"),
            new ParameterTable("-8.5",  "GMT -8.5"),
            new ParameterTable("-9.0",  "GMT -9"),
            new ParameterTable("-9.5",  "GMT -9.5"),
            new ParameterTable("-10.0", "GMT -10"),
            new ParameterTable("-10.5", "GMT -10.5"),
            new ParameterTable("-11.0", "GMT -11"),
            new ParameterTable("-11.5", "GMT -11.5"),
            new ParameterTable("-12.0", "GMT -12"),
            new ParameterTable("-12.5", "GMT -12.5"),
            new ParameterTable("-13.0", "GMT -13"),
            new ParameterTable("-13.5", "GMT -13.5"),
            new ParameterTable("-14.0", "GMT -14")
        };
    }

    public class DispContrastItem : ListItem
    {
        public DispContrastItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Contrast";
            DefaultIndex = 8;      /* 8 */
            table = DispContrastList.GetParameterTable();
        }
    }

    internal static class DispContrastList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Index and value coincide here (index n holds "n"), so contrast runs over 16 levels, 0 to
        /// 15.
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("0",     "0"),
            new ParameterTable("1",     "1"),
            new ParameterTable("2",     "2"),
            new ParameterTable("3",     "3"),
            new ParameterTable("4",     "4"),
            new ParameterTable("5",     "5"),
            new ParameterTable("6",     "6"),
            new ParameterTable("7",     "7"),
            new ParameterTable("8",     "8"),
            new ParameterTable("9",     "9"),
            new ParameterTable("10",    "10"),
            new ParameterTable("11",    "11"),
            new ParameterTable("12",    "12"),
            new ParameterTable("13",    "13"),
            new ParameterTable("14",    "14"),
            new ParameterTable("15",    "15")
        };
    }

    /*
     * ディスプレイ
     */
    public class DispBacklightItem : ListItem
    {
        public DispBacklightItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Backlight";
            // Backlight has 11 levels, 0 to 10, with index n holding "n"; the default 7 is the
            // eighth entry.
            DefaultIndex = 7;      /* 7 */
            table = DispBacklightList.GetParameterTable();
        }



    }

    internal static class DispBacklightList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        static ParameterTable[] table =
        {
            new ParameterTable("0",     "0"),
            new ParameterTable("1",     "1"),
            new ParameterTable("2",     "2"),
            new ParameterTable("3",     "3"),
            new ParameterTable("4",     "4"),
            new ParameterTable("5",     "5"),
            new ParameterTable("6",     "6"),
            new ParameterTable("7",     "7"),
            new ParameterTable("8",     "8"),
            new ParameterTable("9",     "9"),
            new ParameterTable("10",    "10"),
        };
    }

    public class DispAutoDimmerItem : OnOffItem
    {
        public DispAutoDimmerItem(SntlDB_Node owner) : base(owner, "Auto Dimmer",true) { }
    }

    public class DispPowerSaveItem : OnOffItem
    {
        public DispPowerSaveItem(SntlDB_Node owner) : base(owner, "Power Save",true) { }
    }

    public class FontSizeItem : ListItem
    {
        public FontSizeItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Font Size";
            DefaultIndex = 3;      /* 12PT */
            table = FontSizeList.GetParameterTable();
        }
    }

    internal static class FontSizeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Four sizes, indices 0 to 3, each written in upper case first and lower case second, e.g.
        /// "10.5PT" and "10.5pt".
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("8PT",   "8pt"),
            new ParameterTable("9PT",   "9pt"),
            new ParameterTable("10.5PT","10.5pt"),
            new ParameterTable("12PT",  "12pt")
        };
    }

    /* Recording Replay Duration */
    public class RecordingReplayDurationItem : ListItem
    {
        public RecordingReplayDurationItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Replay Duration";
            DefaultIndex = 0;      /* OFF */
            // Index 0 pairs "0" with the label "Off", so off is expressed as a zero duration
            // rather than a separate flag.
            table = RecordingReplayDurationList.GetParameterTable();
        }

    }

    internal static class RecordingReplayDurationList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Nine entries in 30-second steps: index n holds n × 30 seconds, e.g. index 4 is "120".
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("0",   "Off"),
            new ParameterTable("30",  "30sec"),
            new ParameterTable("60",  "60sec"),
            new ParameterTable("90",  "90sec"),
            new ParameterTable("120", "120sec"),
            new ParameterTable("150", "150sec"),
            new ParameterTable("180", "180sec"),
            new ParameterTable("210", "210sec"),
            new ParameterTable("240", "240sec")
        };
    }

    /* デフォルトスタンバイモード(外部電源) */
    public class StandbyAcItem : ListItem
    {
        public StandbyAcItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Default Mode External Power";
            DefaultIndex = 0;      /* CLOCK STANDBY */
            // Shares StandbyModeList's single static array with StandbyBatteryItem; the two differ
            // only in title and in defaulting to index 0 instead of 2.
            table = StandbyModeList.GetParameterTable();
        }

    }

    /* デフォルトスタンバイモード(バッテリー電源) */
    public class StandbyBatteryItem : ListItem
    {
        public StandbyBatteryItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Default Mode Battery Power";
            DefaultIndex = 2;      /* ALL OFF */
            table = StandbyModeList.GetParameterTable();
        }

    }

    internal static class StandbyModeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Three modes, indices 0 to 2, each with identical first and second strings.
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("Clock Standby", "Clock Standby"),
            new ParameterTable("WX Standby",    "WX Standby"),
            new ParameterTable("All Off",       "All Off")
        };
    }

    public class UserRangeItem : ListItem
    {
        public UserRangeItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Range";
            DefaultIndex = 0;   /* 0.0 mile */
            table = UserRangeList.GetParameterTable();
        }

        /// <summary>
        /// Looks up the text among the table's szDisp strings and stores the matching index, e.g.
        /// "3.5" sets value to 7. The comparison is exact, so "3.50" or " 3.5" does not match, and
        /// a failed lookup leaves the previous value untouched.
        /// </summary>
        public void Parse(string a)
        {
            int i = 0;
            for (i = 0; i < table.Length; i++)
            {
                if (table[i].szDisp == a)
                {
                    value = i;  /* Store Value */
                    return;
                }
            }
        }

        public decimal Value {
            get {
                // Derived from the index, not parsed from the table text: index 7 gives 7 × 0.5 =
                // 3.5, and index 100 gives 50.0. This only holds while entry i contains i × 0.5.
                return (this.value * 0.5M);
            }
        }

        public override void FromHpdb(string sz)
        {
            // Trims the text before the base parsing sees it, so padding around the number in the
            // stored form is removed first; sz must not be null.
            base.FromHpdb(sz.Trim());
        }
    }

    internal static class UserRangeList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Has 101 entries from 0.0 to 50.0 in 0.5 steps; Value assumes this exact spacing, so any
        /// added entry must keep it.
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("0.0",  "0.0"),
            new ParameterTable("0.5",  "0.5"),
            new ParameterTable("1.0",  "1.0"),
            new ParameterTable("1.5",  "1.5"),
            new ParameterTable("2.0",  "2.0"),
            new ParameterTable("2.5",  "2.5"),
            new ParameterTable("3.0",  "3.0"),
            new ParameterTable("3.5",  "3.5"),
            new ParameterTable("4.0",  "4.0"),
            new ParameterTable("4.5",  "4.5"),
            new ParameterTable("5.0",  "5.0"),
            new ParameterTable("5.5",  "5.5"),
            new ParameterTable("6.0",  "6.0"),
            new ParameterTable("6.5",  "6.5"),
            new ParameterTable("7.0",  "7.0"),
            new ParameterTable("7.5",  "7.5"),
            new ParameterTable("8.0",  "8.0"),
            new ParameterTable("8.5",  "8.5"),
            new ParameterTable("9.0",  "9.0"),
            new ParameterTable("9.5",  "9.5"),
            new ParameterTable("10.0", "10.0"),
            new ParameterTable("10.5", "10.5"),
            new ParameterTable("11.0", "11.0"),
            new ParameterTable("11.5", "11.5"),
            new ParameterTable("12.0", "12.0"),
            new ParameterTable("12.5", "12.5"),
            new ParameterTable("13.0", "13.0"),
            new ParameterTable("13.5", "13.5"),
            new ParameterTable("14.0", "14.0"),
            new ParameterTable("14.5", "14.5"),
            new ParameterTable("15.0", "15.0"),
            new ParameterTable("15.5", "15.5"),
            new ParameterTable("16.0", "16.0"),
            new ParameterTable("16.5", "16.5"),
            new ParameterTable("17.0", "17.0"),
            new ParameterTable("17.5", "17.5"),
            new ParameterTable("18.0", "18.0"),
            new ParameterTable("18.5", "18.5"),
            new ParameterTable("19.0", "19.0"),
            new ParameterTable("19.5", "19.5"),
            new ParameterTable("20.0", "20.0"),
            new ParameterTable("20.5", "20.5"),
            new ParameterTable("21.0", "21.0"),
            new ParameterTable("21.5", "21.5"),
            new ParameterTable("22.0", "22.0"),
            new ParameterTable("22.5", "22.5"),
            new ParameterTable("23.0", "23.0"),
            new ParameterTable("23.5", "23.5"),
            new ParameterTable("24.0", "24.0"),
            new ParameterTable("24.5", "24.5"),
            new ParameterTable("25.0", "25.0"),
            new ParameterTable("25.5", "25.5"),
            new ParameterTable("26.0", "26.0"),
            new ParameterTable("26.5", "26.5"),
            new ParameterTable("27.0", "27.0"),
            new ParameterTable("27.5", "27.5"),
            new ParameterTable("28.0", "28.0"),
            new ParameterTable("28.5", "28.5"),
            new ParameterTable("29.0", "29.0"),
            new ParameterTable("29.5", "29.5"),
            new ParameterTable("30.0", "30.0"),
            new ParameterTable("30.5", "30.5"),
            new ParameterTable("31.0", "31.0"),
            new ParameterTable("31.5", "31.5"),
            new ParameterTable("32.0", "32.0"),
            new ParameterTable("32.5", "32.5"),
            new ParameterTable("33.0", "33.0"),
            new ParameterTable("33.5", "33.5"),
            new ParameterTable("34.0", "34.0"),
            new ParameterTable("34.5", "34.5"),
            new ParameterTable("35.0", "35.0"),
            new ParameterTable("35.5", "35.5"),
            new ParameterTable("36.0", "36.0"),
            new ParameterTable("36.5", "36.5"),
            new ParameterTable("37.0", "37.0"),
            new ParameterTable("37.5", "37.5"),
            new ParameterTable("38.0", "38.0"),
            new ParameterTable("38.5", "38.5"),
            new ParameterTable("39.0", "39.0"),
            new ParameterTable("39.5", "39.5"),
            new ParameterTable("40.0", "40.0"),
            new ParameterTable("40.5", "40.5"),
            new ParameterTable("41.0", "41.0"),
            new ParameterTable("41.5", "41.5"),
            new ParameterTable("42.0", "42.0"),
            new ParameterTable("42.5", "42.5"),
            new ParameterTable("43.0", "43.0"),
            new ParameterTable("43.5", "43.5"),
            new ParameterTable("44.0", "44.0"),
            new ParameterTable("44.5", "44.5"),
            new ParameterTable("45.0", "45.0"),
            new ParameterTable("45.5", "45.5"),
            new ParameterTable("46.0", "46.0"),
            new ParameterTable("46.5", "46.5"),
            new ParameterTable("47.0", "47.0"),
            new ParameterTable("47.5", "47.5"),
            new ParameterTable("48.0", "48.0"),
            new ParameterTable("48.5", "48.5"),
            new ParameterTable("49.0", "49.0"),
            new ParameterTable("49.5", "49.5"),
            new ParameterTable("50.0", "50.0")
        };
    }

    /*
     * WX ToneOuts
     */
    public class WxSameIdItem : NumericalItem
    {
        public WxSameIdItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "ID";
            Default = 0;
            value = Default;
            MaxValue = 5;
            MinValue = 1;
        }
    }

    /// <summary>
    /// Holds a FIPS code as an int from 0 to 999999, or INVALID (-1) when unset. Its text forms are
    /// always six characters: either zero-padded digits or notUsed.
    /// </summary>
    public class WxFipsCodeItem : NumericalItem
    {
        public const int INVALID = -1;
        public const int min = 0;
        public const int max = 999999;
        public const string notUsed = "------";

        public WxFipsCodeItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "FIPS ccde";
            // Starts as INVALID, so a new item prints as notUsed until a code is set.
            Default = INVALID;
            value = Default;
            MinValue = min;
            MaxValue = max;
        }

        /// <summary>
        /// Checks text: it must parse as an int and lie within min..max. int.TryParse applies its
        /// default rules, so this method alone does not require six digits; IsValidated adds the
        /// length check.
        /// </summary>
        public bool IsValid(string s)
        {
            bool b = false;
            int ret;
            if (int.TryParse(s, out ret))
            {
                if (min <= ret && ret <= max)
                {
                    b = true;
                }
            }
            return (b);
        }

        /// <summary>
        /// Checks the stored number rather than text; INVALID (-1) fails here, which is how
        /// ToString detects an unset code.
        /// </summary>
        public bool IsValid()
        {
            int v = this.value;
            if (v < min || max < v)
            {
                return (false);
            }
            return (true);
        }

        public override string ToString()
        {
            string sz = notUsed;

            if (IsValid())
            {
                // The d06 format pads to six digits, e.g. 1234 becomes "001234" and 0 becomes
                // "000000".
                sz = this.value.ToString("d06");
            }
            return (sz);
        }

        /// <summary>
        /// The stored form is the same six-character text, so an unset code is written as notUsed.
        /// </summary>
        public override string ToHpdbString()
        {
            return (this.ToString());
        }

        public override bool IsValidated(string sz)
        {
            bool bIsValid = false;

            // Any text that is not exactly six characters long fails, so 1234 must be entered as
            // "001234".
            if (sz.Length == 6)
            {
                if (sz == notUsed)
                {
                    bIsValid = true;
                }
                else if (IsValid(sz))
                {
                    bIsValid = true;
                }
            }
            if (bIsValid == false)
            {
                // Built only on failure, the message shows the bounds from Minimum and Maximum in
                // six-digit form and names the dash placeholder as the other accepted entry.
                string msg = "(" + this.Title + " = " +
                        Minimum.ToString("d06") + " - " + Maximum.ToString("d06")
                        + " or \"------\")";
                SentinelMessage.Show(SntlMsgId.OverLimit, msg);
            }
            return (bIsValid);
        }

        public override int GetWidth()
        {
            // Fixed at six, the length of every string ToString returns.
            return (6);
        }
    }
    /*
     * CLOSSESS CURRENT Common Input box
     */
    public class SntlCommonInputBox : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox FileNameTextBox;

        protected string MessageText;
        protected string CaptionText;
        protected int MaxLength;
        protected string InitialValue;

        /// <summary>
        /// The designer container is released only on explicit disposal (disposing true), and only
        /// if one was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: button1 is the AcceptButton and button2 the CancelButton, so Enter runs
        /// button1_Click and Esc closes the dialog through button2's Cancel DialogResult. The
        /// MaxLength of 31 set here is replaced in InputBox_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.FileNameTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(447, 88);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 28);
            this.button2.TabIndex = 3;
            this.button2.Text = "&Cancel";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(366, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "&OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter xxxxx";
            // 
            // FileNameTextBox
            // 
            this.FileNameTextBox.Location = new System.Drawing.Point(28, 49);
            this.FileNameTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.FileNameTextBox.MaxLength = 31;
            this.FileNameTextBox.Name = "FileNameTextBox";
            this.FileNameTextBox.Size = new System.Drawing.Size(494, 22);
            this.FileNameTextBox.TabIndex = 1;
            // 
            // SntlCommonInputBox
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(539, 136);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FileNameTextBox);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SntlCommonInputBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.Load += new System.EventHandler(this.InputBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Cleared in InputBox_Load and set only when all OK checks pass, so callers should read it
        /// after a DialogResult of OK.
        /// </summary>
        public string NewName { get; set; }

        /// <summary>
        /// All five constructors call Initialize; -1 and null mean the default limit, the default
        /// caption, or no initial text.
        /// </summary>
        public SntlCommonInputBox(string MessageText)
        {
            this.Initialize(MessageText, null, -1, null);
        }
        public SntlCommonInputBox(string MessageText, int MaxLength, string InitialValue)
        {
            this.Initialize(MessageText, null, MaxLength, InitialValue);
        }
        public SntlCommonInputBox(string MessageText, string CaptionText)
        {
            this.Initialize(MessageText, CaptionText, -1, null);
        }
        public SntlCommonInputBox(string MessageText, string CaptionText, string InitialValue)
        {
            this.Initialize(MessageText, CaptionText, -1, InitialValue);
        }
        public SntlCommonInputBox(string MessageText, string CaptionText, int MaxLength, string InitialValue)
        {
            this.Initialize(MessageText, CaptionText, MaxLength, InitialValue);
        }

        /* コンストラクタから呼び出される初期化処理 */
        private void Initialize(string MessageText, string CaptionText, int MaxLength, string InitialValue)
        {
            /*
            　InitializeComponentメソッド：自動生成されたフォーム・デザイナ用の初期化メソッド
             */
            this.InitializeComponent();

            this.MessageText = MessageText;
            // A null caption is replaced with a fixed default title.
            this.CaptionText = CaptionText ?? "UBCDx36 Sentinel";

            // Zero or negative limits, including the -1 passed by the shorter constructors, become
            // 64.
            if (MaxLength > 0)
            {
                this.MaxLength = MaxLength;
            }
            else
            {
                this.MaxLength = 64;
            }
            // These values are only stored here; the controls are filled from them later, in
            // InputBox_Load.
            this.InitialValue = InitialValue;
        }

        private void InputBox_Load(object sender, System.EventArgs e)
        {
            // Cleared before the dialog is shown, so a Cancel leaves it empty.
            NewName = "";

            // 問い合わせメッセージの設定
            label1.Text = MessageText;

            // ダイアログボックスのキャプション（ウィンドウのタイトルバーに表示されるテキスト）の設定
            this.Text = CaptionText;

            // テキストボックスに入力できる最大文字数の設定
            this.FileNameTextBox.MaxLength = MaxLength;

            // テキストボックスへの初期表示の設定
            FileNameTextBox.Text = InitialValue;
        }

        /// <summary>
        /// The checks run in the order empty, length, characters, validity, duplication. The first
        /// check that fails ends the handler and leaves the dialog open; each check shows its own
        /// message.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            //ファイル名の取得
            string filename = FileNameTextBox.Text;
            // Only space characters are stripped; tabs or other whitespace at either end stay and
            // reach the checks.
            filename = filename.TrimStart(' ');
            filename = filename.TrimEnd(' ');

            if (!CheckEmpty(filename))
            {
                return;
            }

            if (!CheckLength(filename))
            {
                return;
            }

            if (!CheckCharacterCodes(filename))
            {
                return;
            }

            if (!CheckValied(filename))
            {
                return;
            }

            if (!CheckDuplication(filename))
            {/* Duplicate Search */
                return;
            }

            //ファイル名をフォーム上で更新
            FileNameTextBox.Text = filename;
            // The trimmed text is written back to the box and published in NewName before
            // DialogResult OK closes the modal dialog.
            NewName = filename;
            /* クローズ時の処理*/
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Returns false for every name, so the OK handler stops at this step unless a subclass
        /// overrides it; a return of true means continue.
        /// </summary>
        protected virtual bool CheckEmpty(string new_name)
        {
            return (false);
        }

        protected virtual bool CheckLength(string new_name)
        {
            // Compared after trimming, against the limit from Initialize (64 when none was given).
            if (new_name.Length > this.MaxLength)
            {
                SentinelMessage.Show(SntlMsgId.OverLength);
                return (false);
            }
            return (true);
        }

        protected virtual bool CheckCharacterCodes(string new_name)
        {
            // SntlLib.IsAsciiString decides; on failure InvalidAscii is shown and the chain stops.
            if (!SntlLib.IsAsciiString(new_name))
            {
                SentinelMessage.Show(SntlMsgId.InvalidAscii);
                return (false);
            }
            return (true);
        }

        protected virtual bool CheckValied(string new_name)
        {
            // Adds no rule by default; a subclass can override it to add one.
            return (true);
        }

        /// <summary>
        /// Like CheckEmpty, returns false for every name, so a subclass must override it before OK
        /// can succeed; the IsExist helpers below can back such an override.
        /// </summary>
        protected virtual bool CheckDuplication(string new_name)
        {
            return (false);
        }

        /// <summary>
        /// Reports whether a is already in List. When except is non-empty and equals a, the name
        /// counts as absent even if List contains it.
        /// </summary>
        protected bool IsExist(string a, List<string> List, string except)
        {
            int idx;

            if (string.IsNullOrEmpty(except) == false)
            {
                /* OK CLOSSESS OLD NAME */
                if (a == except)
                {
                    return (false);
                }
            }
            // IndexOf uses default string equality, so the match is exact and case-sensitive.
            idx = List.IndexOf(a);
            if (idx >= 0)
            {
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Works like the other overload but compares with string.Compare, ignoring case when
        /// bIgnoreCase is true. The except test still uses ==, so with case ignored, "abc" against
        /// except "ABC" is not excused and is reported if the list holds "ABC".
        /// </summary>
        protected bool IsExist(string a, List<string> List, string except, bool bIgnoreCase)
        {
            if (string.IsNullOrEmpty(except) == false)
            {
                /* OK CLOSSESS OLD NAME */
                if (a == except)
                {
                    return (false);
                }
            }
            foreach (string s in List)
            {
                // Zero means equal under the chosen case rule; string.Compare uses the current
                // culture.
                int i = string.Compare(a, s, bIgnoreCase);
                if (i == 0)
                {
                    return (true);
                }
            }
            return (false);
        }
    }

    /* Discovery Name */
    public class DiscoveryNameTag : NameTagItem
    {
        public DiscoveryNameTag(SntlDB_Node owner) : base(owner)
        {
            fleMaxLength = 32;
            DuplicateIgnoreCase = true;
        }

        public override bool IsValidated(string data)
        {
            // The base checks run first, and the character set is tested only if they pass, so at
            // most one message is shown for a failing name.
            bool bValied = base.IsValidated(data);

            if (bValied)
            {
                bValied = IsValiedSessionName(data);
                if (!bValied)
                {
                    SentinelMessage.Show(SntlMsgId.InvalidAscii);
                }
            }
            return (bValied);
        }

        /* A-Z a-z 0-9 ()_- */
        private bool IsValiedSessionName(string filename)
        {
            // Besides ASCII letters and digits, parentheses, hyphen, underscore and space are
            // allowed. Letters are checked by char ranges, so accented or other non-ASCII letters
            // are rejected.
            List<char> para = new List<char>() { '(', ')', '-', '_', ' ' };

            foreach (char c in filename)
            {
                if (('A' <= c && c <= 'Z') ||
                    ('a' <= c && c <= 'z') ||
                    ('0' <= c && c <= '9') ||
                    (para.IndexOf(c) >= 0))
                {
                    continue;
                }
                else
                {
                    return (false);
                }
            }
            // An empty name has no characters to reject and passes here; whether it is accepted
            // depends on the base check.
            return (true);
        }
    }

    /*
     * Search/CloseCall サーチステップ
     */
    public class SearchStepItem : ListItem
    {
        public SearchStepItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Step (kHz)";
            DefaultIndex = 0;      /* AUTO */
            table = SearchStepList.GetParameterTable();
        }
    }

    internal static class SearchStepList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// The first string is the kHz label times 1000 with no decimal point, e.g. 8.333 becomes
        /// "8333". "Auto" at index 0 is the default.
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("Auto",      "Auto"),
            new ParameterTable("5000",      "5.000"),
            new ParameterTable("6250",      "6.250"),
            new ParameterTable("7500",      "7.500"),
            new ParameterTable("8333",      "8.333"),
            new ParameterTable("10000",     "10.000"),
            new ParameterTable("12500",     "12.500"),
            new ParameterTable("15000",     "15.000"),
            new ParameterTable("20000",     "20.000"),
            new ParameterTable("25000" ,    "25.000"),
            new ParameterTable("50000" ,    "50.000"),
            new ParameterTable("100000",    "100.000"),
        };
    }

    public class DelayItem : ListItem
    {
        public DelayItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Delay";
            DefaultIndex = 4;      /* 2 sec */
            table = DropoutDelayList.GetParameterTable();
        }
    }

    internal static class DropoutDelayList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Ten entries, including negative values. Index 4 is "2", the DelayItem default, while
        /// index 2 is "0".
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("-10" ,  "-10sec"),
            new ParameterTable("-5",    "-5sec"),
            new ParameterTable("0",     "0sec"),
            new ParameterTable("1",     "1sec"),
            new ParameterTable("2",     "2sec"),
            new ParameterTable("3",     "3sec"),
            new ParameterTable("4",     "4sec"),
            new ParameterTable("5",     "5sec"),
            new ParameterTable("10",    "10sec"),
            new ParameterTable("30",    "30sec")
        };
    }

    public class DiscoverDelayItem : ListItem
    {
        public DiscoverDelayItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Delay";
            // Index 2 is also "2" here, because this table starts at 0 rather than -10.
            DefaultIndex = 2;      /* 2 sec */
            table = DiscoverDelayList.GetParameterTable();
        }
    }

    internal static class DiscoverDelayList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Six whole-second values, 0 to 5, where the index equals the number of seconds.
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("0",     "0sec"),
            new ParameterTable("1",     "1sec"),
            new ParameterTable("2",     "2sec"),
            new ParameterTable("3",     "3sec"),
            new ParameterTable("4",     "4sec"),
            new ParameterTable("5",     "5sec"),
        };
    }

    public class DiscoveryLoggingItem : ListItem
    {
        public DiscoveryLoggingItem(SntlDB_Node owner) : base(owner)
        {
            TitleName = "Logging";
            DefaultIndex = 0;      /* ALL */
            table = DiscoveryLoggingList.GetParameterTable();
        }
    }

    internal static class DiscoveryLoggingList
    {
        public static ParameterTable[] GetParameterTable()
        {
            return (table);
        }

        /// <summary>
        /// Two entries: "All" at index 0, the default, and "New", shown as "New Only".
        /// </summary>
        static ParameterTable[] table =
        {
            new ParameterTable("All",   "All"),
            new ParameterTable("New",   "New Only"),
        };
    }

    /* Discovery Compare DB */
    public class CompareDbItem : CheckBoxItem
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the item.
        /// </summary>
        internal CompareDbItem(SntlDB_Node owner) : base(owner, "Compare DB", true) { }
    }
}
