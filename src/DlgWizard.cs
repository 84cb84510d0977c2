/*
 * Drives a tabbed rule editor. The constructor fills the combo boxes. The DlgRule setter copies a
 * RuleDesc into the controls, and the DlgRule getter builds a new RuleDesc back from them. DlgRule
 * does this through one property per tab (folders, time, filenames, action, name), and each tab
 * has an Update…State method that enables only the inputs of the chosen option. Folder and pattern
 * rows keep their FolderDesc or FilenameItemDesc in the ListViewItem Tag, so reading a list back
 * just collects those tags. Nested item classes wrap enum values for the combo boxes and compare
 * by value, so a setter can select an entry by assigning a fresh wrapper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using draranor.enums;
using draranor.desc;
using NLog;

namespace draranor {
	public partial class DlgWizard : BaseForm {
		/// <summary>
		/// Receives every exception caught in this class; some handlers also show a message box,
		/// others only log.
		/// </summary>
		Logger log = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Id taken from the DlgRule setter; it stays null otherwise, and the DlgRule getter then
		/// uses RuleDesc's parameterless constructor.
		/// </summary>
		private string ruleId;
		/// <summary>
		/// Re-entrancy guard shared by the time and file radio handlers: while true, CheckedChanged
		/// events raised by their own Checked assignments return at once.
		/// </summary>
		private bool eventsHandlerSkip;

		public DlgWizard() {
			InitializeComponent();

			// Item order matters: the SelectedIndex lines below pick defaults by position.
			wndComboOlderNewerThanX.Items.Add(new OlderNewerTypeItem(enums.OlderNewerType.OLDER));
			wndComboOlderNewerThanX.Items.Add(new OlderNewerTypeItem(enums.OlderNewerType.NEWER));
			wndComboOlderNewerThanX.SelectedIndex = 0;

			wndComboOlderNewerThanDate.Items.Add(new OlderNewerTypeItem(enums.OlderNewerType.OLDER));
			wndComboOlderNewerThanDate.Items.Add(new OlderNewerTypeItem(enums.OlderNewerType.NEWER));
			wndComboOlderNewerThanDate.SelectedIndex = 0;

			wndComboOlderNewerPeriod.Items.Add(new PeriodTypeItem(enums.PeriodType.SECOND));
			wndComboOlderNewerPeriod.Items.Add(new PeriodTypeItem(enums.PeriodType.MINUTE));
			wndComboOlderNewerPeriod.Items.Add(new PeriodTypeItem(enums.PeriodType.HOUR));
			wndComboOlderNewerPeriod.Items.Add(new PeriodTypeItem(enums.PeriodType.DAY));
			wndComboOlderNewerPeriod.Items.Add(new PeriodTypeItem(enums.PeriodType.MONTH));
			wndComboOlderNewerPeriod.Items.Add(new PeriodTypeItem(enums.PeriodType.YEAR));
			// Index 3 is the fourth item added, DAY; with the designer's "30" in the count box the
			// default reads as 30 days.
			wndComboOlderNewerPeriod.SelectedIndex = 3;
			
			wndComboOlderNewerBetween.Items.Add(new AreArentTypeItem(enums.AreArentType.ARE));
			wndComboOlderNewerBetween.Items.Add(new AreArentTypeItem(enums.AreArentType.ARENT));
			wndComboOlderNewerBetween.SelectedIndex = 0;

			wndComboMatchBy.Items.Add(new TimeMatchTypeItem(TimeMatchType.MODIFICATION_TIME));
			wndComboMatchBy.Items.Add(new TimeMatchTypeItem(TimeMatchType.CREATION_TIME));
			wndComboMatchBy.Items.Add(new TimeMatchTypeItem(TimeMatchType.ACCESS_TIME));
			wndComboMatchBy.SelectedIndex = 0;

			wndComboFileSizeGreaterLess.Items.Add(new CompareTypeComboItem(CompareType.GREATER));
			wndComboFileSizeGreaterLess.Items.Add(new CompareTypeComboItem(CompareType.LESS));
			wndComboFileSizeGreaterLess.SelectedIndex = 0;

			wndComboFileSizeBytes.Items.Add(new FileSizeTypeComboItem(FileSizeUnitType.B));
			wndComboFileSizeBytes.Items.Add(new FileSizeTypeComboItem(FileSizeUnitType.KB));
			wndComboFileSizeBytes.Items.Add(new FileSizeTypeComboItem(FileSizeUnitType.MB));
			wndComboFileSizeBytes.Items.Add(new FileSizeTypeComboItem(FileSizeUnitType.GB));
			// Index 2 is MB; with the designer text "5" the size option defaults to greater than 5
			// MB.
			wndComboFileSizeBytes.SelectedIndex = 2;

			// Goes through DlgName into the name box; a later DlgRule set replaces it.
			DlgName = "Sample rule name";
		}

		/// <summary>
		/// Shared by the Add button and its context menu item; the picker is disposed in finally
		/// whether it was cancelled, failed or accepted.
		/// </summary>
		void OnButtonDirAdd_Click(object sender, EventArgs e) {
			DlgDirSelect dlg = null;
			try {
				dlg = new DlgDirSelect();
				if (dlg.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				// DlgFoldersPaths may hold several ';'-separated paths; every resulting row gets
				// the same two flags chosen in the picker.
				AddNewFolderListItem(dlg.DlgFoldersPaths, dlg.DlgIncludeSubFolders, dlg.DlgDeleteEmptyFolders);
				wndListFolders.Sort();
			} catch (Exception ex) {
				log.ErrorException("cannot add directory", ex);
				MessageBox.Show("Error occured!\n\nCannot add directory.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				if (dlg != null) {
					dlg.Dispose();
				}
			}
		}

		/// <summary>
		/// Splits on ';', trims each part and skips blank ones, so "C:\a; ;D:\b" gives two rows.
		/// Cells follow the designer column order Subfolders, Empty, Path, and Tag holds the
		/// FolderDesc that DlgFolders reads back.
		/// </summary>
		private void AddNewFolderListItem(string foldersPaths, bool recur, bool empty) {
			string[] paths = foldersPaths.Split(new char[] { ';' });
			foreach (string path in paths) {
				if (!string.IsNullOrEmpty(path.Trim())) {
					FolderDesc desc = new FolderDesc(path.Trim(), recur, empty);
					ListViewItem item = new ListViewItem();
					item.Tag = desc;
					item.Text = desc.IncludeSubFolders ? "Yes" : "No";
					item.SubItems.Add(new ListViewItem.ListViewSubItem(item, desc.DeleteEmptyFolders ? "Yes" : "No"));
					item.SubItems.Add(new ListViewItem.ListViewSubItem(item, desc.Path.Trim()));
					this.wndListFolders.Items.Add(item);
				}
			}
			// Column 2 is Path; it is refitted to content after each batch of rows.
			wndListFolders.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);
		}

		/// <summary>
		/// Acts only when exactly one row is selected, pre-filling the picker from that row's
		/// FolderDesc; Cancel leaves the list untouched.
		/// </summary>
		void OnButtonDirEdit_Click(object sender, EventArgs e) {
			DlgDirSelect dlg = null;
			try {
				if (wndListFolders.SelectedItems.Count != 1) {
					return;
				}
				ListViewItem item = wndListFolders.SelectedItems[0];
				FolderDesc desc = (FolderDesc) item.Tag;
				dlg = new DlgDirSelect();
				dlg.DlgIncludeSubFolders = desc.IncludeSubFolders;
				dlg.DlgFoldersPaths = desc.Path;
				dlg.DlgDeleteEmptyFolders = desc.DeleteEmptyFolders;
				if (dlg.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				// The old row is removed before adding, while SelectedIndices[0] still names it; a
				// ';' list typed into the picker turns one row into several.
				this.wndListFolders.Items.RemoveAt(wndListFolders.SelectedIndices[0]);
				AddNewFolderListItem(dlg.DlgFoldersPaths, dlg.DlgIncludeSubFolders, dlg.DlgDeleteEmptyFolders);
				wndListFolders.Sort();
			} catch (Exception ex) {
				log.ErrorException("cannot edit directory", ex);
				MessageBox.Show("Error occured!\n\nCannot edit directory.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				if (dlg != null) {
					dlg.Dispose();
				}
			}
		}

		/// <summary>
		/// Edit needs exactly one selected row, Remove at least one; the buttons and context menu
		/// items are kept in step. Runs on SelectedIndexChanged, on mouse-up and at Load.
		/// </summary>
		void UpdateFoldersControlsState(object sender, EventArgs e) {
			bool oneSelected = wndListFolders.SelectedItems.Count == 1;
			bool someSelected = wndListFolders.SelectedItems.Count > 0;
			this.wndButtonDirEdit.Enabled = oneSelected;
			this.wndButtonDirRemove.Enabled = someSelected;
			wndStripEditFolder.Enabled = oneSelected;
			wndStripRemoveFolder.Enabled = someSelected;
		}

		void OnButtonDirRemove_Click(object sender, EventArgs e) {
			try {
				if (this.wndListFolders.SelectedItems.Count == 0) {
					return;
				}
				if (MessageBox.Show("Remove selected item(s)?", DEFS.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
					return;
				}
				// Removes from the highest selected index downward, so each removal leaves the
				// lower indices still waiting in SelectedIndices valid.
				for (int i = wndListFolders.SelectedIndices.Count - 1; i >= 0; i--) {
					this.wndListFolders.Items.RemoveAt(this.wndListFolders.SelectedIndices[i]);
				}
			} catch (Exception ex) {
				log.ErrorException("cannot remove directory", ex);
				MessageBox.Show("Error occured!\n\nCannot remove directory.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void OnListFolders_MouseDoubleClick(object sender, MouseEventArgs e) {
			// The edit handler itself ignores the call unless exactly one row is selected.
			OnButtonDirEdit_Click(null, EventArgs.Empty);
		}

		/// <summary>
		/// Shared by the period count and file size boxes. Marks as handled any typed character
		/// that is neither a digit nor a control character, so Backspace still works.
		/// This_FormClosing still parses both boxes before accepting OK.
		/// </summary>
		void OnTextNumOfDays_KeyPress(object sender, KeyPressEventArgs e) {
			try {
				if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) {
					e.Handled = true;
				}
			} catch (Exception ex) {
				log.ErrorException("OnTextNumOfDays_KeyPress", ex);
			}
		}

		void OnButtonFilePatternAdd_Click(object sender, EventArgs e) {
			DlgFilenamePattern wnd = null;
			try {
				wnd = new DlgFilenamePattern();
				if (wnd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				// The returned text may hold several ';'-separated patterns, all given the one
				// match type.
				AddFilenamePatternItem(wnd.DlgPattern, wnd.DlgMatchType);
			} catch (Exception ex) {
				log.ErrorException("cannot add filename pattern", ex);
				MessageBox.Show("Error occured!\n\nCannot add filename pattern.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				wnd.Dispose();
			}
		}

		/// <summary>
		/// Same splitting as folders: trimmed, blanks dropped, one row per pattern with its
		/// FilenameItemDesc in Tag. Any match type other than wildcards or regex is shown as "Exact
		/// match".
		/// </summary>
		void AddFilenamePatternItem(string inputPattern, PatternMatchType match) {
			string[] patterns = inputPattern.Split(new char[] { ';' });
			foreach (string pattern in patterns) {
				if (pattern.Trim().Length != 0) {
					FilenameItemDesc filePattern = new FilenameItemDesc(pattern.Trim(), match);
					ListViewItem item = new ListViewItem();
					item.Tag = filePattern;
					switch (filePattern.MatchType) {
						case enums.PatternMatchType.WILDCARS: { item.Text = "Wildcards"; break; }
						case enums.PatternMatchType.REGEX: { item.Text = "Regex"; break; }
						case enums.PatternMatchType.EXACT:
						default: { item.Text = "Exact match"; break; }
					}
					item.SubItems.Add(new ListViewItem.ListViewSubItem(item, filePattern.Pattern));
					this.wndListFilePattern.Items.Add(item);
				}
			}
		}

		void OnButtonFilePatternEdit_Click(object sender, EventArgs e) {
			DlgFilenamePattern wnd = null;
			try {
				if (wndListFilePattern.SelectedItems.Count != 1) {
					return;
				}
				ListViewItem item = wndListFilePattern.SelectedItems[0];
				FilenameItemDesc pattern = (FilenameItemDesc) item.Tag;
				wnd = new DlgFilenamePattern();
				wnd.DlgMatchType = pattern.MatchType;
				wnd.DlgPattern = pattern.Pattern;
				if (wnd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				// The replacement rows are appended at the end of the list, not put back at the
				// old position.
				wndListFilePattern.Items.RemoveAt(wndListFilePattern.SelectedIndices[0]);
				AddFilenamePatternItem(wnd.DlgPattern, wnd.DlgMatchType);
			} catch (Exception ex) {
				log.ErrorException("cannot edit filename pattern", ex);
				MessageBox.Show("Error occured!\n\nCannot edit filename pattern.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				if (wnd != null) {
					wnd.Dispose();
				}
			}
		}

		void OnButtonFilePatternRemove_Click(object sender, EventArgs e) {
			try {
				if (wndListFilePattern.SelectedIndices.Count == 0) {
					return;
				}
				if (MessageBox.Show("Remove selected item(s)?", DEFS.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
					return;
				}
				// Backward removal for the same index-stability reason as the folder list.
				for (int i = wndListFilePattern.SelectedIndices.Count - 1; i >= 0; i--) {
					wndListFilePattern.Items.RemoveAt(wndListFilePattern.SelectedIndices[i]);
				}
			} catch (Exception ex) {
				log.ErrorException("cannot remove filename pattern", ex);
				MessageBox.Show("Error occured!\n\nCannot remove filename pattern.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		void OnListFilePattern_MouseDoubleClick(object sender, MouseEventArgs e) {
			OnButtonFilePatternEdit_Click(null, EventArgs.Empty);
		}

		/// <summary>
		/// The getter returns the Tag objects in list order. The setter appends rows through
		/// AddNewFolderListItem without clearing, and a Path containing ';' would be split into
		/// several rows.
		/// </summary>
		List<FolderDesc> DlgFolders {
			get {
				List<FolderDesc> items = new List<FolderDesc>();
				foreach (ListViewItem item in wndListFolders.Items) {
					items.Add((FolderDesc) item.Tag);
				}
				return items;
			}
			set {
				foreach (FolderDesc desc in value) {
					AddNewFolderListItem(desc.Path, desc.IncludeSubFolders, desc.DeleteEmptyFolders);
				}
			}
		}

		/// <summary>
		/// Combo wrapper: ToString supplies the shown text, and Equals/GetHashCode compare only
		/// Value. Assigning a new wrapper to SelectedItem therefore finds the existing item;
		/// objects of other types fall back to reference equality.
		/// </summary>
		public class OlderNewerTypeItem {
			public OlderNewerTypeItem(enums.OlderNewerType type) {
				Value = type;
			}

			public enums.OlderNewerType Value { get; private set; }

			public override string ToString() {
				return enums.OlderNewerTypeExt.ToString(Value);
			}

			public override bool Equals(object obj) {
				if (!(obj is OlderNewerTypeItem)) {
					return base.Equals(obj);
				}
				OlderNewerTypeItem item = (OlderNewerTypeItem)obj;
				return Value.Equals(item.Value);
			}

			public override int GetHashCode() {
				return Value.GetHashCode();
			}
		}

		public class PeriodTypeItem {
			public PeriodTypeItem(enums.PeriodType type) {
				Value = type;
			}

			public enums.PeriodType Value { get; private set; }

			public override string ToString() {
				// The unit text gets "(s)" appended for display only; Value is unchanged.
				return enums.PeriodTypeExt.ToString(Value) + "(s)";
			}

			public override bool Equals(object obj) {
				if (obj is PeriodTypeItem) {
					return Value.Equals(((PeriodTypeItem)obj).Value);
				}
				return base.Equals(obj);
			}

			public override int GetHashCode() {
				return Value.GetHashCode();
			}
		}

		public class AreArentTypeItem {
			public AreArentTypeItem(enums.AreArentType type) {
				Value = type;
			}
			public enums.AreArentType Value { get; private set; }

			public override string ToString() {
				return enums.AreArentTypeExt.ToString(Value);
			}

			public override bool Equals(object obj) {
				if (obj is AreArentTypeItem) {
					return Value.Equals(((AreArentTypeItem)obj).Value);
				}
				return base.Equals(obj);
			}

			public override int GetHashCode() {
				return Value.GetHashCode();
			}
		}

		public class TimeMatchTypeItem {
			public TimeMatchTypeItem(enums.TimeMatchType type) {
				Value = type;
			}

			public enums.TimeMatchType Value { get; private set; }

			public override string ToString() {
				// Display text gets " time" appended; Value is unchanged.
				return enums.TimeMatchTypeExt.ToString(Value) + " time";
			}

			public override bool Equals(object obj) {
				if (obj is TimeMatchTypeItem) {
					return Value.Equals(((TimeMatchTypeItem)obj).Value);
				}
				return base.Equals(obj);
			}

			public override int GetHashCode() {
				return Value.GetHashCode();
			}
		}

		public class CompareTypeComboItem {
			public CompareTypeComboItem(enums.CompareType type) {
				Value = type;
			}
			public enums.CompareType Value { get; private set; }

			public override string ToString() {
				return enums.CompareTypeExt.ToString(Value);
			}

			public override bool Equals(object obj) {
				if (obj is CompareTypeComboItem) {
					return ((CompareTypeComboItem)obj).Value.Equals(Value);
				}
				return base.Equals(obj);
			}

			public override int GetHashCode() {
				return Value.GetHashCode();
			}
		}

		public class FileSizeTypeComboItem {
			public FileSizeTypeComboItem(enums.FileSizeUnitType type) {
				Value = type;
			}
			public enums.FileSizeUnitType Value { get; private set; }

			/// <summary>
			/// Fixed labels for the four units; any other value throws NotImplementedException.
			/// </summary>
			public override string ToString() {
				switch (Value) {
					case enums.FileSizeUnitType.B: return "B";
					case enums.FileSizeUnitType.GB: return "GB";
					case enums.FileSizeUnitType.KB: return "kB";
					case enums.FileSizeUnitType.MB: return "MB";
					default: throw new NotImplementedException();
				}
			}

			public override bool Equals(object obj) {
				if (obj is FileSizeTypeComboItem) {
					return ((FileSizeTypeComboItem)obj).Value.Equals(Value);
				}
				return base.Equals(obj);
			}

			public override int GetHashCode() {
				return Value.GetHashCode();
			}
		}
		/// <summary>
		/// The getter always sets the match-by field, then fills only the fields the checked option
		/// uses. When neither the between radio nor the date radio is checked, it takes the "than
		/// X" branch.
		/// </summary>
		TimeOlderDesc DlgTime {
			get {
				TimeOlderDesc time = new TimeOlderDesc();
				time.MatchFilesTimeType = ((TimeMatchTypeItem)wndComboMatchBy.SelectedItem).Value;
				if (wndRadioOlderNewerBetween.Checked) {
					time.MatchFilesType = enums.MatchFilesWhichType.OLDER_NEWER_BETWEEN;
					time.AreArentType = ((AreArentTypeItem)wndComboOlderNewerBetween.SelectedItem).Value;
					time.LeftDate = wndDateOlderNewerBetweenLeft.Value;
					time.RightDate = wndDateOlderNewerBetweenRight.Value;
				} else if (wndRadioOlderNewerThanDate.Checked) {
					time.MatchFilesType = enums.MatchFilesWhichType.OLDER_NEWER_THAN_DATE;
					time.OlderNewerType = ((OlderNewerTypeItem)wndComboOlderNewerThanDate.SelectedItem).Value;
					time.LeftDate = wndDateOlderNewerThis.Value;
				} else {
					time.MatchFilesType = enums.MatchFilesWhichType.OLDER_NEWER_THAN_X;
					time.OlderNewerType = ((OlderNewerTypeItem) wndComboOlderNewerThanX.SelectedItem).Value;
					// int.Parse throws on non-numeric text; this relies on the box having passed
					// This_FormClosing's TryParse check.
					time.PeriodValue = int.Parse(wndTextNumOfX.Text);
					time.PeriodType = ((PeriodTypeItem) wndComboOlderNewerPeriod.SelectedItem).Value;
				}
				return time;
			}

			set {
				// These lines do not leave all three unchecked. Clearing a checked radio fires
				// OnRadioTime_CheckedChanged, which rechecks that sender. From the designer
				// default (than X checked), clearing it re-checks it; then the chosen case sets
				// its own radio, the handler clears the rest, and only that radio stays checked.
				wndRadioOlderNewerBetween.Checked = false;
				wndRadioOlderNewerThanDate.Checked = false;
				wndRadioOlderNewerThanX.Checked = false;

				// Selection by a fresh wrapper works through the item classes' value Equals.
				wndComboMatchBy.SelectedItem = new TimeMatchTypeItem(value.MatchFilesTimeType);
				switch (value.MatchFilesType) {
					case enums.MatchFilesWhichType.OLDER_NEWER_THAN_DATE: {
						wndRadioOlderNewerThanDate.Checked = true;
						wndComboOlderNewerThanDate.SelectedItem = new OlderNewerTypeItem(value.OlderNewerType);
						wndDateOlderNewerThis.Value = value.LeftDate;
						break;
					}
					case enums.MatchFilesWhichType.OLDER_NEWER_BETWEEN: {
						wndRadioOlderNewerBetween.Checked = true;
						wndComboOlderNewerBetween.SelectedItem = new AreArentTypeItem(value.AreArentType);
						wndDateOlderNewerBetweenLeft.Value = value.LeftDate;
						wndDateOlderNewerBetweenRight.Value = value.RightDate;
						break;
					}
					case enums.MatchFilesWhichType.OLDER_NEWER_THAN_X:
					default: {
						wndRadioOlderNewerThanX.Checked = true;
						wndComboOlderNewerThanX.SelectedItem = new OlderNewerTypeItem(value.OlderNewerType);
						wndTextNumOfX.Text = value.PeriodValue.ToString();
						wndComboOlderNewerPeriod.SelectedItem = new PeriodTypeItem(value.PeriodType);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Enables only the inputs beside the checked radio; values left in disabled inputs are
		/// kept but ignored by the DlgTime getter.
		/// </summary>
		void UpdateTimeControlState(object sender, EventArgs e) {
			bool olderThanX = wndRadioOlderNewerThanX.Checked;
			bool olderThanDate = wndRadioOlderNewerThanDate.Checked;
			bool olderBetween = wndRadioOlderNewerBetween.Checked;
			wndComboOlderNewerThanX.Enabled = olderThanX;
			wndTextNumOfX.Enabled = olderThanX;
			wndComboOlderNewerPeriod.Enabled = olderThanX;
			wndComboOlderNewerThanDate.Enabled = olderThanDate;
			wndDateOlderNewerThis.Enabled = olderThanDate;
			wndComboOlderNewerBetween.Enabled = olderBetween;
			wndDateOlderNewerBetweenLeft.Enabled = olderBetween;
			wndDateOlderNewerBetweenRight.Enabled = olderBetween;
		}

		/// <summary>
		/// The three radios sit in separate FlowLayoutPanels, and WinForms makes radios exclusive
		/// only within one container, so this handler does it by hand. The flag is raised before
		/// the edits so the events they fire return at once, and lowered before enablement is
		/// refreshed.
		/// </summary>
		void OnRadioTime_CheckedChanged(object sender, EventArgs e) {
			try {
				if(eventsHandlerSkip) return;
				eventsHandlerSkip = true;

				wndRadioOlderNewerThanX.Checked = false;
				wndRadioOlderNewerThanDate.Checked = false;
				wndRadioOlderNewerBetween.Checked = false;
				
				// The sender may be a radio that just became unchecked; it is checked again here.
				RadioButton selected = (RadioButton) sender;
				selected.Checked = true;

				eventsHandlerSkip = false;

				UpdateTimeControlState(sender, e);
			} catch (Exception ex) {
				log.ErrorException("OnRadioTime_CheckedChanged", ex);
			}
		}

		/// <summary>
		/// Runs all four state updaters once so enablement matches the values present when the form
		/// loads, including any set through DlgRule beforehand.
		/// </summary>
		void This_Load(object sender, EventArgs e) {
			try {
				AllowCloseOK = true;
				UpdateFoldersControlsState(sender, e);
				UpdateTimeControlState(sender, e);
				UpdateFilesControlsState(sender, e);
				UpdateActionControlsState(sender, e);
			} catch (Exception ex) {
				log.ErrorException("This_Load", ex);
			}
		}

		/// <summary>
		/// wndRadioFilesWithSize sits inside flowLayoutPanel4 while the other two lie on the tab
		/// page, so exclusivity is enforced the same way as for the time radios, with the same
		/// flag.
		/// </summary>
		void OnRadioFiles_CheckedChanged(object sender, EventArgs e) {
			try {
				if(eventsHandlerSkip) return;
				eventsHandlerSkip = true;

				wndRadioAllFiles.Checked = false;
				wndRadioFilesWithSize.Checked = false;
				wndRadioSpecifiedFiles.Checked = false;

				RadioButton selected = (RadioButton) sender;
				selected.Checked = true;

				eventsHandlerSkip = false;

				UpdateFilesControlsState(sender, e);
			} catch (Exception ex) {
				log.ErrorException("OnRadioFiles_CheckedChanged", ex);
			}
		}

		/// <summary>
		/// Pattern rows, size fields and attribute checkboxes are always copied whatever option is
		/// chosen; only MatchType records the choice.
		/// </summary>
		FilenamesDesc DlgFilenames {
			get {
				FilenamesDesc res = new FilenamesDesc();
				if (wndRadioAllFiles.Checked) {
					res.MatchType = enums.FilenamesMatchType.ALL_FILES;
				} else if (wndRadioFilesWithSize.Checked) {
					res.MatchType = enums.FilenamesMatchType.BY_SIZE;
				} else {
					res.MatchType = enums.FilenamesMatchType.BY_PATTERN;
				}
				foreach (ListViewItem item in wndListFilePattern.Items) {
					FilenameItemDesc pattern = (FilenameItemDesc) item.Tag;
					res.Items.Add(pattern);
				}
				res.SizeCompare = ((CompareTypeComboItem)wndComboFileSizeGreaterLess.SelectedItem).Value;
				// Convert.ToInt32 runs even when size is not the chosen option, so the size box
				// must always hold an integer; This_FormClosing checks exactly that.
				res.SizeValue = Convert.ToInt32(wndTextFileSize.Text.Trim());
				res.SizeUnit = ((FileSizeTypeComboItem) wndComboFileSizeBytes.SelectedItem).Value;
				res.DeleteReadOnly = wndCheckboxReadOnlyFiles.Checked;
				res.DeleteSystemFiles = wndCheckboxDeleteSystemFiles.Checked;
				res.DeleteHiddenFiles = wndCheckboxDeleteHiddenFiles.Checked;
				return res;
			}

			set {
				// Same uncheck-then-set sequence as the DlgTime setter, ending with only the
				// case's radio checked. Patterns are appended to existing rows.
				wndRadioAllFiles.Checked = false;
				wndRadioFilesWithSize.Checked = false;
				wndRadioSpecifiedFiles.Checked = false;

				switch (value.MatchType) {
					case FilenamesMatchType.BY_PATTERN: wndRadioSpecifiedFiles.Checked = true; break;
					case FilenamesMatchType.BY_SIZE: wndRadioFilesWithSize.Checked = true; break;
					case FilenamesMatchType.ALL_FILES:
					default: wndRadioAllFiles.Checked = true; break;
				}
				foreach (FilenameItemDesc pattern in value.Items) {
					AddFilenamePatternItem(pattern.Pattern, pattern.MatchType);
				}
				wndComboFileSizeGreaterLess.SelectedItem = new CompareTypeComboItem(value.SizeCompare);
				wndTextFileSize.Text = value.SizeValue.ToString();
				wndComboFileSizeBytes.SelectedItem = new FileSizeTypeComboItem(value.SizeUnit);
				wndCheckboxReadOnlyFiles.Checked = value.DeleteReadOnly;
				wndCheckboxDeleteHiddenFiles.Checked = value.DeleteHiddenFiles;
				wndCheckboxDeleteSystemFiles.Checked = value.DeleteSystemFiles;
			}
		}

		/// <summary>
		/// Refreshes button state after mouse actions, alongside the SelectedIndexChanged hook.
		/// </summary>
		void OnListFolders_MouseUp(object sender, MouseEventArgs e) {
			try {
				UpdateFoldersControlsState(null, EventArgs.Empty);
			} catch (Exception ex) {
				log.ErrorException("OnListFolders_MouseUp", ex);
			}
		}

		private void OnListFilePattern_MouseUp(object sender, MouseEventArgs e) {
			try {
				UpdateFilesControlsState(null, EventArgs.Empty);
			} catch (Exception ex) {
				log.ErrorException("OnListFilePattern_MouseUp", ex);
			}
		}

		void UpdateFilesControlsState(object sender, EventArgs e) {
			bool enabledSize = wndRadioFilesWithSize.Checked;
			bool enabledSpecified = wndRadioSpecifiedFiles.Checked;

			// Edit and Remove need the specified-filenames option as well as a selection. With
			// that option and two rows selected, Remove is enabled and Edit is not; under "All
			// files" both are off.
			bool enableEditBtn = (wndListFilePattern.SelectedItems.Count == 1) && enabledSpecified;
			bool enableRemoveBtn = (wndListFilePattern.SelectedItems.Count > 0) && enabledSpecified;

			wndButtonFilePatternEdit.Enabled = enableEditBtn;
			wndButtonFilePatternRemove.Enabled = enableRemoveBtn;

			wndComboFileSizeGreaterLess.Enabled = enabledSize;
			wndTextFileSize.Enabled = enabledSize;
			wndComboFileSizeBytes.Enabled = enabledSize;
			wndListFilePattern.Enabled = enabledSpecified;
			wndButtonFilePatternAdd.Enabled = enabledSpecified;
			wndButtonFilePatternEdit.Enabled = enableEditBtn;
			wndButtonFilePatternRemove.Enabled = enableRemoveBtn;
			wndStripEditFilename.Enabled = enableEditBtn;
			wndStripRemoveFilename.Enabled = enableRemoveBtn;
		}

		void UpdateActionControlsState(object sender, EventArgs e) {
			// Path, overwrite, structure and compress inputs follow move or copy. The zip name and
			// date stamp also need compress, so copy with compress off disables the name box.
			bool enabledActionMoveCopy = wndRadioActionMove.Checked || wndRadioActionCopy.Checked;
			bool enabledActionZip = enabledActionMoveCopy && wndCheckActionCompress.Checked;
			wndTextActionMovePath.Enabled = enabledActionMoveCopy;
			wndButtonActionPathBrowse.Enabled = enabledActionMoveCopy;
			wndCheckActionOverwrite.Enabled = enabledActionMoveCopy;
			wndCheckKeepStruct.Enabled = enabledActionMoveCopy;
			wndCheckActionCompress.Enabled = enabledActionMoveCopy;
			wndTextActionZipFilename.Enabled = enabledActionZip;
			wndCheckActionAppendDate.Enabled = enabledActionZip;
		}

		void OnButtonDeleteMoveBrowse_Click(object sender, EventArgs e) {
			FolderBrowserDialog fbd = null;
			try {
				fbd = new FolderBrowserDialog();
				fbd.Description = "Select folder path:";
				fbd.ShowNewFolderButton = false;
				// The browser starts at the current path text; only an OK result overwrites the
				// box.
				fbd.SelectedPath = wndTextActionMovePath.Text.Trim();
				if (fbd.ShowDialog(this) != DialogResult.OK) {
					return;
				}
				wndTextActionMovePath.Text = fbd.SelectedPath;
			} catch (Exception ex) {
				log.ErrorException("cannot browse for directory", ex);
				MessageBox.Show("Error occured!\n\nCannot browse for directory.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				if (fbd != null) {
					fbd.Dispose();
				}
			}
		}

		/// <summary>
		/// Also wired to the append-date checkbox, so the preview follows either change. On an
		/// exception only a log entry is made and the previous preview stays.
		/// </summary>
		void OnTextActionZipFilename_TextChanged(object sender, EventArgs e) {
			try {
				wndLabelActionPreview.Text = FilesDeleter.NormalizeZipFile(wndTextActionZipFilename.Text, wndCheckActionAppendDate.Checked);
			} catch (Exception ex) {
				log.ErrorException("OnTextActionZipFilename_TextChanged", ex);
			}
		}

		/// <summary>
		/// Validates only when closing with OK, the result the designer gives the OK button. Checks
		/// run in a fixed order and stop at the first failure, where e.Cancel keeps the dialog open
		/// with its contents.
		/// </summary>
		void This_FormClosing(object sender, FormClosingEventArgs e) {
			try {
				if (DialogResult != DialogResult.OK) {
					return;
				}
				if (this.wndListFolders.Items.Count == 0) {
					MessageBox.Show("Please define at least one folder path.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
					return;
				}
				// Both numeric boxes are checked regardless of the chosen options, matching the
				// unconditional parsing in the DlgTime and DlgFilenames getters.
				if (!int.TryParse(wndTextNumOfX.Text.Trim(), out _)) {
					MessageBox.Show("Please define files older than value.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
					return;
				}
				if (!int.TryParse(wndTextFileSize.Text.Trim(), out _)) {
					MessageBox.Show("Please define file size value.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
					return;
				}
				if (wndRadioSpecifiedFiles.Checked && wndListFilePattern.Items.Count == 0) {
					MessageBox.Show("Please define at least one file name pattern.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					e.Cancel = true;
					return;
				}
				// A destination is required only for move or copy, and a package name only when
				// compress is also checked.
				if (wndRadioActionMove.Checked || wndRadioActionCopy.Checked) {
					if (string.IsNullOrEmpty(wndTextActionMovePath.Text.Trim())) {
						MessageBox.Show("Please define folder destination path.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						e.Cancel = true;
						return;
					}
					if (wndCheckActionCompress.Checked && string.IsNullOrEmpty(wndTextActionZipFilename.Text.Trim())) {
						MessageBox.Show("Please define package filename.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						e.Cancel = true;
						return;
					}
				}
			} catch (Exception ex) {
				// Only logged; since e.Cancel has not been set at that point, the close goes
				// ahead.
				log.ErrorException("This_FormClosing", ex);
			}
		}

		ActionDesc DlgAction {
			get {
				ActionDesc desc = new ActionDesc();
				// Checked in order; if none of the first three is checked, the type becomes MOVE.
				// The other fields are copied regardless of type, with path and zip name trimmed.
				if (wndRadioActionDeletePerm.Checked) {
					desc.Type = enums.ActionType.PERMANENT;
				} else if (wndRadioActionRecycleBin.Checked) {
					desc.Type = enums.ActionType.RECYCLE_BIN;
				} else if (wndRadioActionCopy.Checked) {
					desc.Type = enums.ActionType.COPY;
				} else {
					desc.Type = enums.ActionType.MOVE;
				}
				desc.KeepStructure = wndCheckKeepStruct.Checked;
				desc.OverwriteFiles = wndCheckActionOverwrite.Checked;
				desc.DirPath = wndTextActionMovePath.Text.Trim();
				desc.Compress = wndCheckActionCompress.Checked;
				desc.ZipFilename = wndTextActionZipFilename.Text.Trim();
				desc.ZipAppendDate = wndCheckActionAppendDate.Checked;
				return desc;
			}

			set {
				// All four radios share one tab page, so normal grouping applies and only the one
				// equal to Type ends up checked. A Type matching none leaves all four unchecked,
				// which the getter reads as MOVE.
				wndRadioActionRecycleBin.Checked = value.Type == enums.ActionType.RECYCLE_BIN;
				wndRadioActionDeletePerm.Checked = value.Type == enums.ActionType.PERMANENT;
				wndRadioActionMove.Checked = value.Type == enums.ActionType.MOVE;
				wndRadioActionCopy.Checked = value.Type == enums.ActionType.COPY;
				wndTextActionMovePath.Text = value.DirPath;
				wndCheckActionOverwrite.Checked = value.OverwriteFiles;
				wndCheckKeepStruct.Checked = value.KeepStructure;
				wndCheckActionCompress.Checked = value.Compress;
				wndTextActionZipFilename.Text = value.ZipFilename;
				wndCheckActionAppendDate.Checked = value.ZipAppendDate;
			}
		}

		public RuleDesc DlgRule {
			get {
				RuleDesc rule = new RuleDesc();
				// With a stored id, the RuleDesc(ruleId) overload gives the returned rule the id
				// it was loaded with.
				if (ruleId != null) {
					rule = new RuleDesc(ruleId);
				}
				rule.Active = wndCheckboxRuleEnabled.Checked;
				rule.Filenames = DlgFilenames;
				rule.Folders = DlgFolders;
				rule.Name = DlgName;
				rule.Time = DlgTime;
				rule.Action = DlgAction;
				return rule;
			}

			set {
				// Stores the id for the getter, then fills each tab. The folder and pattern lists
				// are appended to, so setting DlgRule twice doubles their rows.
				ruleId = value.Id;
				wndCheckboxRuleEnabled.Checked = value.Active;
				DlgFilenames = value.Filenames;
				DlgFolders = value.Folders;
				DlgName = value.Name;
				DlgTime = value.Time;
				DlgAction = value.Action;
			}
		}

		string DlgName {
			// Trimmed on read, stored as given on write.
			get { return wndTextName.Text.Trim(); }
			set { wndTextName.Text = value; }
		}
	}
}
