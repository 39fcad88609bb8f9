/*
 * Refreshes the toolbar button tooltips and then rebuilds the item texts of forty-four option
 * lists, twenty-two per channel, from strings looked up under "Update_Combobox" by key. Every list
 * goes through the same steps: read its selected index, clear it, add one text per option in key
 * order 0, 1, 2 and so on, and write the index back, so the chosen option survives while its
 * wording changes. The lists share no state besides these controls. Many lists do share key
 * families, so lists that read the same keys must keep the same length and order.
 */
using System.Resources;
using System.Windows.Forms;
using System.Globalization;

namespace GarsaTia.TK
{
    partial class TKParaSetFrm
    {
        /// <summary>
        /// Handles the language change in one pass with no early exit: tooltips first, then each
        /// list pair from CtrlE down to MaxStep7. Each block stands alone, so blocks can be
        /// reordered, or a new one inserted, without touching the others. What must not change is
        /// the order inside a block: read the index, clear, add, restore. In total the method makes
        /// 274 text lookups, 8 for tooltips and 266 for list items.
        /// </summary>
        private void cultureManager_2_UICultureChanged(CultureInfo newCulture)
        {
            //工具栏上按鈕ToolTipText翻译  
            dxBarButton_TU_Upload.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmUpload");
            // Only ToolTipText is replaced on these buttons. No other text property of theirs is
            // set in this method, so anything else they display is left as it was.
            dxBarButton_TU_Download.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmDownload");
            dxBarButton_TU_DownloadPara.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmDownloadPara");
            // Each button is set by its own line rather than through a loop. A button added to the
            // toolbar later keeps its old tooltip after a language change until a line like these
            // is written for it.
            dxBarButton_TU_PIDAuto.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmPIDAuto");
            dxBarButton_TU_ManualCtrl.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmManualCtrl");
            dxBarButton_TU_Online.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmOnline");
            // toolStripButton2 and toolStripButton5 take their tooltips from the same
            // "Update_Combobox" lookup as the bar buttons above, so all eight tooltips follow the
            // same language at the end of this handler.
            toolStripButton2.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmCommunication");
            toolStripButton5.ToolTipText = Resource.Resx.MultiLanguage.GetString("Update_Combobox", "MmAbout");
            

            //TKCH1_CtrlE参数控制
            int Index_TKCH1_CtrlE = cxComboBox_TKCH1_CtrlE.SelectedIndex;
            // The index was captured on the line above, before this Clear, because once the items
            // are removed nothing sits at that position to read back. Example: with the third
            // option chosen, the saved value is 2. After the refill, the item at 2 is again the
            // text for key cxComboBox_TKCH1_CtrlE2, so the same option is chosen.
            cxComboBox_TKCH1_CtrlE.Items.Clear();
            // Keys are added in order 0 to 3, so each text's position in Items equals the digit at
            // the end of its key. That match is what lets a bare index carry the selection across
            // languages. Adding a key out of order, or inserting one in the middle, would shift
            // every later option.
            cxComboBox_TKCH1_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE0"));
            cxComboBox_TKCH1_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE1"));
            cxComboBox_TKCH1_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE2"));
            cxComboBox_TKCH1_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE3"));
            // Writes back the index saved before Clear. A list with no selection saves -1 and gets
            // -1 back, so it stays unselected. Any other saved value must lie in 0 to 3, the four
            // items just added, which holds while this list only ever holds these four options.
            cxComboBox_TKCH1_CtrlE.SelectedIndex = Index_TKCH1_CtrlE;
            //TKCH2_CtrlE参数控制
            int Index_TKCH2_CtrlE = cxComboBox_TKCH2_CtrlE.SelectedIndex;
            // Channel 2 is rebuilt the same way but reads the channel 1 keys. Both channels
            // therefore show the same wording for the same index, and changing the text of
            // cxComboBox_TKCH1_CtrlE0 to 3 changes both lists at once.
            cxComboBox_TKCH2_CtrlE.Items.Clear();
            cxComboBox_TKCH2_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE0"));
            cxComboBox_TKCH2_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE1"));
            cxComboBox_TKCH2_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE2"));
            cxComboBox_TKCH2_CtrlE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_CtrlE3"));
            // Channel 2 restores from its own saved local, so the channels are kept independently.
            // For example, channel 1 at index 3 and channel 2 at index 0 both come back as they
            // were.
            cxComboBox_TKCH2_CtrlE.SelectedIndex = Index_TKCH2_CtrlE;
           
            //TKCH1_TKState参数控制
            int Index_TKCH1_TKState = cxComboBox_TKCH1_TKState.SelectedIndex;
            // This list has three options, keys 0 to 2, so a valid saved index here is -1, 0, 1 or
            // 2.
            cxComboBox_TKCH1_TKState.Items.Clear();
            cxComboBox_TKCH1_TKState.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState0"));
            cxComboBox_TKCH1_TKState.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState1"));
            cxComboBox_TKCH1_TKState.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState2"));
            // The saved value is compared with the index the list reports after Clear and the
            // three Adds, that is, against the refilled list. When the two already match, the
            // assignment is skipped. When they differ, for example a saved 1 against a current -1,
            // the saved value is written.
            if (cxComboBox_TKCH1_TKState.SelectedIndex != Index_TKCH1_TKState)
            {
                // Reached only on a mismatch. The value written is the one read before the refill,
                // so the state chosen before the language change is chosen again, now shown in the
                // new wording.
                cxComboBox_TKCH1_TKState.SelectedIndex = Index_TKCH1_TKState;
            }
            //TKCH2_TKState参数控制
            int Index_TKCH2_TKState = cxComboBox_TKCH2_TKState.SelectedIndex;
            // Channel 2's state list uses the channel 1 state keys and the same three options, so
            // index 2 names the same state text on both channels.
            cxComboBox_TKCH2_TKState.Items.Clear();
            cxComboBox_TKCH2_TKState.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState0"));
            cxComboBox_TKCH2_TKState.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState1"));
            cxComboBox_TKCH2_TKState.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_TKState2"));
            // Here the saved index is written back without the comparison made for channel 1, the
            // same way every other list in this method restores its selection.
            cxComboBox_TKCH2_TKState.SelectedIndex = Index_TKCH2_TKState;
            

            //TKCH1_AutoTuneE参数控制
            int Index_TKCH1_AutoTuneE = cxComboBox_TKCH1_AutoTuneE.SelectedIndex;
            // Two options only, so the saved index is -1, 0 or 1. The restore below stays in range
            // only while exactly these two items are added.
            cxComboBox_TKCH1_AutoTuneE.Items.Clear();
            cxComboBox_TKCH1_AutoTuneE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE0"));
            cxComboBox_TKCH1_AutoTuneE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE1"));
            // Example: with option 1 chosen before the change, the saved value is 1. The item now
            // at 1 is the text for key cxComboBox_TKCH1_AutoTuneE1, so the same choice shows in
            // the new language.
            cxComboBox_TKCH1_AutoTuneE.SelectedIndex = Index_TKCH1_AutoTuneE;
            //TKCH2_AutoTuneE参数控制
            int Index_TKCH2_AutoTuneE = cxComboBox_TKCH2_AutoTuneE.SelectedIndex;
            // Channel 2's auto-tune list is cleared only after its own index is saved, so it does
            // not depend on what happened to channel 1's list just above.
            cxComboBox_TKCH2_AutoTuneE.Items.Clear();
            // The channel 1 auto-tune keys are reused here, so the two options line up with
            // channel 1 by index and any wording change to those keys shows in both lists.
            cxComboBox_TKCH2_AutoTuneE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE0"));
            cxComboBox_TKCH2_AutoTuneE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_AutoTuneE1"));
            cxComboBox_TKCH2_AutoTuneE.SelectedIndex = Index_TKCH2_AutoTuneE;
            
            //TKCH1_Output1OptE参数控制
            int Index_TKCH1_Output1OptE = cxComboBox_TKCH1_Output1OptE.SelectedIndex;
            // Four options, keys 0 to 3. The saved index for this list must therefore be -1 or in
            // 0 to 3 for the restore below to land on a real item.
            cxComboBox_TKCH1_Output1OptE.Items.Clear();
            cxComboBox_TKCH1_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE0"));
            cxComboBox_TKCH1_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE1"));
            cxComboBox_TKCH1_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE2"));
            cxComboBox_TKCH1_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE3"));
            // Puts back the option chosen before the refill. Example: a saved 3 selects the text
            // for cxComboBox_TKCH1_Output1OptE3, the last of the four added.
            cxComboBox_TKCH1_Output1OptE.SelectedIndex = Index_TKCH1_Output1OptE;
            //TKCH2_Output1OptE参数控制
            int Index_TKCH2_Output1OptE = cxComboBox_TKCH2_Output1OptE.SelectedIndex;
            cxComboBox_TKCH2_Output1OptE.Items.Clear();
            // Channel 2 reads the same four Output1OptE keys as channel 1, in the same order, so a
            // given index means the same option on both channels.
            cxComboBox_TKCH2_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE0"));
            cxComboBox_TKCH2_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE1"));
            cxComboBox_TKCH2_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE2"));
            cxComboBox_TKCH2_Output1OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output1OptE3"));
            // Restores channel 2's saved index. The four adds above make 0 to 3 valid, matching
            // channel 1's range.
            cxComboBox_TKCH2_Output1OptE.SelectedIndex = Index_TKCH2_Output1OptE;
            

            //TKCH1_Output2OptE参数控制
            int Index_TKCH1_Output2OptE = cxComboBox_TKCH1_Output2OptE.SelectedIndex;
            // The second output list has its own key family, separate from Output1OptE. The two
            // output lists can be worded differently, while each pair across the channels shares
            // one family.
            cxComboBox_TKCH1_Output2OptE.Items.Clear();
            cxComboBox_TKCH1_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE0"));
            cxComboBox_TKCH1_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE1"));
            cxComboBox_TKCH1_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE2"));
            cxComboBox_TKCH1_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE3"));
            // Writes the saved index back into the four new items. A saved -1 leaves channel 1's
            // second output list without a selection.
            cxComboBox_TKCH1_Output2OptE.SelectedIndex = Index_TKCH1_Output2OptE;
            //TKCH2_Output2OptE参数控制
            int Index_TKCH2_Output2OptE = cxComboBox_TKCH2_Output2OptE.SelectedIndex;
            cxComboBox_TKCH2_Output2OptE.Items.Clear();
            // Channel 2 again reuses the channel 1 keys, Output2OptE0 to 3, keeping the order
            // identical to channel 1 so indexes correspond.
            cxComboBox_TKCH2_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE0"));
            cxComboBox_TKCH2_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE1"));
            cxComboBox_TKCH2_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE2"));
            cxComboBox_TKCH2_Output2OptE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Output2OptE3"));
            // Restores channel 2's second output selection from its own saved local, independent
            // of channel 1's value.
            cxComboBox_TKCH2_Output2OptE.SelectedIndex = Index_TKCH2_Output2OptE;
            

            //TKCH1_PIDEQE参数控制
            int Index_TKCH1_PIDEQE = cxComboBox_TKCH1_PIDEQE.SelectedIndex;
            // Two options, keys 0 and 1. The restore below accepts -1, 0 or 1 from the saved
            // value.
            cxComboBox_TKCH1_PIDEQE.Items.Clear();
            cxComboBox_TKCH1_PIDEQE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDEQE0"));
            cxComboBox_TKCH1_PIDEQE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDEQE1"));
            // The saved index is written back. With only two items, any saved value above 1 would
            // point past the list, which cannot arise while the list keeps these two options.
            cxComboBox_TKCH1_PIDEQE.SelectedIndex = Index_TKCH1_PIDEQE;
            //TKCH2_PIDEQE参数控制
            int Index_TKCH2_PIDEQE = cxComboBox_TKCH2_PIDEQE.SelectedIndex;
            // Channel 2 reads its own keys, cxComboBox_TKCH2_PIDEQE0 and 1, instead of the channel
            // 1 keys. This is the one list pair here where the channels do not share a key family.
            // Both key sets must exist under "Update_Combobox", and a wording change has to be
            // made in both.
            cxComboBox_TKCH2_PIDEQE.Items.Clear();
            cxComboBox_TKCH2_PIDEQE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH2_PIDEQE0"));
            cxComboBox_TKCH2_PIDEQE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH2_PIDEQE1"));
            // Restores channel 2's selection. Index 0 maps to the text for
            // cxComboBox_TKCH2_PIDEQE0 and index 1 to cxComboBox_TKCH2_PIDEQE1.
            cxComboBox_TKCH2_PIDEQE.SelectedIndex = Index_TKCH2_PIDEQE;
            

            //TKCH1_PIDDEE参数控制
            int Index_TKCH1_PIDDEE = cxComboBox_TKCH1_PIDDEE.SelectedIndex;
            // Two options with keys PIDDEE0 and PIDDEE1. The selection is saved before this Clear
            // so it can be reapplied to the two new texts.
            cxComboBox_TKCH1_PIDDEE.Items.Clear();
            cxComboBox_TKCH1_PIDDEE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE0"));
            cxComboBox_TKCH1_PIDDEE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE1"));
            // Example: a saved 0 selects the text for cxComboBox_TKCH1_PIDDEE0, and a saved -1
            // leaves the list unselected as before.
            cxComboBox_TKCH1_PIDDEE.SelectedIndex = Index_TKCH1_PIDDEE;
            //TKCH2_PIDDEE参数控制
            int Index_TKCH2_PIDDEE = cxComboBox_TKCH2_PIDDEE.SelectedIndex;
            cxComboBox_TKCH2_PIDDEE.Items.Clear();
            // Channel 2 shares the channel 1 PIDDEE keys, so both lists show identical wording and
            // the same index means the same option.
            cxComboBox_TKCH2_PIDDEE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE0"));
            cxComboBox_TKCH2_PIDDEE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_PIDDEE1"));
            // Restores channel 2's index into its two items. The valid values are the same as
            // channel 1: -1, 0 or 1.
            cxComboBox_TKCH2_PIDDEE.SelectedIndex = Index_TKCH2_PIDDEE;
            

            //TKCH1_MoutAutoE参数控制
            int Index_TKCH1_MoutAutoE = cxComboBox_TKCH1_MoutAutoE.SelectedIndex;
            // Another two-option list, keys MoutAutoE0 and 1. The index read just above is the
            // only record of the choice once Clear runs.
            cxComboBox_TKCH1_MoutAutoE.Items.Clear();
            cxComboBox_TKCH1_MoutAutoE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE0"));
            cxComboBox_TKCH1_MoutAutoE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE1"));
            // Writes the saved choice back. A saved 1 selects the text for
            // cxComboBox_TKCH1_MoutAutoE1.
            cxComboBox_TKCH1_MoutAutoE.SelectedIndex = Index_TKCH1_MoutAutoE;
            //TKCH2_MoutAutoE参数控制
            int Index_TKCH2_MoutAutoE = cxComboBox_TKCH2_MoutAutoE.SelectedIndex;
            cxComboBox_TKCH2_MoutAutoE.Items.Clear();
            // Channel 2 reads the channel 1 MoutAutoE keys in the same order, so its index lines
            // up with channel 1's.
            cxComboBox_TKCH2_MoutAutoE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE0"));
            cxComboBox_TKCH2_MoutAutoE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_MoutAutoE1"));
            // Restores channel 2 from its own local. The two channels may hold different choices
            // and each keeps its own.
            cxComboBox_TKCH2_MoutAutoE.SelectedIndex = Index_TKCH2_MoutAutoE;
            

            //TKCH1_ErrorLED参数控制
            int Index_TKCH1_ErrorLED = cxComboBox_TKCH1_ErrorLED.SelectedIndex;
            // Two options, keys ErrorLED0 and 1. The index is saved first because Clear leaves
            // nothing at the old position.
            cxComboBox_TKCH1_ErrorLED.Items.Clear();
            cxComboBox_TKCH1_ErrorLED.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED0"));
            cxComboBox_TKCH1_ErrorLED.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED1"));
            // Restores channel 1's error LED choice into the refreshed items. The valid values are
            // -1, 0 or 1.
            cxComboBox_TKCH1_ErrorLED.SelectedIndex = Index_TKCH1_ErrorLED;
            //TKCH2_ErrorLED参数控制
            int Index_TKCH2_ErrorLED = cxComboBox_TKCH2_ErrorLED.SelectedIndex;
            cxComboBox_TKCH2_ErrorLED.Items.Clear();
            // Channel 2 uses the channel 1 ErrorLED keys, so a text change for those keys updates
            // both channels' lists together.
            cxComboBox_TKCH2_ErrorLED.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED0"));
            cxComboBox_TKCH2_ErrorLED.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_ErrorLED1"));
            // Writes back channel 2's saved index. It is restored independently of channel 1, even
            // though both read the same texts.
            cxComboBox_TKCH2_ErrorLED.SelectedIndex = Index_TKCH2_ErrorLED;
            

            //TKCH1_Alarm1E参数控制
            int Index_TKCH1_Alarm1E = cxComboBox_TKCH1_Alarm1E.SelectedIndex;
            // The largest list here: thirteen options with keys Alarm1E0 to Alarm1E12. The saved
            // index can be -1 or any value from 0 to 12.
            cxComboBox_TKCH1_Alarm1E.Items.Clear();
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            // The keys continue in strict numeric order through 12. The list position of each text
            // must equal its key's trailing number for the saved index to pick the same option.
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            cxComboBox_TKCH1_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // Example: a saved 12 selects the text for cxComboBox_TKCH1_Alarm1E12, the last of the
            // thirteen items. A saved 13 could not come from this list while it holds exactly
            // these thirteen options.
            cxComboBox_TKCH1_Alarm1E.SelectedIndex = Index_TKCH1_Alarm1E;
            //TKCH2_Alarm1E参数控制
            int Index_TKCH2_Alarm1E = cxComboBox_TKCH2_Alarm1E.SelectedIndex;
            cxComboBox_TKCH2_Alarm1E.Items.Clear();
            // Channel 2's first alarm list reads the same thirteen channel 1 keys in the same
            // order, so its indexes match channel 1.
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            cxComboBox_TKCH2_Alarm1E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // Restores channel 2's first alarm choice. Its range is 0 to 12 or -1, like channel 1.
            cxComboBox_TKCH2_Alarm1E.SelectedIndex = Index_TKCH2_Alarm1E;
            

            //TKCH1_Alarm2E参数控制
            int Index_TKCH1_Alarm2E = cxComboBox_TKCH1_Alarm2E.SelectedIndex;
            // The second alarm list is cleared after its index is saved, then refilled below from
            // the first alarm list's keys.
            cxComboBox_TKCH1_Alarm2E.Items.Clear();
            // The second alarm list reads cxComboBox_TKCH1_Alarm1E0 to 12 rather than keys of its
            // own. Both alarm lists on both channels show the same thirteen texts at the same
            // positions: four lists and 52 items depend on this one key family, and adding an
            // option there means adding it to all four.
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            cxComboBox_TKCH1_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // Restores channel 1's second alarm choice. Because the texts are shared with the
            // first alarm list, index 4 shows the same wording in both alarm lists.
            cxComboBox_TKCH1_Alarm2E.SelectedIndex = Index_TKCH1_Alarm2E;
            //TKCH2_Alarm2E参数控制
            int Index_TKCH2_Alarm2E = cxComboBox_TKCH2_Alarm2E.SelectedIndex;
            cxComboBox_TKCH2_Alarm2E.Items.Clear();
            // Channel 2's second alarm list also reads the channel 1 first alarm keys, making it
            // the fourth list filled from that family.
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E0"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E1"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E2"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E3"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E4"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E5"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E6"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E7"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E8"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E9"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E10"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E11"));
            cxComboBox_TKCH2_Alarm2E.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_Alarm1E12"));
            // Restores channel 2's second alarm index into its thirteen items. Valid values are -1
            // or 0 to 12.
            cxComboBox_TKCH2_Alarm2E.SelectedIndex = Index_TKCH2_Alarm2E;
            

