/*
 * Deletes one of eight machine-unit slots on the settings form and opens the user manual for the
 * current language. Each slot is made of four parts that are always moved together: the picture
 * cxImage_TUn, the caption cxLabel_TUn, entry n-1 of cTUstruct and flag n-1 of TU_ModuleImgSave. A
 * mouse press on a picture stores its slot number in TU_Check_Image. The delete menu item reads
 * that number later, so a press must happen before deleting does anything. A delete shifts each
 * later slot up one place until it reaches a slot whose MachineType is 0, then calls
 * Check_TU_CheckBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using GarsaTia.TK.Utility;
using DevExpress.XtraEditors;
using DevExpress.Utils;
namespace GarsaTia.TK
{
	public partial class GarsaTia_MainFrm : Form
	{
		#region Event Procedures....
		/// <summary>
		/// Removes the selected slot by copying each following slot one place up, through nested
		/// levels, until a slot with MachineType 0 ends the chain. Each move copies the picture
		/// reference, the cTUstruct entry and the caption, then sets the receiving flag from
		/// whether that caption was empty. Example: machines are in slots 1 to 4 and slot 5 is
		/// empty. Deleting slot 2 puts the old slots 3 and 4 into slots 2 and 3. Slot 4 receives
		/// slot 5's old picture with no caption, and slot 5 is hidden.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Goes on only when the stored selection is 1 to 8 and the flag at index selection-1
			// is true. If no press was recorded, if the pressed slot's flag is false, or if the
			// value is anything else, nothing happens and no question is shown.
			if((TU_Check_Image == 1 && TU_ModuleImgSave[0])||(TU_Check_Image == 2 && TU_ModuleImgSave[1]) ||
			   (TU_Check_Image == 3 && TU_ModuleImgSave[2])||(TU_Check_Image == 4 && TU_ModuleImgSave[3]) ||
			   (TU_Check_Image == 5 && TU_ModuleImgSave[4])||(TU_Check_Image == 6 && TU_ModuleImgSave[5]) ||
			   (TU_Check_Image == 7 && TU_ModuleImgSave[6])||(TU_Check_Image == 8 && TU_ModuleImgSave[7]) )
			{
				//open a question window => "Do you want to delete this TU ..."
				string S_msg = MsgList[69];
				// The question text and caption are read from MsgList at fixed positions, so both
				// positions must exist in MsgList whenever this item can be clicked.
				string S_caption = MsgList[175];
				// Shown with the DevExpress message box, so it looks like the rest of the
				// XtraEditors screen.
				DialogResult DrMsgBox = XtraMessageBox.Show(S_msg, S_caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				// Only an explicit No cancels; any other result from the Yes/No box goes on to
				// delete.
				if(DrMsgBox != DialogResult.No)
				{
					// Slot 1 is the deepest case, because every later slot may have to move, so it
					// holds seven nested levels. The branches for slots 2 to 7 repeat the same
					// chain starting one level lower, and slot 8 is only reset.
					if(TU_Check_Image == 1)
					{
						// Slot 1 is emptied first. The next lines then fill it from slot 2 in
						// every case, so it always ends with slot 2's old content.
						cxImage_TU1.Image = null;                                     //delete original image
						cTUstruct[0] = new TUstruct();
						TU_ModuleImgSave[0] = false;
						// Assigning Image copies the reference, so both picture controls show the
						// same Image object until slot 2 is refilled or cleared further down.
						cxImage_TU1.Image = cxImage_TU2.Image;                        //move image to next picture
						cTUstruct[0] = cTUstruct[1];                                  //move information to next picture
						// If the source slot's caption is empty, the receiving slot's caption is
						// hidden and its flag is set to false, so the guard above refuses a later
						// delete on it. If the caption has text, it is copied and the flag is set
						// to true.
						if(cxLabel_TU2.Text == "")                                    //move information to next label
						{
							cxLabel_TU1.Text = "";
							cxLabel_TU1.Visible = false;
							TU_ModuleImgSave[0] = false;
						}
						else
						{
							cxLabel_TU1.Text = cxLabel_TU2.Text;
							TU_ModuleImgSave[0] = true;
						}
						
						// cTUstruct[1] still holds slot 2's old data here, because only index 0
						// has been overwritten. MachineType 0 means slot 2 had no machine, so the
						// chain stops: slot 2's picture is cleared and hidden, and no later slot
						// is touched.
						if(cTUstruct[1].TU_DetailInfo.MachineType == 0)               //MachineType => 0 means this image do not save any machine
						{                                                             //MachineType => 0 means no machine
							cxImage_TU2.Image = null;
							cxImage_TU2.Visible = false;
							cxLabel_TU2.Visible = false;
							TU_ModuleImgSave[1] = false;
						}
						else
						{
							// Slot 2 did hold a machine, so it is refilled from slot 3 in the same
							// way, and the next test moves one index further on.
							cxImage_TU2.Image = cxImage_TU3.Image;                        //move image to next picture
							cTUstruct[1] = cTUstruct[2];                                  //move information to next picture
							if(cxLabel_TU3.Text == "")                                    //move information to next label
							{
								cxLabel_TU2.Text = "";
								cxLabel_TU2.Visible = false;
								TU_ModuleImgSave[1] = false;
							}
							else
							{
								cxLabel_TU2.Text = cxLabel_TU3.Text;
								TU_ModuleImgSave[1] = true;
							}
							// The same stop test for slot 3. It reads index 2 before the else
							// branch overwrites it with index 3, which is why the test always
							// comes before the copy.
							if(cTUstruct[2].TU_DetailInfo.MachineType == 0)           //this image save no machine
							{                                                         //MachineType => 0 means no machine
								cxImage_TU3.Image = null;
								cxImage_TU3.Visible = false;
								cxLabel_TU3.Visible = false;
								TU_ModuleImgSave[2] = false;
							}
							else
							{
								cxImage_TU3.Image = cxImage_TU4.Image;                        //move image to next picture
								cTUstruct[2] = cTUstruct[3];                                  //move information to next picture
								if(cxLabel_TU4.Text == "")                                    //move information to next label
								{
									cxLabel_TU3.Text = "";
									cxLabel_TU3.Visible = false;
									TU_ModuleImgSave[2] = false;
								}
								else
								{
									cxLabel_TU3.Text = cxLabel_TU4.Text;
									TU_ModuleImgSave[2] = true;
								}
								// With machines in slots 1 to 4 and slot 5 empty, deleting slot 1
								// reaches this test with index 3 still holding slot 4's data. Slot
								// 4 has a machine, so the else branch copies slot 5 in and the
								// next test hides slot 5.
								if(cTUstruct[3].TU_DetailInfo.MachineType == 0)           //this image save no machine
								{                                                         //MachineType => 0 means no machine
									cxImage_TU4.Image = null;
									cxImage_TU4.Visible = false;
									cxLabel_TU4.Visible = false;
									TU_ModuleImgSave[3] = false;
								}
								else
								{
									cxImage_TU4.Image = cxImage_TU5.Image;                        //move image to next picture
									cTUstruct[3] = cTUstruct[4];                                  //move information to next picture
									if(cxLabel_TU5.Text == "")                                    //move information to next label
									{
										cxLabel_TU4.Text = "";
										cxLabel_TU4.Visible = false;
										TU_ModuleImgSave[3] = false;
									}
									else
									{
										cxLabel_TU4.Text = cxLabel_TU5.Text;
										TU_ModuleImgSave[3] = true;
									}
									// Slot 5 test. If it is 0, slots 2 to 5 have each moved up
									// once, and slots 6 to 8 keep whatever they showed before.
									if(cTUstruct[4].TU_DetailInfo.MachineType == 0)           //this image save no machine
									{                                                         //MachineType => 0 means no machine
										cxImage_TU5.Image = null;
										cxImage_TU5.Visible = false;
										cxLabel_TU5.Visible = false;
										TU_ModuleImgSave[4] = false;
									}
									else
									{
										cxImage_TU5.Image = cxImage_TU6.Image;                        //move image to next picture
										cTUstruct[4] = cTUstruct[5];                                  //move information to next picture
										if(cxLabel_TU6.Text == "")                                    //move information to next label
										{
											cxLabel_TU5.Text = "";
											cxLabel_TU5.Visible = false;
											TU_ModuleImgSave[4] = false;
										}
										else
										{
											cxLabel_TU5.Text = cxLabel_TU6.Text;
											TU_ModuleImgSave[4] = true;
										}
										// Slot 6 test, one index deeper; the same copy, caption
										// and flag rules apply.
										if(cTUstruct[5].TU_DetailInfo.MachineType == 0)           //this image save no machine
										{                                                         //MachineType => 0 means no machine
											cxImage_TU6.Image = null;
											cxImage_TU6.Visible = false;
											cxLabel_TU6.Visible = false;
											TU_ModuleImgSave[5] = false;
										}
										else
										{
											cxImage_TU6.Image = cxImage_TU7.Image;                        //move image to next picture
											cTUstruct[5] = cTUstruct[6];                                  //move information to next picture
											if(cxLabel_TU7.Text == "")                                    //move information to next label
											{
												cxLabel_TU6.Text = "";
												cxLabel_TU6.Visible = false;
												TU_ModuleImgSave[5] = false;
											}
											else
											{
												cxLabel_TU6.Text = cxLabel_TU7.Text;
												TU_ModuleImgSave[5] = true;
											}
											// Slot 7 test. If slot 7 held no machine, slots 1 to 6
											// now hold the old slots 2 to 7 and slot 7 is hidden.
											if(cTUstruct[6].TU_DetailInfo.MachineType == 0)           //this image save no machine
											{                                                         //MachineType => 0 means no machine
												cxImage_TU7.Image = null;
												cxImage_TU7.Visible = false;
												cxLabel_TU7.Visible = false;
												TU_ModuleImgSave[6] = false;
											}
											else
											{
												cxImage_TU7.Image = cxImage_TU8.Image;                        //move image to next picture
												cTUstruct[6] = cTUstruct[7];                                  //move information to next picture
												if(cxLabel_TU8.Text == "")                                    //move information to next label
												{
													cxLabel_TU7.Text = "";
													cxLabel_TU7.Visible = false;
													TU_ModuleImgSave[6] = false;
												}
												else
												{
													cxLabel_TU7.Text = cxLabel_TU8.Text;
													TU_ModuleImgSave[6] = true;
												}
												// Last test. An empty slot 8 is hidden like any
												// other slot. If slot 8 held a machine, all eight
												// slots were full and no later slot can move in, so
												// slot 8 is reset instead of copied.
												if(cTUstruct[7].TU_DetailInfo.MachineType == 0)           //this image save no machine
												{                                                         //MachineType => 0 means no machine
													cxImage_TU8.Image = null;
													cxImage_TU8.Visible = false;
													cxLabel_TU8.Visible = false;
													TU_ModuleImgSave[7] = false;
												}
												else
												{
													//if all picture were move, picture and label will be set image and information
													string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
													// A new TUstruct replaces the entry whose machine
													// data has already been copied up into index 6.
													cTUstruct[7] = new TUstruct();                                           //clear informations
													// Image.FromFile loads AddTU_2.bmp from the folder
													// returned by GetTkExePath. If the file cannot be
													// read, it throws. Nothing in this handler catches
													// that, so the moves already made stay in place and
													// Check_TU_CheckBox is not reached.
													cxImage_TU8.Image = Image.FromFile(TU_imagePath);
													// The reset slot stays visible and shows the add
													// picture. Its caption is hidden and its flag is
													// false, so it cannot be deleted in turn.
													cxLabel_TU8.Visible = false;
													cxLabel_TU8.Text = "";
													TU_ModuleImgSave[7] = false;
												}
											}
										}
									}
								}
							}
						}
					}
					else if(TU_Check_Image == 2)
					{
						
						// Deleting slot 2 runs the same chain one level down: slot 1 is untouched,
						// and slot 2 is overwritten directly by slot 3's picture, data and
						// caption.
						cxImage_TU2.Image = cxImage_TU3.Image;                        //move image to next picture
						cTUstruct[1] = cTUstruct[2];                                  //move information to next picture
						if(cxLabel_TU3.Text == "")                                    //move information to next label
						{
							cxLabel_TU2.Text = "";
							cxLabel_TU2.Visible = false;
							TU_ModuleImgSave[1] = false;
						}
						else
						{
							cxLabel_TU2.Text = cxLabel_TU3.Text;
							TU_ModuleImgSave[1] = true;
						}
						// cTUstruct[2] still holds slot 3's data. MachineType 0 ends the chain
						// with slot 3 hidden, after exactly one move.
						if(cTUstruct[2].TU_DetailInfo.MachineType == 0)           //this image save no machine
						{                                                         //MachineType => 0 means no machine
							cxImage_TU3.Image = null;
							cxImage_TU3.Visible = false;
							cxLabel_TU3.Visible = false;
							TU_ModuleImgSave[2] = false;
						}
						else
						{
							cxImage_TU3.Image = cxImage_TU4.Image;                        //move image to next picture
							cTUstruct[2] = cTUstruct[3];                                  //move information to next picture
							if(cxLabel_TU4.Text == "")                                    //move information to next label
							{
								cxLabel_TU3.Text = "";
								cxLabel_TU3.Visible = false;
								TU_ModuleImgSave[2] = false;
							}
							else
							{
								cxLabel_TU3.Text = cxLabel_TU4.Text;
								TU_ModuleImgSave[2] = true;
							}
							// Slot 4 test for a slot 2 delete; reaching the else branch means
							// slots 3 and 4 both held machines.
							if(cTUstruct[3].TU_DetailInfo.MachineType == 0)           //this image save no machine
							{                                                         //MachineType => 0 means no machine
								cxImage_TU4.Image = null;
								cxImage_TU4.Visible = false;
								cxLabel_TU4.Visible = false;
								TU_ModuleImgSave[3] = false;
							}
							else
							{
								cxImage_TU4.Image = cxImage_TU5.Image;                        //move image to next picture
								cTUstruct[3] = cTUstruct[4];                                  //move information to next picture
								if(cxLabel_TU5.Text == "")                                    //move information to next label
								{
									cxLabel_TU4.Text = "";
									cxLabel_TU4.Visible = false;
									TU_ModuleImgSave[3] = false;
								}
								else
								{
									cxLabel_TU4.Text = cxLabel_TU5.Text;
									TU_ModuleImgSave[3] = true;
								}
								if(cTUstruct[4].TU_DetailInfo.MachineType == 0)           //this image save no machine
								{                                                         //MachineType => 0 means no machine
									cxImage_TU5.Image = null;
									cxImage_TU5.Visible = false;
									cxLabel_TU5.Visible = false;
									TU_ModuleImgSave[4] = false;
								}
								else
								{
									cxImage_TU5.Image = cxImage_TU6.Image;                        //move image to next picture
									cTUstruct[4] = cTUstruct[5];                                  //move information to next picture
									if(cxLabel_TU6.Text == "")                                    //move information to next label
									{
										cxLabel_TU5.Text = "";
										cxLabel_TU5.Visible = false;
										TU_ModuleImgSave[4] = false;
									}
									else
									{
										cxLabel_TU5.Text = cxLabel_TU6.Text;
										TU_ModuleImgSave[4] = true;
									}
									// Slot 6 test. Each nesting level adds one move, so the depth
									// reached equals the number of occupied slots after the
									// deleted one.
									if(cTUstruct[5].TU_DetailInfo.MachineType == 0)           //this image save no machine
									{                                                         //MachineType => 0 means no machine
										cxImage_TU6.Image = null;
										cxImage_TU6.Visible = false;
										cxLabel_TU6.Visible = false;
										TU_ModuleImgSave[5] = false;
									}
									else
									{
										cxImage_TU6.Image = cxImage_TU7.Image;                        //move image to next picture
										cTUstruct[5] = cTUstruct[6];                                  //move information to next picture
										if(cxLabel_TU7.Text == "")                                    //move information to next label
										{
											cxLabel_TU6.Text = "";
											cxLabel_TU6.Visible = false;
											TU_ModuleImgSave[5] = false;
										}
										else
										{
											cxLabel_TU6.Text = cxLabel_TU7.Text;
											TU_ModuleImgSave[5] = true;
										}
										if(cTUstruct[6].TU_DetailInfo.MachineType == 0)           //this image save no machine
										{                                                         //MachineType => 0 means no machine
											cxImage_TU7.Image = null;
											cxImage_TU7.Visible = false;
											cxLabel_TU7.Visible = false;
											TU_ModuleImgSave[6] = false;
										}
										else
										{
											cxImage_TU7.Image = cxImage_TU8.Image;                        //move image to next picture
											cTUstruct[6] = cTUstruct[7];                                  //move information to next picture
											if(cxLabel_TU8.Text == "")                                    //move information to next label
											{
												cxLabel_TU7.Text = "";
												cxLabel_TU7.Visible = false;
												TU_ModuleImgSave[6] = false;
											}
											else
											{
												cxLabel_TU7.Text = cxLabel_TU8.Text;
												TU_ModuleImgSave[6] = true;
											}
											// If slot 8 held a machine here, every slot from 3 to
											// 8 has moved up one place, and slot 8 becomes the add
											// slot.
											if(cTUstruct[7].TU_DetailInfo.MachineType == 0)           //this image save no machine
											{                                                         //MachineType => 0 means no machine
												cxImage_TU8.Image = null;
												cxImage_TU8.Visible = false;
												cxLabel_TU8.Visible = false;
												TU_ModuleImgSave[7] = false;
											}
											else
											{
												//if all picture were move, picture and label will be set image and information
												string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
												cTUstruct[7] = new TUstruct();                                           //clear informations
												cxImage_TU8.Image = Image.FromFile(TU_imagePath);
												cxLabel_TU8.Visible = false;
												cxLabel_TU8.Text = "";
												TU_ModuleImgSave[7] = false;
											}
										}
									}
								}
							}
						}
					}
					else if(TU_Check_Image == 3)
					{
						// Deleting slot 3 leaves slots 1 and 2 as they are; at most five moves
						// follow, 4 into 3 through 8 into 7.
						cxImage_TU3.Image = cxImage_TU4.Image;                        //move image to next picture
						cTUstruct[2] = cTUstruct[3];                                  //move information to next picture
						if(cxLabel_TU4.Text == "")                                    //move information to next label
						{
							cxLabel_TU3.Text = "";
							cxLabel_TU3.Visible = false;
							TU_ModuleImgSave[2] = false;
						}
						else
						{
							cxLabel_TU3.Text = cxLabel_TU4.Text;
							TU_ModuleImgSave[2] = true;
						}
						// Index 3 is read before it is overwritten; MachineType 0 there means slot
						// 4 was empty, so slot 4 is hidden and the chain ends.
						if(cTUstruct[3].TU_DetailInfo.MachineType == 0)           //this image save no machine
						{                                                         //MachineType => 0 means no machine
							cxImage_TU4.Image = null;
							cxImage_TU4.Visible = false;
							cxLabel_TU4.Visible = false;
							TU_ModuleImgSave[3] = false;
						}
						else
						{
							cxImage_TU4.Image = cxImage_TU5.Image;                        //move image to next picture
							cTUstruct[3] = cTUstruct[4];                                  //move information to next picture
							if(cxLabel_TU5.Text == "")                                    //move information to next label
							{
								cxLabel_TU4.Text = "";
								cxLabel_TU4.Visible = false;
								TU_ModuleImgSave[3] = false;
							}
							else
							{
								cxLabel_TU4.Text = cxLabel_TU5.Text;
								TU_ModuleImgSave[3] = true;
							}
							if(cTUstruct[4].TU_DetailInfo.MachineType == 0)           //this image save no machine
							{                                                         //MachineType => 0 means no machine
								cxImage_TU5.Image = null;
								cxImage_TU5.Visible = false;
								cxLabel_TU5.Visible = false;
								TU_ModuleImgSave[4] = false;
							}
							else
							{
								cxImage_TU5.Image = cxImage_TU6.Image;                        //move image to next picture
								cTUstruct[4] = cTUstruct[5];                                  //move information to next picture
								if(cxLabel_TU6.Text == "")                                    //move information to next label
								{
									cxLabel_TU5.Text = "";
									cxLabel_TU5.Visible = false;
									TU_ModuleImgSave[4] = false;
								}
								else
								{
									cxLabel_TU5.Text = cxLabel_TU6.Text;
									TU_ModuleImgSave[4] = true;
								}
								// Slot 6 test for a slot 3 delete; reaching it means slots 4 and 5
								// both held machines.
								if(cTUstruct[5].TU_DetailInfo.MachineType == 0)           //this image save no machine
								{                                                         //MachineType => 0 means no machine
									cxImage_TU6.Image = null;
									cxImage_TU6.Visible = false;
									cxLabel_TU6.Visible = false;
									TU_ModuleImgSave[5] = false;
								}
								else
								{
									cxImage_TU6.Image = cxImage_TU7.Image;                        //move image to next picture
									cTUstruct[5] = cTUstruct[6];                                  //move information to next picture
									if(cxLabel_TU7.Text == "")                                    //move information to next label
									{
										cxLabel_TU6.Text = "";
										cxLabel_TU6.Visible = false;
										TU_ModuleImgSave[5] = false;
									}
									else
									{
										cxLabel_TU6.Text = cxLabel_TU7.Text;
										TU_ModuleImgSave[5] = true;
									}
									if(cTUstruct[6].TU_DetailInfo.MachineType == 0)           //this image save no machine
									{                                                         //MachineType => 0 means no machine
										cxImage_TU7.Image = null;
										cxImage_TU7.Visible = false;
										cxLabel_TU7.Visible = false;
										TU_ModuleImgSave[6] = false;
									}
									else
									{
										cxImage_TU7.Image = cxImage_TU8.Image;                        //move image to next picture
										cTUstruct[6] = cTUstruct[7];                                  //move information to next picture
										if(cxLabel_TU8.Text == "")                                    //move information to next label
										{
											cxLabel_TU7.Text = "";
											cxLabel_TU7.Visible = false;
											TU_ModuleImgSave[6] = false;
										}
										else
										{
											cxLabel_TU7.Text = cxLabel_TU8.Text;
											TU_ModuleImgSave[6] = true;
										}
										// Slot 8 test. Example: with all eight slots full,
										// deleting slot 3 makes five copies and then resets slot 8
										// here.
										if(cTUstruct[7].TU_DetailInfo.MachineType == 0)           //this image save no machine
										{                                                         //MachineType => 0 means no machine
											cxImage_TU8.Image = null;
											cxImage_TU8.Visible = false;
											cxLabel_TU8.Visible = false;
											TU_ModuleImgSave[7] = false;
										}
										else
										{
											//if all picture were move, picture and label will be set image and information
											string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
											cTUstruct[7] = new TUstruct();                                           //clear informations
											cxImage_TU8.Image = Image.FromFile(TU_imagePath);
											cxLabel_TU8.Visible = false;
											cxLabel_TU8.Text = "";
											TU_ModuleImgSave[7] = false;
										}
									}
								}
							}
						}
					}
					else if(TU_Check_Image == 4)
					{
						// Deleting slot 4 keeps slots 1 to 3. At most four moves follow, 5 into 4
						// through 8 into 7, before the slot 8 test.
						cxImage_TU4.Image = cxImage_TU5.Image;                        //move image to next picture
						cTUstruct[3] = cTUstruct[4];                                  //move information to next picture
						if(cxLabel_TU5.Text == "")                                    //move information to next label
						{
							cxLabel_TU4.Text = "";
							cxLabel_TU4.Visible = false;
							TU_ModuleImgSave[3] = false;
						}
						else
						{
							cxLabel_TU4.Text = cxLabel_TU5.Text;
							TU_ModuleImgSave[3] = true;
						}
						// If slot 5 held no machine, deleting slot 4 ends here after one move,
						// with slot 5 hidden.
						if(cTUstruct[4].TU_DetailInfo.MachineType == 0)           //this image save no machine
						{                                                         //MachineType => 0 means no machine
							cxImage_TU5.Image = null;
							cxImage_TU5.Visible = false;
							cxLabel_TU5.Visible = false;
							TU_ModuleImgSave[4] = false;
						}
						else
						{
							cxImage_TU5.Image = cxImage_TU6.Image;                        //move image to next picture
							cTUstruct[4] = cTUstruct[5];                                  //move information to next picture
							if(cxLabel_TU6.Text == "")                                    //move information to next label
							{
								cxLabel_TU5.Text = "";
								cxLabel_TU5.Visible = false;
								TU_ModuleImgSave[4] = false;
							}
							else
							{
								cxLabel_TU5.Text = cxLabel_TU6.Text;
								TU_ModuleImgSave[4] = true;
							}
							if(cTUstruct[5].TU_DetailInfo.MachineType == 0)           //this image save no machine
							{                                                         //MachineType => 0 means no machine
								cxImage_TU6.Image = null;
								cxImage_TU6.Visible = false;
								cxLabel_TU6.Visible = false;
								TU_ModuleImgSave[5] = false;
							}
							else
							{
								cxImage_TU6.Image = cxImage_TU7.Image;                        //move image to next picture
								cTUstruct[5] = cTUstruct[6];                                  //move information to next picture
								if(cxLabel_TU7.Text == "")                                    //move information to next label
								{
									cxLabel_TU6.Text = "";
									cxLabel_TU6.Visible = false;
									TU_ModuleImgSave[5] = false;
								}
								else
								{
									cxLabel_TU6.Text = cxLabel_TU7.Text;
									TU_ModuleImgSave[5] = true;
								}
								// Slot 7 test for a slot 4 delete; the same stop rule applies.
								if(cTUstruct[6].TU_DetailInfo.MachineType == 0)           //this image save no machine
								{                                                         //MachineType => 0 means no machine
									cxImage_TU7.Image = null;
									cxImage_TU7.Visible = false;
									cxLabel_TU7.Visible = false;
									TU_ModuleImgSave[6] = false;
								}
								else
								{
									cxImage_TU7.Image = cxImage_TU8.Image;                        //move image to next picture
									cTUstruct[6] = cTUstruct[7];                                  //move information to next picture
									if(cxLabel_TU8.Text == "")                                    //move information to next label
									{
										cxLabel_TU7.Text = "";
										cxLabel_TU7.Visible = false;
										TU_ModuleImgSave[6] = false;
									}
									else
									{
										cxLabel_TU7.Text = cxLabel_TU8.Text;
										TU_ModuleImgSave[6] = true;
									}
									// Slot 8 test. Hiding or resetting slot 8 are the only two
									// outcomes at the bottom of every branch.
									if(cTUstruct[7].TU_DetailInfo.MachineType == 0)           //this image save no machine
									{                                                         //MachineType => 0 means no machine
										cxImage_TU8.Image = null;
										cxImage_TU8.Visible = false;
										cxLabel_TU8.Visible = false;
										TU_ModuleImgSave[7] = false;
									}
									else
									{
										//if all picture were move, picture and label will be set image and information
										string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
										cTUstruct[7] = new TUstruct();                                           //clear informations
										cxImage_TU8.Image = Image.FromFile(TU_imagePath);
										cxLabel_TU8.Visible = false;
										cxLabel_TU8.Text = "";
										TU_ModuleImgSave[7] = false;
									}
								}
							}
						}
					}
					else if(TU_Check_Image == 5)
					{
						// Deleting slot 5 allows at most three moves: 6 into 5, 7 into 6 and 8
						// into 7.
						cxImage_TU5.Image = cxImage_TU6.Image;                        //move image to next picture
						cTUstruct[4] = cTUstruct[5];                                  //move information to next picture
						if(cxLabel_TU6.Text == "")                                    //move information to next label
						{
							cxLabel_TU5.Text = "";
							cxLabel_TU5.Visible = false;
							TU_ModuleImgSave[4] = false;
						}
						else
						{
							cxLabel_TU5.Text = cxLabel_TU6.Text;
							TU_ModuleImgSave[4] = true;
						}
						// cTUstruct[5] still holds slot 6's data here; MachineType 0 stops the
						// chain with slot 6 hidden.
						if(cTUstruct[5].TU_DetailInfo.MachineType == 0)           //this image save no machine
						{                                                         //MachineType => 0 means no machine
							cxImage_TU6.Image = null;
							cxImage_TU6.Visible = false;
							cxLabel_TU6.Visible = false;
							TU_ModuleImgSave[5] = false;
						}
						else
						{
							cxImage_TU6.Image = cxImage_TU7.Image;                        //move image to next picture
							cTUstruct[5] = cTUstruct[6];                                  //move information to next picture
							if(cxLabel_TU7.Text == "")                                    //move information to next label
							{
								cxLabel_TU6.Text = "";
								cxLabel_TU6.Visible = false;
								TU_ModuleImgSave[5] = false;
							}
							else
							{
								cxLabel_TU6.Text = cxLabel_TU7.Text;
								TU_ModuleImgSave[5] = true;
							}
							if(cTUstruct[6].TU_DetailInfo.MachineType == 0)           //this image save no machine
							{                                                         //MachineType => 0 means no machine
								cxImage_TU7.Image = null;
								cxImage_TU7.Visible = false;
								cxLabel_TU7.Visible = false;
								TU_ModuleImgSave[6] = false;
							}
							else
							{
								cxImage_TU7.Image = cxImage_TU8.Image;                        //move image to next picture
								cTUstruct[6] = cTUstruct[7];                                  //move information to next picture
								if(cxLabel_TU8.Text == "")                                    //move information to next label
								{
									cxLabel_TU7.Text = "";
									cxLabel_TU7.Visible = false;
									TU_ModuleImgSave[6] = false;
								}
								else
								{
									cxLabel_TU7.Text = cxLabel_TU8.Text;
									TU_ModuleImgSave[6] = true;
								}
								// Slot 8 test after a slot 5 delete; a machine there means slots 6
								// to 8 were all full.
								if(cTUstruct[7].TU_DetailInfo.MachineType == 0)           //this image save no machine
								{                                                         //MachineType => 0 means no machine
									cxImage_TU8.Image = null;
									cxImage_TU8.Visible = false;
									cxLabel_TU8.Visible = false;
									TU_ModuleImgSave[7] = false;
								}
								else
								{
									//if all picture were move, picture and label will be set image and information
									string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
									cTUstruct[7] = new TUstruct();                                           //clear informations
									cxImage_TU8.Image = Image.FromFile(TU_imagePath);
									cxLabel_TU8.Visible = false;
									cxLabel_TU8.Text = "";
									TU_ModuleImgSave[7] = false;
								}
							}
						}
					}
					else if(TU_Check_Image == 6)
					{
						// Deleting slot 6 moves slot 7 up, then moves slot 8 up only if slot 7
						// held a machine.
						cxImage_TU6.Image = cxImage_TU7.Image;                        //move image to next picture
						cTUstruct[5] = cTUstruct[6];                                  //move information to next picture
						if(cxLabel_TU7.Text == "")                                    //move information to next label
						{
							cxLabel_TU6.Text = "";
							cxLabel_TU6.Visible = false;
							TU_ModuleImgSave[5] = false;
						}
						else
						{
							cxLabel_TU6.Text = cxLabel_TU7.Text;
							TU_ModuleImgSave[5] = true;
						}
						// Index 6 still describes slot 7. If it is empty, slot 7 is hidden and
						// slot 8 is left as it was.
						if(cTUstruct[6].TU_DetailInfo.MachineType == 0)           //this image save no machine
						{                                                         //MachineType => 0 means no machine
							cxImage_TU7.Image = null;
							cxImage_TU7.Visible = false;
							cxLabel_TU7.Visible = false;
							TU_ModuleImgSave[6] = false;
						}
						else
						{
							cxImage_TU7.Image = cxImage_TU8.Image;                        //move image to next picture
							cTUstruct[6] = cTUstruct[7];                                  //move information to next picture
							if(cxLabel_TU8.Text == "")                                    //move information to next label
							{
								cxLabel_TU7.Text = "";
								cxLabel_TU7.Visible = false;
								TU_ModuleImgSave[6] = false;
							}
							else
							{
								cxLabel_TU7.Text = cxLabel_TU8.Text;
								TU_ModuleImgSave[6] = true;
							}
							if(cTUstruct[7].TU_DetailInfo.MachineType == 0)           //this image save no machine
							{                                                         //MachineType => 0 means no machine
								cxImage_TU8.Image = null;
								cxImage_TU8.Visible = false;
								cxLabel_TU8.Visible = false;
								TU_ModuleImgSave[7] = false;
							}
							else
							{
								//if all picture were move, picture and label will be set image and information
								string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
								cTUstruct[7] = new TUstruct();                                           //clear informations
								cxImage_TU8.Image = Image.FromFile(TU_imagePath);
								cxLabel_TU8.Visible = false;
								cxLabel_TU8.Text = "";
								TU_ModuleImgSave[7] = false;
							}
						}
					}
					else if(TU_Check_Image == 7)
					{
						// Deleting slot 7 leaves only slot 8 to move, so there is one copy and
						// then the slot 8 test.
						cxImage_TU7.Image = cxImage_TU8.Image;                        //move image to next picture
						cTUstruct[6] = cTUstruct[7];                                  //move information to next picture
						if(cxLabel_TU8.Text == "")                                    //move information to next label
						{
							cxLabel_TU7.Text = "";
							cxLabel_TU7.Visible = false;
							TU_ModuleImgSave[6] = false;
						}
						else
						{
							cxLabel_TU7.Text = cxLabel_TU8.Text;
							TU_ModuleImgSave[6] = true;
						}
						// Example: with all eight slots full, deleting slot 7 copies slot 8 into
						// slot 7. Slot 8's MachineType is not 0, so slot 8 is then reset to the
						// add picture.
						if(cTUstruct[7].TU_DetailInfo.MachineType == 0)           //this image save no machine
						{                                                         //MachineType => 0 means no machine
							cxImage_TU8.Image = null;
							cxImage_TU8.Visible = false;
							cxLabel_TU8.Visible = false;
							TU_ModuleImgSave[7] = false;
						}
						else
						{
							//if all picture were move, picture and label will be set image and information
							string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
							cTUstruct[7] = new TUstruct();                                           //clear informations
							cxImage_TU8.Image = Image.FromFile(TU_imagePath);
							cxLabel_TU8.Visible = false;
							cxLabel_TU8.Text = "";
							TU_ModuleImgSave[7] = false;
						}
					}
					else if(TU_Check_Image == 8)
					{
						//if all picture were move, picture and label will be set image and information
						string TU_imagePath = GetTkExePath() + @"/AddTU_2.bmp";
						// Deleting slot 8 has nothing to shift, so the slot is reset directly
						// without checking MachineType; the guard has already required its flag to
						// be true.
						cTUstruct[7] = new TUstruct();                                           //clear informations
						cxImage_TU8.Image = Image.FromFile(TU_imagePath);
						cxLabel_TU8.Visible = false;
						cxLabel_TU8.Text = "";
						TU_ModuleImgSave[7] = false;
					}
					// Runs once after whichever branch ran, and only when the user did not answer
					// No; if the question is refused, this call is skipped.
					Check_TU_CheckBox();
				}
			}
		}
		/// <summary>
		/// Each picture's mouse-down stores its 1-based slot number, matching the values the delete
		/// handler compares. The button and position in e are ignored, so any press counts.
		/// </summary>
		void cxImage_TU1_MouseDown(object sender, MouseEventArgs e)
		{
			TU_Check_Image = 1;
		}
		void cxImage_TU2_MouseDown(object sender, MouseEventArgs e)
		{
			TU_Check_Image = 2;
		}
		void cxImage_TU3_MouseDown(object sender, MouseEventArgs e)
		{
			TU_Check_Image = 3;
		}
		void cxImage_TU4_MouseDown(object sender, MouseEventArgs e)
		{
			TU_Check_Image = 4;
		}
		void cxImage_TU5_MouseDown(object sender, MouseEventArgs e)
		{
			TU_Check_Image = 5;
		}
		void cxImage_TU6_MouseDown(object sender, MouseEventArgs e)
		{
			TU_Check_Image = 6;
		}
		void cxImage_TU7_MouseDown(object sender, MouseEventArgs e)
		{
			TU_Check_Image = 7;
		}
		void cxImage_TU8_MouseDown(object sender, MouseEventArgs e)
		{
			// Slot 8 leads to the branch that resets the slot without shifting anything.
			TU_Check_Image = 8;
		}
		//open manual
		void toolStripButton1_Click(object sender, EventArgs e)
		{

            // Base file name; the language suffix below completes it, so LangCode 1028 gives
            // GarsaTia_Manual_CHT.pdf.
            const string manual = "GarsaTia_Manual";
            string subfix = "_ENG.chm";

            //open manual by pdf, 舊版的Help file改為使用pdf格式並隨著語系開啟，先將對應名稱存入字串得到檔名
            string manualname = "";
            // ProjectInfo.LangCode is compared with Windows locale IDs: 1033, 1028 and 2052 each
            // select their own PDF, and any other value falls through default to the English file.
            switch(ProjectInfo.LangCode)
            {
            	case 1033:
            		subfix = "_ENG.pdf";              //English
            		break;
            	case 1028:
            		subfix = "_CHT.pdf";              //Chinese_Traditional
            		break;
            	case 2052:
            		subfix = "_CHS.pdf";              //Chinese_Simplified
            		break;
                default:
                subfix = "_ENG.pdf";              //default
            	break;
            }
            // Joins the base name and the suffix; with LangCode 2052 this gives
            // GarsaTia_Manual_CHS.pdf.
            manualname = manual + subfix;               //合併檔名

            // Any exception from starting the file, such as a missing PDF or no program registered
            // to open it, is caught and ignored, so the button then shows nothing.
            try
            {
                // The path is built from ProjectInfo.GetEipExePath() plus Help\UserManual, not
                // from GetTkExePath, which the add picture uses. Passing a document path with an
                // empty argument string makes the shell open the file in its registered viewer.
                System.Diagnostics.Process.Start(ProjectInfo.GetEipExePath() + @"/Help/UserManual/"+ manualname,"");
            }
            catch
            {
            }
		}
        
		#endregion
		/// <summary>
		/// Disposes resources used by this form.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			// disposing is true only for an explicit Dispose call. Only then is the designer's
			// components container disposed along with everything it holds, and it is checked for
			// null first because it may never have been created.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			// The base Form call runs in both paths, so the form's own window and child controls
			// are always released.
			base.Dispose(disposing);
		}
	}
}
