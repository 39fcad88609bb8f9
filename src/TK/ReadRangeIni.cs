/*
 * Reads per-register settings from an INI file through Delta.IO's Ini class. getRagnge turns a
 * page number into a section name and a register number into a key. It parses the entry's
 * "[min:max]" part and "(name=value)" part into a Ranger, and sets the enabled and read-only flags
 * by comparing the whole entry with two markers. TUEditDefaultValue, getEnableAttribute and
 * CheckRagnge each call getRagnge and return one piece of that result. getTKTempTimeToList is
 * separate: it copies numbers from enabled text boxes into point lists.
 */
using System;
using System.Collections.Generic;
using Delta.IO;
using System.Windows.Forms;

namespace GarsaTia.TK
{
    class ReadRangeIni
    {
        /// <summary>
        /// Returns "" when the key is absent. If the entry has no "(...)" part, v_Default keeps the
        /// struct's zero, so the result is "0".
        /// </summary>
        internal static string TUEditDefaultValue(int iPageNo, int iCRNo, string FileName)
        {
            string returnValue;
            Ranger tmpRanger = new Ranger();
            if (getRagnge(iPageNo, iCRNo, ref tmpRanger,FileName))
            {
                returnValue = System.Convert.ToString(tmpRanger.v_Default);

            }
            else
            {
                returnValue = "";
            }
            return returnValue;
        }
        public static bool getRagnge(int iPageNo, int iCRNo, ref Ranger sRange,string FileName)  //取得設定的 min max
        {
            // Index 0 is GENERAL and indexes 1 to 7 are PAGE0 to PAGE6, so page number 1 reads
            // section PAGE0. An iPageNo outside 0 to 7 makes the indexer throw
            // ArgumentOutOfRangeException.
            List<string> strPage = new List<string>();
            strPage.Clear();
            strPage.Add("GENERAL");
            strPage.Add("PAGE0");
            strPage.Add("PAGE1");
            strPage.Add("PAGE2");
            strPage.Add("PAGE3");
            strPage.Add("PAGE4");
            strPage.Add("PAGE5");
            strPage.Add("PAGE6");

            string strReturn;
            string Page = strPage[iPageNo];
            // The key is the register number in decimal; for example, 45 reads key "45".
            string ReadMemory = Convert.ToString(iCRNo);

            string _v_Max;
            string _v_Min;
            string _v_Default;

            Ini Range = new Ini(FileName);
            strReturn = Range.ReadString(Page, ReadMemory, "Default Str", 500);

            // "Default Str" is the fallback passed to ReadString, so getting it back is treated as
            // a missing key, and the method returns false without touching sRange.
            if (strReturn != "Default Str")
            {
                int head;
                int tail;
                string checkstr;
                string defaultstr;
                // Worked example: for "[0:100](D=25)", checkstr becomes "0:100", giving min 0 and
                // max 100. Later defaultstr becomes "D=25", and the text after "=" gives v_Default
                // 25.
                head = strReturn.IndexOf("[");
                tail = strReturn.IndexOf("]");
                if (head != (-1) && tail != (-1))
                {
                    checkstr = strReturn.Substring(head + 1, tail - head - 1);
                }
                else
                {
                    checkstr = "";
                }

                // Without brackets or a colon, both limits are 0. An empty side also gives 0; for
                // example, "[:50]" gives min 0 and max 50.
                if (checkstr != "" && checkstr.IndexOf(":") != (-1))
                {
                    head = checkstr.IndexOf(":");
                    _v_Min = checkstr.Substring(0, head);
                    _v_Max = checkstr.Substring(head + 1, checkstr.Length - head - 1);
                    if (_v_Min != "")
                    {
                        sRange.v_Min = Convert.ToDouble(_v_Min);
                    }
                    else
                    {
                        sRange.v_Min = 0;
                    }
                    if (_v_Max != "")
                    {
                        sRange.v_Max = Convert.ToDouble(_v_Max);
                    }
                    else
                    {
                        sRange.v_Max = 0;
                    }
                }
                else
                {
                    sRange.v_Min = 0;
                    sRange.v_Max = 0;
                }

                head = strReturn.IndexOf("(");
                tail = strReturn.IndexOf(")");
                if (head != (-1) && tail != (-1))
                {
                    defaultstr = strReturn.Substring(head + 1, tail - head - 1);
                }
                else
                {
                    defaultstr = "";
                }
                // When there is no "=", IndexOf returns -1, so head + 1 is 0 and the whole text is
                // parsed; "(25)" gives 25. With no "(...)" part, v_Default is left as it was.
                if (defaultstr != "")
                {
                    head = defaultstr.IndexOf("=");
                    _v_Default = defaultstr.Substring(head + 1, defaultstr.Length - head - 1);
                    sRange.v_Default = Convert.ToDouble(_v_Default);
                }
                // These are whole-string comparisons. v_Enabled is false only for an entry that is
                // exactly "<X>", and v_ReadOnly is false only for an entry that is exactly "<R>".
                // Every other entry sets v_Enabled and v_ReadOnly to true.
                if (strReturn == "<X>")
                {
                    sRange.v_Enabled = false;
                }
                else
                {
                    sRange.v_Enabled = true;
                }
                if (strReturn == "<R>")
                {
                    sRange.v_ReadOnly = false;
                }
                else
                {
                    sRange.v_ReadOnly = true;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Returns true when the key is absent, so registers without an entry count as enabled.
        /// </summary>
        internal static bool getEnableAttribute(int iPageNo, int iCRNo,string FileName)
        {
            Ranger tmpRanger = new Ranger();
            if (getRagnge(iPageNo, iCRNo, ref tmpRanger, FileName))
            {
                return tmpRanger.v_Enabled;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// When min and max are both 0 there is no limit. Both bounds are inclusive: with [0:100],
        /// 100 passes and 100.5 fails. A missing key returns false.
        /// </summary>
        internal static bool CheckRagnge(int iPageNo, int iCRNo, double iSourceValue, string FileName)
        {
            Ranger tmpRanger = new Ranger();
            if (getRagnge(iPageNo, iCRNo, ref tmpRanger,FileName))
            {
                if (tmpRanger.v_Min == 0 && tmpRanger.v_Max == 0)
                {
                    return true;
                }
                if ((iSourceValue < tmpRanger.v_Min) || (iSourceValue > tmpRanger.v_Max))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// In getTKTempTimeToList, X holds a temperature and Y holds a time.
        /// </summary>
        public struct PointD
        {
            public double X;
            public double Y;
        }
       
       /// <summary>
       /// Ranger is a value type, so getRagnge fills the caller's copy through ref.
       /// </summary>
       public struct Ranger
        {
            public double v_Min;
            public double v_Max;
            public double v_Default;
            public bool v_Enabled;
            public bool v_ReadOnly;
        }
        /// <summary>
        /// Reads indexes 0 to 63 of every text-box list, so each list needs at least 64 items.
        /// Disabled rows are skipped, which means the output lists are compact and their indexes no
        /// longer match row numbers. Text that is not numeric throws FormatException.
        /// </summary>
        internal static void getTKTempTimeToList(ref List<PointD> TKCH1_TempTimeD, ref List<PointD> TKCH2_TempTimeD, ref List<TextBox> TKCH1_TempList, ref List<TextBox> TKCH1_TimeList, ref List<TextBox> TKCH2_TempList, ref List<TextBox> TKCH2_TimeList)
        { //代入TKCH1 and
            // The lists are cleared first so they hold only the rows read in this call. Reusing
            // one PointD is safe because Add stores a copy of the struct.
            TKCH1_TempTimeD.Clear();
            TKCH2_TempTimeD.Clear();
            PointD tmpTemTime = new PointD();
            for (int i = 0; i < 64; i++)
            {
                if (TKCH1_TempList[i].Enabled) //表格啟用
                {
                    tmpTemTime.X = Convert.ToDouble(TKCH1_TempList[i].Text);
                    tmpTemTime.Y = Convert.ToDouble(TKCH1_TimeList[i].Text);
                    TKCH1_TempTimeD.Add(tmpTemTime);
                }

            }
            for (int i = 0; i < 64; i++)
            {
                if (TKCH2_TempList[i].Enabled) //表格啟用
                {
                    tmpTemTime.X = Convert.ToDouble(TKCH2_TempList[i].Text);
                    tmpTemTime.Y = Convert.ToDouble(TKCH2_TimeList[i].Text);
                    TKCH2_TempTimeD.Add(tmpTemTime);
                }

            }

        }
    }
}