            //TKCH1_OutCtrl参数控制
            int Index_TKCH1_OutCtrl = cxComboBox_TKCH1_OutCtrl.SelectedIndex;
            // Two options, keys OutCtrl0 and OutCtrl1. The selection is saved first so it can be
            // reapplied after Clear.
            cxComboBox_TKCH1_OutCtrl.Items.Clear();
            cxComboBox_TKCH1_OutCtrl.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl0"));
            cxComboBox_TKCH1_OutCtrl.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl1"));
            // Writes the saved index back. A saved 1 selects the text for
            // cxComboBox_TKCH1_OutCtrl1.
            cxComboBox_TKCH1_OutCtrl.SelectedIndex = Index_TKCH1_OutCtrl;
            //TKCH2_OutCtrl参数控制
            int Index_TKCH2_OutCtrl = cxComboBox_TKCH2_OutCtrl.SelectedIndex;
            cxComboBox_TKCH2_OutCtrl.Items.Clear();
            // Channel 2 shares the channel 1 OutCtrl keys and their order, so the two lists
            // correspond index for index.
            cxComboBox_TKCH2_OutCtrl.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl0"));
            cxComboBox_TKCH2_OutCtrl.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_OutCtrl1"));
            // Restores channel 2's choice from its own local. The valid values are -1, 0 or 1.
            cxComboBox_TKCH2_OutCtrl.SelectedIndex = Index_TKCH2_OutCtrl;
            

