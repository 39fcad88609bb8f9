/*
 * Checks parameter values typed into the form's text boxes and, in online mode, writes an accepted
 * value to the connected module. CheckTKValueRange picks a pair of numeric keys from the box's
 * Name, and sometimes from its Tag and the channel's transducer-type combo box. It converts the
 * text to a number and returns whatever ReadRangeIni.CheckRagnge decides for that pair and
 * FileName. The two KeyDown handlers act only on Enter while the online toggle is checked. They
 * check the entry through IsFloatTKValueRange or IsIntTKValueRange, scale decimal input by ten,
 * map the box to a row index and column, and hand the value to OnlineMonitor.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml.XPath;
using GarsaTia;
	namespace GarsaTia.TK
	{
		public partial class TKParaSetFrm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns true only when CheckRagnge accepts the converted value for the chosen key pair;
		/// a box matched by no branch gets false. Conversion happens in one of four blocks: the
		/// gain and time boxes, the CH1 group, the CH2 group, or everything else. Every box in the
		/// CH1 and CH2 groups returns from inside its block, while the other two blocks fall
		/// through to the shared name dispatch at the end.
		/// </summary>
		private bool CheckTKValueRange(TextBox pcxTextEdit, string FileName)
		{
			// Holds the converted input; each path that reaches a CheckRagnge call assigns it
			// first.
			double temp;
			// Gain and time boxes of both channels are only converted here; the shared dispatch at
			// the end checks them, with the same key pair for CH1 and CH2.
			if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE"
			|| pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE"
		     || pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE"
			|| pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")
            {
                // Parses as float and truncates toward zero, so "12.7" is checked as 12 and "-3.9"
                // as -3; non-numeric text makes float.Parse throw a FormatException instead of
                // returning false.
                temp = (int)float.Parse(pcxTextEdit.Text);
            }
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction"
			|| (Convert.ToInt16(pcxTextEdit.Tag) == 88 && pcxTextEdit.Name.StartsWith("cxTextEdit_TKCH1_")))
			{
				// The CH1 group also takes any box whose Tag is 88 and whose name starts with the
				// CH1 prefix. For transducer-type indices 1 to 5 and 27 the value must be a whole
				// number and each box has its own key pair; any other index goes to the
				// floating-point branch, whose pairs run from 0,10 to 0,24.
				if (cxComboBox_TKCH1_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 1 || cxComboBox_TKCH1_TransTypeE.SelectedIndex == 27)
				{
					int iIsFloat = 0;
					bool bIsParseSuccessful;
					// TryParse rejects decimals such as "2.5", so in this mode a fractional entry
					// fails at once rather than being truncated.
					bIsParseSuccessful = Int32.TryParse(pcxTextEdit.Text, out iIsFloat);
					if (bIsParseSuccessful)
					{
						// Reads as an int the same text TryParse just accepted, widened to double
						// for CheckRagnge.
						temp = Convert.ToInt32(pcxTextEdit.Text);
						if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE")
						{
							return ReadRangeIni.CheckRagnge(0, 4, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE")
						{
							return ReadRangeIni.CheckRagnge(1, 13, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE")
						{
							return ReadRangeIni.CheckRagnge(1, 14, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV")
						{
							return ReadRangeIni.CheckRagnge(1, 41, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE")
						{
							return ReadRangeIni.CheckRagnge(2, 20, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand")
						{
							return ReadRangeIni.CheckRagnge(1, 39, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust")
						{
							return ReadRangeIni.CheckRagnge(1, 35, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust")
						{
							return ReadRangeIni.CheckRagnge(1, 36, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis")
						{
							return ReadRangeIni.CheckRagnge(2, 25, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE")
						{
							return ReadRangeIni.CheckRagnge(1, 27, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E")
						{
							return ReadRangeIni.CheckRagnge(1, 28, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE")
						{
							return ReadRangeIni.CheckRagnge(1, 29, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E")
						{
							return ReadRangeIni.CheckRagnge(1, 30, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction")
						{
							return ReadRangeIni.CheckRagnge(3, 26, temp, FileName);
						}
                        else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
                        {
                            // Any CH1-prefixed box with Tag 88 is checked against the one shared
                            // pair 4,11, whatever its name.
                            return ReadRangeIni.CheckRagnge(4, 11, temp, FileName);
                        }
					}
					else
					{
						// Non-integer text fails without calling CheckRagnge.
						return false;
					}
				}
				else
				{
					temp = Convert.ToDouble(pcxTextEdit.Text);
					if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE")
					{
						return ReadRangeIni.CheckRagnge(0, 10, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE")
					{
						return ReadRangeIni.CheckRagnge(0, 11, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE")
					{
						return ReadRangeIni.CheckRagnge(0, 12, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV")
					{
						return ReadRangeIni.CheckRagnge(0, 13, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE")
					{
						return ReadRangeIni.CheckRagnge(0, 14, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DeadBand")
					{
						return ReadRangeIni.CheckRagnge(0, 15, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_HeatAdjust")
					{
						return ReadRangeIni.CheckRagnge(0, 16, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_CoolAdjust")
					{
						return ReadRangeIni.CheckRagnge(0, 17, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis")
					{
						return ReadRangeIni.CheckRagnge(0, 18, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1AlarmE")
					{
						return ReadRangeIni.CheckRagnge(0, 19, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1Alarm2E")
					{
						return ReadRangeIni.CheckRagnge(0, 20, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2AlarmE")
					{
						return ReadRangeIni.CheckRagnge(0, 21, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2Alarm2E")
					{
						return ReadRangeIni.CheckRagnge(0, 22, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_WaitFunction")
					{
						return ReadRangeIni.CheckRagnge(0, 23, temp, FileName);
					}
                    else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
                    {
                        // Tag-88 boxes share pair 0,24 in floating-point mode.
                        return ReadRangeIni.CheckRagnge(0, 24, temp, FileName);
                    }
				}
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust" || pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE"
			   || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E" || pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction"
			|| Convert.ToInt16(pcxTextEdit.Tag) == 88)
			{
				// Reaching the condition above needs each remaining box's Tag to be null
				// (converted to 0) or convertible to Int16, or Convert.ToInt16 throws. Any Tag-88
				// box not caught by the CH1 branch lands here whatever its name. CH2 uses the same
				// key pairs as CH1, but its whole-number mode covers transducer indices 1 to 5
				// only, so index 27 on CH2 takes the floating-point branch.
				if (cxComboBox_TKCH2_TransTypeE.SelectedIndex == 3 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 4 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 5 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 2 || cxComboBox_TKCH2_TransTypeE.SelectedIndex == 1)
				{
					// Same whole-number rule as CH1: a decimal entry returns false.
					int iIsFloat = 0;
					bool bIsParseSuccessful;
					bIsParseSuccessful = Int32.TryParse(pcxTextEdit.Text, out iIsFloat);
					if (bIsParseSuccessful)
					{
						temp = Convert.ToInt32(pcxTextEdit.Text);
						if (pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
						{
							return ReadRangeIni.CheckRagnge(0, 4, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
						{
							return ReadRangeIni.CheckRagnge(1, 13, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
						{
							return ReadRangeIni.CheckRagnge(1, 14, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
						{
							return ReadRangeIni.CheckRagnge(1, 41, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
						{
							return ReadRangeIni.CheckRagnge(2, 20, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
						{
							return ReadRangeIni.CheckRagnge(1, 39, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
						{
							return ReadRangeIni.CheckRagnge(1, 35, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
						{
							return ReadRangeIni.CheckRagnge(1, 36, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
						{
							return ReadRangeIni.CheckRagnge(2, 25, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
						{
							return ReadRangeIni.CheckRagnge(1, 27, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
						{
							return ReadRangeIni.CheckRagnge(1, 28, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
						{
							return ReadRangeIni.CheckRagnge(1, 29, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
						{
							return ReadRangeIni.CheckRagnge(1, 30, temp, FileName);
						}
						else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
						{
							return ReadRangeIni.CheckRagnge(3, 26, temp, FileName);
						}
                        else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
                        {
                            return ReadRangeIni.CheckRagnge(4, 11, temp, FileName);
                        }
					}
					else
					{
						return false;
					}
				}
				else
				{
					// Same conversion as CH1's floating-point branch: culture-aware, and it throws
					// on non-numeric text.
					temp = Convert.ToDouble(pcxTextEdit.Text);
					if (pcxTextEdit.Name == "cxTextEdit_TKCH2_SetSVE")
					{
						return ReadRangeIni.CheckRagnge(0, 10, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempDifE")
					{
						return ReadRangeIni.CheckRagnge(0, 11, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_TempScopeE")
					{
						return ReadRangeIni.CheckRagnge(0, 12, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ShowPV")
					{
						return ReadRangeIni.CheckRagnge(0, 13, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_ERRDBWE")
					{
						return ReadRangeIni.CheckRagnge(0, 14, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_DeadBand")
					{
						return ReadRangeIni.CheckRagnge(0, 15, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_HeatAdjust")
					{
						return ReadRangeIni.CheckRagnge(0, 16, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_CoolAdjust")
					{
						return ReadRangeIni.CheckRagnge(0, 17, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Hystersis")
					{
						return ReadRangeIni.CheckRagnge(0, 18, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1AlarmE")
					{
						return ReadRangeIni.CheckRagnge(0, 19, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1Alarm2E")
					{
						return ReadRangeIni.CheckRagnge(0, 20, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2AlarmE")
					{
						return ReadRangeIni.CheckRagnge(0, 21, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2Alarm2E")
					{
						return ReadRangeIni.CheckRagnge(0, 22, temp, FileName);
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH2_WaitFunction")
					{
						return ReadRangeIni.CheckRagnge(0, 23, temp, FileName);
					}
                    else if (Convert.ToInt16(pcxTextEdit.Tag) == 88)
                    {
                        return ReadRangeIni.CheckRagnge(0, 24, temp, FileName);
                    }
				}
			}
			else
			{
				// Every other box must hold a whole number; a decimal like "3.5" or empty text
				// returns false before any lookup.
				int iValue = 0;
				if (!Int32.TryParse(pcxTextEdit.Text, out iValue))
				{
					return false;
				}
				// The int widens to double without loss, so "150" is checked as 150.0.
				temp = iValue;
			}

			// Shared dispatch for the gain and time boxes and the catch-all branch: CH1 and CH2
			// boxes of one parameter use the same key pair, so its range applies to both channels.
			if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_FactorE")
			{
				return ReadRangeIni.CheckRagnge(1, 15, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_COFEE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_COFEE")
			{
				return ReadRangeIni.CheckRagnge(1, 31, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMaxE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMaxE")
			{
				return ReadRangeIni.CheckRagnge(1, 32, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MissMinE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MissMinE")
			{
				return ReadRangeIni.CheckRagnge(1, 33, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1UpperE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1UpperE")
			{
				return ReadRangeIni.CheckRagnge(1, 19, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1LowerE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1LowerE")
			{
				return ReadRangeIni.CheckRagnge(1, 20, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output1CycE")
			{
				return ReadRangeIni.CheckRagnge(1, 23, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output2CycE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Output2CycE")
			{
				return ReadRangeIni.CheckRagnge(1, 24, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MoutE")
			{
				return ReadRangeIni.CheckRagnge(2, 12, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Alpha")
			{
				return ReadRangeIni.CheckRagnge(2, 13, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta" || pcxTextEdit.Name == "cxTextEdit_TKCH2_Beta")
			{
				return ReadRangeIni.CheckRagnge(2, 26, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_DefaultIntegerValue" || pcxTextEdit.Name == "cxTextEdit_TKCH2_DefaultIntegerValue")
			{
				return ReadRangeIni.CheckRagnge(2, 35, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMax" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMax")
			{
				return ReadRangeIni.CheckRagnge(2, 36, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MVMin" || pcxTextEdit.Name == "cxTextEdit_TKCH2_MVMin")
			{
				return ReadRangeIni.CheckRagnge(2, 37, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_KcKpE")
			{
				// This branch and the three after it check the truncated gain and time values from
				// the first block.
				return ReadRangeIni.CheckRagnge(2, 14, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TiKiE")
			{
				return ReadRangeIni.CheckRagnge(2, 15, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TdKdE")
			{
				return ReadRangeIni.CheckRagnge(2, 16, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_TfE")
			{
				return ReadRangeIni.CheckRagnge(2, 17, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_BiasE")
			{
				return ReadRangeIni.CheckRagnge(2, 21, temp, FileName);
			}
			else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_RepeatNumE" || pcxTextEdit.Name == "cxTextEdit_TKCH2_RepeatNumE")
			{
				// The repeat count reaches here from the catch-all branch as an integer and is
				// checked with pair 3,13.
				return ReadRangeIni.CheckRagnge(3, 13, temp, FileName);
            }
            else if (Convert.ToInt16(pcxTextEdit.Tag) == 99)
            {
                // Tag 99 is tested after every name, so a listed box that also has Tag 99 uses its
                // name's pair.
                return ReadRangeIni.CheckRagnge(4, 21, temp, FileName);
            }
			// An integer entry in a box with no matching name and no Tag 99 is reported as out of
			// range.
			return false;
		}
		/// <summary>
		/// Enter-key handler that checks the box and writes its value online. If CH1 has a
		/// temperature sensor type, the text is read as a decimal and sent times ten, so "25.3" is
		/// sent as 253.0. Otherwise it goes through IsIntTKValueRange and is sent unscaled. Only
		/// CH1's sensor type is consulted, whichever box raised the event.
		/// </summary>
		private void cxTextEdit_TKCH1_SetSVE_KeyDown(object sender, KeyEventArgs e)
		{
			// These stay 0 unless the CH1 tab is selected and the box name is in the table below,
			// in which case the write goes to index 0, column 0.
			int iIndex = 0;
			int iCol = 0;
			double dInputValue = 0.0;
			double temp = 0.0;
			// Other keys, or Enter while the toolbar toggle is unchecked, do nothing.
			if (this.dxBarButton_TU_Online.CheckState == System.Windows.Forms.CheckState.Checked && e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				// Expects the handler to be attached only to TextBox controls; any other sender
				// throws InvalidCastException.
				TextBox pcxTextEdit = (TextBox)sender;
				if (this.IsTemperatureSensorType(TKParaSetFrm.Channel.CH1))
				{
					temp = 0;
					bool bIsParseSuccessful = double.TryParse(pcxTextEdit.Text, out temp);
					if (bIsParseSuccessful)
					{
						if (this.IsFloatTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName))
						{
							// Scaled by ten so one decimal place becomes tenths, e.g. 12.5 is sent
							// as 125.0.
							dInputValue = Convert.ToDouble(pcxTextEdit.Text) * 10.0;
						}
						else
						{
							// MsgList[138] is the one message used for every rejected entry in
							// this file; returning here means nothing is written.
							DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft",
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
					}
					else
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft",
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				else
				{
					if (this.IsIntTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName))
					{
						dInputValue = Convert.ToDouble(pcxTextEdit.Text);
					}
					else
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft",
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}

				}
				// These row and column pairs are separate from the CheckRagnge key pairs;
				// TempDifE, for instance, is checked with 1,13 in integer mode but written to
				// 0,13.
				if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)  //CH1
				{
					if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE")
					{
						iIndex = 0;
						iCol = 4;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE")
					{
						iIndex = 0;
						iCol = 13;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE")
					{
						iIndex = 0;
						iCol = 14;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE")
					{
						iIndex = 0;
						iCol = 15;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV")
					{
						iIndex = 0;
						iCol = 41;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE")
					{
						iIndex = 1;
						iCol = 20;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha")
					{
						iIndex = 1;
						iCol = 13;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis")
					{
						iIndex = 1;
						iCol = 25;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta")
					{
						iIndex = 1;
						iCol = 26;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE")
					{
						iIndex = 1;
						iCol = 21;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE")
					{
						iIndex = 1;
						iCol = 14;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE")
					{
						iIndex = 1;
						iCol = 15;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE")
					{
						iIndex = 1;
						iCol = 16;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE")
					{
						iIndex = 1;
						iCol = 17;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_COFEE")
					{
						iIndex = 0;
						iCol = 31;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE")
					{
						iIndex = 1;
						iCol = 12;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1UpperE")
					{
						iIndex = 0;
						iCol = 25;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1LowerE")
					{
						iIndex = 0;
						iCol = 26;
					}
				}
				// A new OnlineMonitor is created for each accepted keypress and receives this form
				// along with the coordinates and value.
				OnlineMonitor pclsOnlineMonitor = new OnlineMonitor();
				// A TU module ID other than -1 takes priority and is passed along. Otherwise the
				// value is written only for the three listed TK module IDs; any other module gets
				// no write and no message.
				if (CurTUModuleID_ParaFrm != -1)
				{
					pclsOnlineMonitor.Write_TUCRValue_Monitor(iIndex, iCol, dInputValue, this, CurTUModuleID_ParaFrm);
				}
				else if ((CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) || (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) || (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
				{
					pclsOnlineMonitor.Write_CRValue_Monitor(iIndex, iCol, dInputValue, this);
				}
			}
		}

		/// <summary>
		/// Same flow as the SetSVE handler but without the sensor-type check. The input must parse
		/// as a double and pass IsFloatTKValueRange, and it is always sent times ten, so "40" is
		/// sent as 400.0. The coordinate table and write routing repeat the SetSVE handler's, so a
		/// change to one must be mirrored in the other.
		/// </summary>
		private void cxTextEdit_TKCH1_MoutE_KeyDown(object sender, KeyEventArgs e)
		{
			double dInputValue = 0;
			double temp = 0.0;
			int iIndex = 0;
			int iCol = 0;
			if (this.dxBarButton_TU_Online.CheckState == System.Windows.Forms.CheckState.Checked && e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				TextBox pcxTextEdit = (TextBox)sender;
				temp = 0;
				// Non-numeric text shows the error before IsFloatTKValueRange is called.
				bool bIsParseSuccessful = double.TryParse(pcxTextEdit.Text, out temp);
				if (bIsParseSuccessful)
				{
					if (this.IsFloatTKValueRange(pcxTextEdit, GarsaTia_MainFrm.FileName))
					{
						dInputValue = Convert.ToDouble(pcxTextEdit.Text) * 10.0;
					}
					else
					{
						DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft",
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(GarsaTia_MainFrm.MsgList[138], "TK Soft",
									MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// Same table as the SetSVE handler, so a given box name yields the same index and
				// column in both handlers.
				if (cxPageControl_TKModule.SelectedTab == cxPageControl_TKParaSetCH1)  //CH1
				{
					if (pcxTextEdit.Name == "cxTextEdit_TKCH1_SetSVE")
					{
						iIndex = 0;
						iCol = 4;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempDifE")
					{
						iIndex = 0;
						iCol = 13;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TempScopeE")
					{
						iIndex = 0;
						iCol = 14;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_FactorE")
					{
						iIndex = 0;
						iCol = 15;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ShowPV")
					{
						iIndex = 0;
						iCol = 41;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_ERRDBWE")
					{
						iIndex = 1;
						iCol = 20;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Alpha")
					{
						iIndex = 1;
						iCol = 13;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Hystersis")
					{
						iIndex = 1;
						iCol = 25;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Beta")
					{
						iIndex = 1;
						iCol = 26;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_BiasE")
					{
						iIndex = 1;
						iCol = 21;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_KcKpE")
					{
						iIndex = 1;
						iCol = 14;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TiKiE")
					{
						iIndex = 1;
						iCol = 15;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TdKdE")
					{
						iIndex = 1;
						iCol = 16;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_TfE")
					{
						iIndex = 1;
						iCol = 17;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_COFEE")
					{
						iIndex = 0;
						iCol = 31;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_MoutE")
					{
						iIndex = 1;
						iCol = 12;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1UpperE")
					{
						iIndex = 0;
						iCol = 25;
					}
					else if (pcxTextEdit.Name == "cxTextEdit_TKCH1_Output1LowerE")
					{
						iIndex = 0;
						iCol = 26;
					}
				}
				OnlineMonitor pclsOnlineMonitor = new OnlineMonitor();
				// Routing as in the SetSVE handler: the TU module first, then the three TK module
				// IDs; otherwise nothing is written.
				if (CurTUModuleID_ParaFrm != -1)
				{
					pclsOnlineMonitor.Write_TUCRValue_Monitor(iIndex, iCol, dInputValue, this, CurTUModuleID_ParaFrm);
				}
				else if ((CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKL) || (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKN) || (CurTKModuleID_ParaFrm == GarsaTia_MainFrm.DVP02TKR))
				{
					pclsOnlineMonitor.Write_CRValue_Monitor(iIndex, iCol, dInputValue, this);
				}
			}
		}
	}
}
