/*
 * Splits a PST mailbox into a series of size-capped PST files on a background worker, with the
 * wizard's UI handlers around that job. ExportPstFiles reads the chosen size and filters from the
 * controls through Invoke. It then walks each entry of FolderList that GetNodeFromPath accepts and
 * copies matching messages into the current output store through AddFolder. Once the running byte
 * total passes the limit, it starts a new store with CreatePST. Cancel sets isStopRunning, which
 * both loops check, and the last error is kept in SplitError for OpenOutputAndFinish to show.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;

namespace PSTSplitter
{
	partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Gives PdName a value before any form exists; InitializeTrialState later overwrites it
		/// with the product title.
		/// </summary>
		static Form1()
		{
			PdName = ProductDefaults.Title;
		}

		/// <summary>
		/// Runs on the worker thread, so every control access goes through Invoke, while non-UI
		/// state such as FolderList and the filter controls' values is read directly.
		/// </summary>
		private void ExportPstFiles(object sender, DoWorkEventArgs e)
		{
			// Captured inside the invoked delegate so the worker thread can use the size text
			// after the UI call returns.
			string splitSizeText = "";
			if (this.StatusLabel.InvokeRequired) {
				this.StatusLabel.Invoke((System.Windows.Forms.MethodInvoker)(() =>
				{
					this.StartButton.Enabled = false;
					this.BackButton.Enabled = false;
					this.OutputLabel.Text = this.OutputPath;
					this.SplitModeLabel.Text = this.SplitMode.ToUpper();
					if (!String.IsNullOrEmpty(this.SplitSizeBox.Text))
					{
						splitSizeText = this.SplitSizeBox.Text;
					}
				}));
			}
			else
			{
				StartButton.Enabled = false;
				BackButton.Enabled = false;
				this.OutputLabel.Text = this.OutputPath;
				this.SplitModeLabel.Text = this.SplitMode.ToUpper();
				if (!String.IsNullOrEmpty(this.SplitSizeBox.Text)) {
					splitSizeText = this.SplitSizeBox.Text;
				}
			}

			this.isStopRunning = false;
			this.SplitError = null;

			// Binary units: each label maps to n×1024×1024 bytes for MB or n×1024³ for GB, e.g.
			// "500 MB" gives 500×1048576 = 524288000. Text not in the list keeps this 200 MB
			// default.
			long boxSize = 209715200;
			if (splitSizeText == "200 MB")
			{
				boxSize = 209715200;
			}
			else if (splitSizeText == "500 MB")
			{
				boxSize = 524288000;
			}
			else if (splitSizeText == "1 GB")
			{
				boxSize = 1073741824;
			}
			else if (splitSizeText == "2 GB")
			{
				boxSize = 2147483648;
			}
			else if (splitSizeText == "3 GB")
			{
				boxSize = 3221225472;
			}
			else if (splitSizeText == "4 GB")
			{
				boxSize = 4294967296;
			}
			else if (splitSizeText == "5 GB")
			{
				boxSize = 5368709120;
			}
			else if (splitSizeText == "6 GB")
			{
				boxSize = 6442450944;
			}
			else if (splitSizeText == "7 GB")
			{
				boxSize = 7516192768;
			}
			else if (splitSizeText == "8 GB")
			{
				boxSize = 8589934592;
			}
			else if (splitSizeText == "9 GB")
			{
				boxSize = 9663676416;
			}
			else if (splitSizeText == "10 GB")
			{
				boxSize = 10737418240;
			}
			else if (splitSizeText == "15 GB")
			{
				boxSize = 16106127360;
			}
			else if (splitSizeText == "25 GB")
			{
				boxSize = 26843545600;
			}
			else if (splitSizeText == "40 GB")
			{
				boxSize = 42949672960;
			}
			else if (splitSizeText == "50 GB")
			{
				boxSize = 53687091200;
			}
			else if (splitSizeText == "75 GB")
			{
				boxSize = 80530636800;
			}
			else if (splitSizeText == "100 GB")
			{
				boxSize = 107374182400;
			}
			// Base name for every output file, e.g. "mail.pst" becomes "mail"; currentFileCount is
			// passed alongside it to CreatePST.
			string destinationPSTFileName = Path.GetFileName(PSTFilePath);
			destinationPSTFileName = destinationPSTFileName.Replace(Path.GetExtension(PSTFilePath), "");

			int currentFileCount = 0;// used as suffix on output file
			// Running byte total for the output store now being filled; reset to zero each time a
			// new store is created.
			long currentFileSize = 0;
			PersonalStorage sourcePst = PersonalStorage.FromFile(PSTFilePath);
			try
			{
				// The first output store must exist before any folder is added, since AddFolder
				// targets the current store.
				this.CreatePST(this.OutputPath, destinationPSTFileName, currentFileCount);
				foreach (clsFolderList l in this.FolderList)
				{
					if (this.isStopRunning)
					{
						break;
					}
					if (!GetNodeFromPath(this.FolderTree.Nodes[0], l.FullPath))
					{
						continue;
					}
					try
					{
						// Reset per folder, so the progress bar and the demo cap count messages
						// within one folder only.
						MovedItemCount = 0;

						FolderInfo inputFolder = sourcePst.GetFolderById(l.folderInfo.EntryId);

						string remoteFolderPath = inputFolder.RetrieveFullPath();
						string containerClass = inputFolder.ContainerClass;
						// add destination folder if it didn't yet exist
						FolderInfo targetFolder = AddFolder(remoteFolderPath, containerClass);

						int totalCount = 0;
						if (this.FolderTree.InvokeRequired)
						{
							this.FolderTree.Invoke((System.Windows.Forms.MethodInvoker)(() =>
							{
								this.CurrentFolderLabel.Text = remoteFolderPath;
								totalCount = inputFolder.ContentCount;
								// One more than the item count, so the progress value
								// MovedItemCount never passes Maximum even on the last item.
								this.ExportProgress.Maximum = totalCount + 1;
							}));
						}
						else
						{
							this.CurrentFolderLabel.Text = remoteFolderPath;
							totalCount = inputFolder.ContentCount;
							this.ExportProgress.Maximum = totalCount + 1;
						}
						
						if (targetFolder != null)
						{
							try
							{
								IEnumerable<MapiMessage> messages = inputFolder.EnumerateMapiMessages();
								foreach (MapiMessage m in messages)
								{
									// Demo mode: with ActivationStatus "false", the loop stops
									// once MovedItemCount exceeds 30. That is after 31 messages,
									// matched or not, in each folder.
									if (isStopRunning == true || ActivationStatus == "false" && MovedItemCount > 30)
									{
										break;
									}
									try
									{
										long messageSize = 0;
										string subjectMessage = "";
										if (!String.IsNullOrEmpty(m.Subject))
										{
											subjectMessage = m.Subject;
										}
										// Starts true, so a message passes when no filter is
										// checked. The text filter is only tried when the date
										// filter, if on, has already matched.
										bool matchedFlag = true;
										if (this.dateFilterCheck.Checked == true)
										{
											DateTime x = m.DeliveryTime;
											if (IsInRange(x, this.FromDatePicker.Value, this.ToDatePicker.Value) == true) {
												matchedFlag = true;
											} else {
												matchedFlag = false;
											}
										}

										if (this.TextFilterCheck.Checked == true && matchedFlag == true){
											string filterKind = this.filterKindCombo.Text;
											if (!String.IsNullOrEmpty(filterKind)) {
												// Each text filter is a lower-cased substring test,
												// so an empty keyword matches every message. If a
												// filter throws, the catch leaves matchedFlag as the
												// date filter set it.
												if (filterKind == "Sender's Email") {
													try {
														string search_keyword = this.FilterTextBox.Text.ToLower();
														if ((m.SenderName ?? "").ToLower().Contains(search_keyword) || (m.SenderEmailAddress ?? "").ToLower().Contains(search_keyword)) {
																matchedFlag = true;
														} else{
																matchedFlag = false;
														}
													} catch {

													}
												}
												if (filterKind == "Receiver's Email") {
													try {
														string search_keyword = this.FilterTextBox.Text.ToLower();
														string recipient_name = "";
														foreach(MapiRecipient recipient in m.Recipients) {
															if (recipient.RecipientType == MapiRecipientType.MAPI_TO) {
																// Names and addresses of all matching recipients are
																// joined into one string, so a keyword can match
																// across two recipients' text.
																recipient_name += recipient.DisplayName + "(" + recipient.EmailAddress;
															}
														}
														if (recipient_name.ToLower().Contains(search_keyword)) {
															matchedFlag = true;
														} else{
															matchedFlag = false;
														}
													} catch {

													}
												}
												if (filterKind == "CC's Email") {
													try {
														string search_keyword = this.FilterTextBox.Text.ToLower();
														string recipient_name = "";
														foreach(MapiRecipient recipient in m.Recipients) {
															if (recipient.RecipientType == MapiRecipientType.MAPI_CC) {
																recipient_name += recipient.DisplayName + "(" + recipient.EmailAddress;
															}
														}
														if (recipient_name.ToLower().Contains(search_keyword)) {
															matchedFlag = true;
														} else{
															matchedFlag = false;
														}
													} catch {

													}
												}
												if (filterKind == "BCC's Email") {
													try {
														string search_keyword = this.FilterTextBox.Text.ToLower();
														string recipient_name = "";
														foreach(MapiRecipient recipient in m.Recipients) {
															if (recipient.RecipientType == MapiRecipientType.MAPI_BCC) {
																recipient_name += recipient.DisplayName + "(" + recipient.EmailAddress;
															}
														}
														if (recipient_name.ToLower().Contains(search_keyword)) {
															matchedFlag = true;
														} else{
															matchedFlag = false;
														}
													} catch {

													}
												}
												if (filterKind == "Subject")
												{
													try
													{
														string search_keyword = this.FilterTextBox.Text.ToLower();
														string subject_text = m.Subject;
														if (String.IsNullOrEmpty(subject_text))
														{
															subject_text = "";
														}
														if (subject_text.ToLower().Contains(search_keyword))
														{
															matchedFlag = true;
														}
														else
														{
															matchedFlag = false;
														}
													}
													catch
													{

													}
												}
											}
										}

										if (matchedFlag == true) {
											// Messages without PR_MESSAGE_SIZE are still copied
											// but add nothing to currentFileSize, so they do not
											// move the split point.
											if (m.Properties[MapiPropertyTag.PR_MESSAGE_SIZE] != null)
											{
												messageSize = m.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetLong();
												currentFileSize += messageSize;
											}
											targetFolder.AddMessage(m);
										}

										// Checked after the add, so the message that crosses the
										// limit stays in the current file. For example, with a 200
										// MB limit and 199 MB written, a 5 MB message makes that
										// file about 204 MB before the rollover.
										if (currentFileSize > boxSize)
										{
											currentFileCount++;
											ReleaseStore();
											CreatePST(this.OutputPath, destinationPSTFileName, currentFileCount);
											// The new store starts empty, so the current folder
											// path is recreated in it before the remaining
											// messages of this folder are added.
											targetFolder = AddFolder(remoteFolderPath, l.folderInfo.ContainerClass);
											currentFileSize = 0;
										}
										MovedItemCount++;
										string processstr = MovedItemCount.ToString() + "/" + totalCount.ToString();
										// Runs on the UI thread; MovedItemCount counts every
										// message seen, including those the filters rejected.
										this.Invoke(ProgressCallback, new object[] { subjectMessage, processstr, MovedItemCount });
									}
									catch (Exception ex)
									{
										// Only the latest error message survives; the loop moves
										// on to the next message.
										this.SplitError = ex.Message;
									}
								}
							}
							catch (Exception ex)
							{
								this.SplitError = ex.Message;
							}
						}
					}
					catch (Exception ex)
					{
						this.SplitError = ex.Message;
					}
				}
				// Closes the last output store once all folders are done or the run was stopped.
				ReleaseStore();
			}
			finally
			{
				if (sourcePst != null)
				{
					sourcePst.Dispose();
				}
			}

			// The finish step changes wizard pages and controls, so it must run on the UI thread.
			if (this.InvokeRequired)
			{
				this.Invoke(new System.Windows.Forms.MethodInvoker(OpenOutputAndFinish));
				return;
			}

			OpenOutputAndFinish();
		}

		bool IsValidEmail(string strIn)
		{
			try
			{
				MailAddress address = new MailAddress(strIn);
				return address.Address == strIn;
			}
			catch
			{
				return false;
			}
		}


		/// <summary>
		/// Sets every descendant of oNode to oValue, depth first. Every path returns false, so the
		/// result carries no information.
		/// </summary>
		bool CheckNodesRecursive(TreeNode oNode, bool oValue)
		{
			if (oNode.Nodes.Count != 0)
			{
				foreach (TreeNode subNode in oNode.Nodes)
				{
					// Setting Checked raises AfterCheck again for this child, so
					// OnFolderTreeAfterCheck re-enters for each node below the one clicked.
					subNode.Checked = oValue;
					if (CheckNodesRecursive(subNode, oValue))
						return true;
				}
			}
			else
			{
				return false;
			}
			return false;

		}

		/// <summary>
		/// Makes a parent's check state cascade to its whole subtree. BeginUpdate and EndUpdate
		/// bracket the work to suspend redrawing while many nodes change.
		/// </summary>
		void OnFolderTreeAfterCheck(object sender, TreeViewEventArgs e)
		{
			FolderTree.Invoke(new MethodInvoker(BeginTreeUpdate));
			if (e.Node.Checked)
			{
				CheckNodesRecursive(e.Node, true);

			}
			else
			{
				CheckNodesRecursive(e.Node, false);
			}
			FolderTree.Invoke(new MethodInvoker(EndTreeUpdate));
		}

		#region

		private void OnNextOrFinishClick(Object sender, EventArgs e)
		{
			// After a run, OpenOutputAndFinish relabels this button "Close", so the same click
			// then closes the form instead of advancing.
			if (this.StartButton.Text == "Start")
			{
				this.Wizard.ClickNext();
			}
			else
			{
				Close();
			}
		}
		private void OnBackClick(Object sender, EventArgs e)
		{
			this.Wizard.ClickBack();
		}
		private void OnFirstNoOp(Object sender, EventArgs e)
		{

		}
		private void OnSecondNoOp(Object sender, EventArgs e)
		{

		}
		private void OnBrowseOutputClick(Object sender, EventArgs e)
		{
			var folderBrowserDialog1 = new FolderBrowserDialog();
			DialogResult result = folderBrowserDialog1.ShowDialog();

			if (result == DialogResult.OK)
			{
				this.OutputPath = folderBrowserDialog1.SelectedPath;
				string timestr = DateTime.Now.ToString();
				timestr = timestr.Replace("/","");
				timestr = timestr.Replace(":","");
				timestr = timestr.Replace(" ","");
				timestr = timestr.Replace("AM","-");
				timestr = timestr.Replace("PM","-");
				// Each run gets its own subfolder named from the current time with separators
				// stripped and AM/PM turned into "-". For example, a time part "2:05:07 PM"
				// becomes "20507-". The exact text depends on the current culture's date format.
				this.OutputPath = this.OutputPath + Path.DirectorySeparatorChar + timestr + Path.DirectorySeparatorChar;
				Directory.CreateDirectory(this.OutputPath);
				this.OutputPathBox.Text = this.OutputPath;
			}
		}

		private void OnSplitOptionFirstChecked(object sender, EventArgs e)
		{
			// SplitMode is uppercased into SplitModeLabel when the export starts.
			this.SplitMode = "pdf";
		}

		private void OnSplitOptionSecondChecked(object sender, EventArgs e)
		{
			this.SplitMode = "doc";
		}

		private void OnSplitOptionThirdChecked(object sender, EventArgs e)
		{
			this.SplitMode = "docx";
		}

		private void OnSplitOptionFourthChecked(object sender, EventArgs e)
		{
			this.SplitMode = "rtf";
		}

		private void OnSplitOptionFifthChecked(object sender, EventArgs e)
		{
			this.SplitMode = "odt";
		}

		private void OnSplitOptionSixthChecked(object sender, EventArgs e)
		{
			this.SplitMode = "htm";
		}

		private void OnCancelClick(Object sender, EventArgs e)
		{
			// Only sets the flag; the worker notices it before the next folder or message, so the
			// current message finishes first.
			this.isStopRunning = true;
		}

		private void OnBrowsePstClick(System.Object sender, System.EventArgs e)
		{
			OpenFileDialog file = new OpenFileDialog();
			file.Filter = "PST File (*.pst) | *.pst";
			file.Title = "Choose Sorce File";

			DialogResult result = file.ShowDialog();

			if (result == DialogResult.OK)
			{
				this.PSTFilePath = file.FileName;
				this.PstPathBox.Text = this.PSTFilePath;
				// Marks that a source has been chosen; ExportPstFiles opens PSTFilePath with
				// PersonalStorage.FromFile.
				this.PstFileSelected = true;
			}

		}

		private void OnFormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stops a still-running background thread and waits for it to end before the form
			// closes.
			if ((t_BigOperation != null) && t_BigOperation.IsAlive)
			{
				t_BigOperation.Abort();

				t_BigOperation.Join();

				t_BigOperation = null;
			}
		}
		private void OnSplitSizeValidating(object sender, EventArgs e)
		{
			try
			{
				// An empty box is accepted. Non-integer text throws in Convert.ToInt32 and lands
				// in the catch, which clears the box and returns focus to it, just as for a
				// negative number.
				if (SplitSizeBox.Text != "" )
				{
					if (Convert.ToInt32(SplitSizeBox.Text) < 0) {
						MessageBox.Show("Phone number can not be negative", "Error!");
						SplitSizeBox.Text = "";
						SplitSizeBox.Focus();
					}
				}
				
			}
			catch
			{
				MessageBox.Show("Please enter numeric value only", "Error!");
				SplitSizeBox.Text = "";
				SplitSizeBox.Focus();
			}
		}

		void OnExitClick(Object sender, System.EventArgs e)
		{
			this.Close();
		}
		void OnFinishRequestedClick(object sender, System.EventArgs e)
		{
			// Routes to the same logic as the Start button, so its label decides between advancing
			// and closing.
			OnNextOrFinishClick(null, null);
		}
		void OnCloseClick(Object sender, System.EventArgs e)
		{
			this.Close();
		}

		void OnSupportLinkClick(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(ProductInfo.pd_support_url);
		}

		void OnAboutLinkClick(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(ProductInfo.pd_about_url);
		}

		void OnBuyLinkClick(object sender, EventArgs e)
		{
			DesktopShell.Open(ProductInfo.pd_buyurl);
		}

		void OnPreviousPageClick(object sender, EventArgs e)
		{
			this.Wizard.ClickBack();
		}
		#endregion

		void OnHelpLinkClick(object sender, EventArgs e)
		{
			DesktopShell.Open(ProductInfo.pd_helpurl);
		}
		
		void OnPanelPaint(object sender, PaintEventArgs e)
		{
		}

		private static void OnFormClosed(object sender, FormClosedEventArgs e)
		{
		}

		void InitializeTrialState()
		{
			// Sets ActivationStatus, which ExportPstFiles checks for the per-folder demo cap, and
			// puts "(DEMO)" in the title when activation fails.
			if (software_activation() == true)
			{
				try
				{
					PdName = ProductInfo.pd_title;
					this.ActivationStatus = "begin";
					this.Text = PdName + " " + ProductInfo.pd_version;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, ProductInfo.pd_title);
				}
			}
			else
			{
				try
				{
					this.ActivationStatus = "false";
					PdName = ProductInfo.pd_title;
					this.Text = PdName + " (DEMO) " + ProductInfo.pd_version;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, ProductInfo.pd_title);
				}
			}
		}

		void ShowIdleState()
		{
			StartButton.Enabled = true;
			BackButton.Enabled = true;
			LoadingLabel.Visible = false;
		}

		void UpdateStatusLabel()
		{
			// Joins the moved-item count with CachedLabel on two lines; Refresh repaints the label
			// at once instead of waiting for the message loop.
			this.StatusLabel.Text = "Processed " + this.MovedItemCount + " out of 100 records." + "\r\n" + this.CachedLabel;
			this.StatusLabel.Refresh();
		}

		void RefreshStatusLabel()
		{
			this.StatusLabel.Text = "Processed " + this.MovedItemCount + " out of 100 records." + "\r\n" + this.CachedLabel;
			this.StatusLabel.Refresh();
		}

		void OpenOutputAndFinish()
		{
			// Opens the output folder, then moves the wizard to its result page with either a
			// success message or the last stored error.
			DesktopShell.Open(this.OutputPath);

			this.Wizard.ClickNext();
			this.StartButton.Text = "Close";
			this.ResultLabel.Text = this.SplitError == null ? "PST File Completed!" : "PST File Completed with errors: " + this.SplitError;
			this.StartButton.Enabled = true;

		}

		/// <summary>
		/// Wrapped as a method so it can be passed to Invoke as a MethodInvoker.
		/// </summary>
		private void BeginTreeUpdate()
		{
			this.FolderTree.BeginUpdate();
		}

		private void EndTreeUpdate()
		{
			this.FolderTree.EndUpdate();
		}
	}
}