            //TKCH1_StartStyleE参数控制
            int Index_TKCH1_StartStyleE = cxComboBox_TKCH1_StartStyleE.SelectedIndex;
            // Eight options, keys StartStyleE0 to 7. The saved index can be -1 or 0 to 7.
            cxComboBox_TKCH1_StartStyleE.Items.Clear();
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE0"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE1"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE2"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE3"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE4"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE5"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE6"));
            cxComboBox_TKCH1_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE7"));
            // Example: a saved 5 selects the text for cxComboBox_TKCH1_StartStyleE5, the sixth
            // item added above.
            cxComboBox_TKCH1_StartStyleE.SelectedIndex = Index_TKCH1_StartStyleE;
            //TKCH2_StartStyleE参数控制
            int Index_TKCH2_StartStyleE = cxComboBox_TKCH2_StartStyleE.SelectedIndex;
            cxComboBox_TKCH2_StartStyleE.Items.Clear();
            // Channel 2 reads the same eight StartStyleE keys as channel 1. Adding a ninth style
            // means adding it to both lists to keep the indexes in step.
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE0"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE1"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE2"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE3"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE4"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE5"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE6"));
            cxComboBox_TKCH2_StartStyleE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStyleE7"));
            // Restores channel 2's start style. The eight adds above make 0 to 7 valid.
            cxComboBox_TKCH2_StartStyleE.SelectedIndex = Index_TKCH2_StartStyleE;
            

            //TKCH1_StartStepE参数控制
            int Index_TKCH1_StartStepE = cxComboBox_TKCH1_StartStepE.SelectedIndex;
            // Eight options, keys StartStepE0 to 7. This key family is the most reused in the
            // method, feeding eighteen lists in total.
            cxComboBox_TKCH1_StartStepE.Items.Clear();
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 1's start step. Example: a saved 7 selects the text for
            // cxComboBox_TKCH1_StartStepE7, the last of the eight items.
            cxComboBox_TKCH1_StartStepE.SelectedIndex = Index_TKCH1_StartStepE;
            //TKCH2_StartStepE参数控制
            int Index_TKCH2_StartStepE = cxComboBox_TKCH2_StartStepE.SelectedIndex;
            cxComboBox_TKCH2_StartStepE.Items.Clear();
            // Channel 2's start step list reads the channel 1 StartStepE keys in the same order.
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_StartStepE.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Writes channel 2's saved start step back. Valid values are -1 or 0 to 7.
            cxComboBox_TKCH2_StartStepE.SelectedIndex = Index_TKCH2_StartStepE;
            

            // TKCH1_MaxStep0参数控制
            int Index_TKCH1_MaxStep0 = cxComboBox_TKCH1_MaxStep0.SelectedIndex;
            // The MaxStep lists have no keys of their own. MaxStep0 to MaxStep7 on both channels
            // read the StartStepE keys, so sixteen lists plus the two start step lists, 144 items
            // in all, are filled from the same eight texts. A new StartStepE option has to be
            // added to all eighteen lists to keep each index meaning the same step.
            cxComboBox_TKCH1_MaxStep0.Items.Clear();
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores MaxStep0 on channel 1. As with every list filled from the StartStepE keys,
            // the value is -1 or 0 to 7.
            cxComboBox_TKCH1_MaxStep0.SelectedIndex =Index_TKCH1_MaxStep0;
            //TKCH2_MaxStep0参数控制
            int Index_TKCH2_MaxStep0 = cxComboBox_TKCH2_MaxStep0.SelectedIndex;
            cxComboBox_TKCH2_MaxStep0.Items.Clear();
            // Channel 2's MaxStep0 follows the same eight StartStepE keys, so index 3 shows the
            // text for cxComboBox_TKCH1_StartStepE3 on both channels.
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep0.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 2's MaxStep0 from its own local, independent of channel 1's
            // MaxStep0.
            cxComboBox_TKCH2_MaxStep0.SelectedIndex = Index_TKCH2_MaxStep0;
            

            //TKCH1_MaxStep1参数控制
            int Index_TKCH1_MaxStep1 = cxComboBox_TKCH1_MaxStep1.SelectedIndex;
            // MaxStep1 is rebuilt exactly like MaxStep0: saved index, Clear, then the eight
            // StartStepE texts in key order.
            cxComboBox_TKCH1_MaxStep1.Items.Clear();
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Writes MaxStep1's saved index back. Example: a saved 2 selects the text for
            // cxComboBox_TKCH1_StartStepE2.
            cxComboBox_TKCH1_MaxStep1.SelectedIndex = Index_TKCH1_MaxStep1;
            //TKCH2_MaxStep1参数控制
            int Index_TKCH2_MaxStep1 = cxComboBox_TKCH2_MaxStep1.SelectedIndex;
            cxComboBox_TKCH2_MaxStep1.Items.Clear();
            // Channel 2's MaxStep1 reads the same eight keys. Its items are word for word the same
            // as channel 1's after the refill.
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep1.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 2's MaxStep1 choice, with -1 or 0 to 7 as valid values.
            cxComboBox_TKCH2_MaxStep1.SelectedIndex = Index_TKCH2_MaxStep1;
            

            //TKCH1_MaxStep2参数控制
            int Index_TKCH1_MaxStep2 = cxComboBox_TKCH1_MaxStep2.SelectedIndex;
            // MaxStep2 repeats the same pattern. Each MaxStep list keeps its own saved local, so
            // choices do not leak between steps.
            cxComboBox_TKCH1_MaxStep2.Items.Clear();
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 1's MaxStep2. A saved -1 leaves it without a selection, just as
            // before the change.
            cxComboBox_TKCH1_MaxStep2.SelectedIndex = Index_TKCH1_MaxStep2;
            //TKCH2_MaxStep2参数控制
            int Index_TKCH2_MaxStep2 = cxComboBox_TKCH2_MaxStep2.SelectedIndex;
            cxComboBox_TKCH2_MaxStep2.Items.Clear();
            // Channel 2's MaxStep2 is filled from the StartStepE keys in the same order as every
            // other step list.
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep2.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Writes channel 2's MaxStep2 index back into the eight new items.
            cxComboBox_TKCH2_MaxStep2.SelectedIndex = Index_TKCH2_MaxStep2;
            

            //TKCH1_MaxStep3参数控制
            int Index_TKCH1_MaxStep3 = cxComboBox_TKCH1_MaxStep3.SelectedIndex;
            // MaxStep3 on channel 1 is cleared after its index is read, then refilled from the
            // shared eight StartStepE texts.
            cxComboBox_TKCH1_MaxStep3.Items.Clear();
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores MaxStep3. Example: a saved 6 selects the text for
            // cxComboBox_TKCH1_StartStepE6.
            cxComboBox_TKCH1_MaxStep3.SelectedIndex = Index_TKCH1_MaxStep3;
            //TKCH2_MaxStep3参数控制
            int Index_TKCH2_MaxStep3 = cxComboBox_TKCH2_MaxStep3.SelectedIndex;
            cxComboBox_TKCH2_MaxStep3.Items.Clear();
            // Channel 2's MaxStep3 uses the same keys, so index and wording match channel 1's
            // MaxStep3.
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep3.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 2's MaxStep3 from its own saved value.
            cxComboBox_TKCH2_MaxStep3.SelectedIndex = Index_TKCH2_MaxStep3;
            

            //TKCH1_MaxStep4参数控制
            int Index_TKCH1_MaxStep4 = cxComboBox_TKCH1_MaxStep4.SelectedIndex;
            // MaxStep4 follows the same order of steps. Skipping the save before Clear would lose
            // the choice, since the refilled list has no memory of it.
            cxComboBox_TKCH1_MaxStep4.Items.Clear();
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Writes channel 1's MaxStep4 index back. Valid values stay -1 or 0 to 7 while the
            // eight adds above are kept.
            cxComboBox_TKCH1_MaxStep4.SelectedIndex = Index_TKCH1_MaxStep4;
            //TKCH2_MaxStep4参数控制
            int Index_TKCH2_MaxStep4 = cxComboBox_TKCH2_MaxStep4.SelectedIndex;
            cxComboBox_TKCH2_MaxStep4.Items.Clear();
            // Channel 2's MaxStep4 reads the StartStepE keys 0 to 7 in order, like the rest of the
            // step lists.
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep4.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 2's MaxStep4, independent of channel 1's value for the same step.
            cxComboBox_TKCH2_MaxStep4.SelectedIndex = Index_TKCH2_MaxStep4;
            

            //TKCH1_MaxStep5参数控制
            int Index_TKCH1_MaxStep5 = cxComboBox_TKCH1_MaxStep5.SelectedIndex;
            // MaxStep5 on channel 1 is rebuilt from the same eight texts, keeping its saved index
            // for the restore below.
            cxComboBox_TKCH1_MaxStep5.Items.Clear();
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores MaxStep5. Example: a saved 0 selects the text for
            // cxComboBox_TKCH1_StartStepE0, the first item.
            cxComboBox_TKCH1_MaxStep5.SelectedIndex = Index_TKCH1_MaxStep5;
            //TKCH2_MaxStep5参数控制
            int Index_TKCH2_MaxStep5 = cxComboBox_TKCH2_MaxStep5.SelectedIndex;
            cxComboBox_TKCH2_MaxStep5.Items.Clear();
            // Channel 2's MaxStep5 shares the StartStepE keys and their order with every other
            // step list.
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep5.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Writes channel 2's MaxStep5 index back into its eight refreshed items.
            cxComboBox_TKCH2_MaxStep5.SelectedIndex = Index_TKCH2_MaxStep5;
            

            //TKCH1_MaxStep6参数控制
            int Index_TKCH1_MaxStep6 = cxComboBox_TKCH1_MaxStep6.SelectedIndex;
            // MaxStep6 repeats the save, clear, add and restore steps with the StartStepE texts.
            cxComboBox_TKCH1_MaxStep6.Items.Clear();
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 1's MaxStep6. A saved value must be -1 or in 0 to 7 to match the
            // items added above.
            cxComboBox_TKCH1_MaxStep6.SelectedIndex = Index_TKCH1_MaxStep6;
            //TKCH2_MaxStep6参数控制
            int Index_TKCH2_MaxStep6 = cxComboBox_TKCH2_MaxStep6.SelectedIndex;
            cxComboBox_TKCH2_MaxStep6.Items.Clear();
            // Channel 2's MaxStep6 is filled from the same eight keys, so its indexes line up with
            // channel 1's MaxStep6.
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep6.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 2's MaxStep6 from its own local.
            cxComboBox_TKCH2_MaxStep6.SelectedIndex = Index_TKCH2_MaxStep6;
            

            //TKCH1_MaxStep7参数控制
            int Index_TKCH1_MaxStep7 = cxComboBox_TKCH1_MaxStep7.SelectedIndex;
            // MaxStep7 is the last list rebuilt. Like the other step lists, it takes the eight
            // StartStepE texts in key order after its index is saved.
            cxComboBox_TKCH1_MaxStep7.Items.Clear();
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH1_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // Restores channel 1's MaxStep7. Example: a saved 4 selects the text for
            // cxComboBox_TKCH1_StartStepE4.
            cxComboBox_TKCH1_MaxStep7.SelectedIndex = Index_TKCH1_MaxStep7;
            //TKCH2_MaxStep7参数控制
            int Index_TKCH2_MaxStep7 = cxComboBox_TKCH2_MaxStep7.SelectedIndex;
            cxComboBox_TKCH2_MaxStep7.Items.Clear();
            // Channel 2's MaxStep7 reads the same keys. It is the eighteenth list filled from the
            // StartStepE family.
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE0"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE1"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE2"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE3"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE4"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE5"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE6"));
            cxComboBox_TKCH2_MaxStep7.Items.Add(Resource.Resx.MultiLanguage.GetString("Update_Combobox", "cxComboBox_TKCH1_StartStepE7"));
            // The final restore. Once it runs, all 44 lists hold texts from the current lookup,
            // each with the selection it had before the change.
            cxComboBox_TKCH2_MaxStep7.SelectedIndex = Index_TKCH2_MaxStep7;
            
        }
    }
}
