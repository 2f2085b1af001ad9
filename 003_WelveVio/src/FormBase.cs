using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Drawing.Printing;
using DevExpress.Skins.XtraForm;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraRichEdit;

using SoltaZa;

namespace WelveVio
{
	/// <summary>
	/// Base class for forms (XtraForm)
	/// </summary>
	public class FormBase : DevExpress.XtraEditors.XtraForm, IFormBase
	{
		public delegate void OurBeforeRowChangedCheckEventHandler(object sender, EventArgs e);

		public delegate void OurAfterCurrentRowIsChangedCustomEventHandler(object sender, bool value);

		public delegate void OurAfterShowEventHandler(object sender, EventArgs e);

		protected DataSet MainDataSet;
		protected DataTable mainLibDataTable = null;
		private System.Data.Common.DbDataAdapter mainDataAdapter;
		private System.Windows.Forms.CurrencyManager editformCurrencyManager = null;
		private DevExpress.XtraGrid.Views.Grid.GridView mainGridView = null;
		private String broadcastString = "";
		private String userPermString = "";
		private bool isReadOnlyForm = false;
		private bool customMDIChildPositions = false;
		private bool isSelectForm = false;
		private bool selectionIsMade = false;
		
		protected string msgReallyCancel = "Wilt u het invoeren echt annuleren?";
		protected string msgReallyCancelChanges = "U heeft gegevens gewijzigd. Wilt u de wijzigingen echt annuleren?";
		
		//------------------------------
		private int mainId = 0;		// Het id van het field in main tabel
		//------------------------------
		private FormShell appFormShell = null;

		bool afterShowHasBeenCalled = false;

		//------------------------------
		// Help support
		private String helpTopic = "";		// de help-topc van dit form
		
		//------------------------------
		// Escape
		private bool escapeWillCancel = true;		// False indien escape geen cancel maar niets moet geven
		private bool autoCenterWhenModal = true;
		private bool adjustToBiggerScreen;
		private bool preventAutoModal;
		
		//------------------------------
		// PMN permissions
		private SoltaZa.UserPermItem userPermItem = null;

		private System.ComponentModel.Container components = null;

		public static Screen LatestScreen;
		private Screen targetScreen;

		// Properties

		// Help support
		public String HelpTopic
		{
			get { return helpTopic; }
			set { helpTopic = value; }
		}
		public bool AutoCenterWhenModal
		{
			get { return autoCenterWhenModal; }
			set { autoCenterWhenModal = value; }
		}

        public bool AdjustToBiggerScreen
        {
            get { return adjustToBiggerScreen; }
            set { adjustToBiggerScreen = value; }
        }

        /// <summary>
        /// Properties and Events for exposure to Dapper UnitOfWork
        /// </summary>
        [Browsable(false)]
        public bool PreventAutoModal
        {
            get { return preventAutoModal; }
            set { preventAutoModal = value; }
        }

        [Browsable(false)]
        public bool RetrieveIdAfterInsert { get; set; }

		public TabbedSettings TabbedSettings { get; set; }

		// Event declarations

		/// <summary>
		/// Calls after the form is shown and activated.
		/// </summary>
		[Description("Voor acties na de show van dit form")]
		public event OurAfterShowEventHandler OurAfterShow;

		/// <summary>
		/// Used to perform a check (to check for new / changed information for saving)
		/// </summary>
		[Description("Actie voor het checken van CurrentRowIsChangedCustom")]
		public event OurBeforeRowChangedCheckEventHandler OurBeforeRowChangedCheck;

		/// <summary>
		/// Used to perform actions after the change of CurrentRowIsChangedCustom flag
		/// </summary>
		[Description("Actie na het veranderen van CurrentRowIsChangedCustom")]
		public event OurAfterCurrentRowIsChangedCustomEventHandler OurAfterCurrentRowIsChangedCustom;
		//------------------------------

		[Browsable(false)]
		public int MainId
		{
			get { return mainId; }
			set { mainId = value; }
		}
		
		//------------------------------
		// WindowsForm Designer support
		public FormBase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			TabbedSettings = new TabbedSettings { ShowTabbed = false };
			
			//
			// Initialize MainDataSet
			//
			MainDataSet = new DataSet("mainDataSet");
			this.CustomMDIChildPositions = true;
		}

		[Browsable(false)]
		public bool SelectionIsMade
		{
			get { return selectionIsMade; }
			set { selectionIsMade = value; }
		}

		[Browsable(false)]
		public bool CustomMDIChildPositions
		{
			get { return customMDIChildPositions; }
			set { customMDIChildPositions = value; }
		}

		/// <summary>
		/// Beëindigen van een selectie
		/// </summary>
		protected void AcceptSelection()
		{
			AcceptSelection(this.mainGridView);
		}

		protected void AcceptSelection(GridView gridView)
		{
			if (gridView.SelectedRowsCount > 0)
			{
				bool doAccept = true;

				// When the auto-filter row is shown and no data row is current, the selection is
				// not accepted, so the filter row itself is never taken as a choice.
				if (gridView.OptionsView.ShowAutoFilterRow &&
					gridView.GridControl is OurXtraGrid &&
					((OurXtraGrid) gridView.GridControl).CurrentRow == null)
				{
					doAccept = false;
				}

				if (doAccept)
				{
					selectionIsMade = true;
					this.Close();
				}
			}
		}

		public void EnableSelection(bool IsMultiSelect)
		{
			isSelectForm = true;
			if (IsMultiSelect && this.mainGridView != null)
			{
				this.mainGridView.OptionsSelection.MultiSelect = true;
			}
		}

		/// <summary>
		/// Sets various modal properties on the modal form
		/// </summary>
		private void SetModalProperties()
		{
			this.ShowInTaskbar = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
		}

		/// <summary>
		/// Overload of .Net Form.Show().
		/// If the current active form is needs to stay open 
		/// and the form is NOT a 'Modal Child Form', show it as a 'Modal Form'
		/// else show the form only.
		/// </summary>
		public new void Show()
		{
			// This decides whether the form shows as a dialog, a normal MDI child, a tabbed
			// document, or a floating document.
			bool isModal = false;

			// Always connect the FormShell when we're MDI child - needed on first use
			if (this.MdiParent != null)
			{
				// Setting AppFormShell also adds this form to the shell's form list. Closing
				// removes it again.
				AppFormShell = this.MdiParent as FormShell;
			}
			else
			{
				OF.InfoBox("SunBase debug info", "Show: MdiParent == null");
			}

			if (this.IsModal)
			{
				isModal = true;
			}
			else if (!PreventAutoModal && ActiveForm != null)
			{
				// AppFormShell is used without a null check. When there is no MDI parent it is
				// only set if it was assigned earlier.
				if (AppFormShell.ShellTabbedView == null)
				{
					// If the ActiveForm is not a MDIContainer
					// and the current ActiveForm is not a 'sub'Form
					// --> show this form child as a modal child form

					if (!ActiveForm.IsMdiContainer)
					{
						isModal = true;
					}
				}
				else if (!AdjustToBiggerScreen && !this.TabbedSettings.ShowTabbed)
				{
					// In tabbed mode, a new form opens modal only when the active form is itself a
					// modal FormBase or FormBase2, so dialogs opened from dialogs stay modal.
					if (ActiveForm is FormBase2)
					{
						if (((FormBase2)ActiveForm).IsModal)
						{
							isModal = true;
						}
					}
					else if (ActiveForm is FormBase && ((FormBase) ActiveForm).IsModal)
					{
						isModal = true;
					}

				}
			}

			if (isModal)
			{
				// Als het een modal venster is, dan niet in de MDIparent tonen
				if (this.MdiParent != null)
				{
					// A modal dialog cannot be an MDI child, so the parent link is cleared before
					// ShowDialog.
					this.MdiParent = null;
				}

				// Center the window if required
				if (AutoCenterWhenModal)
				{
					Center();
				}

				SetModalProperties();

				if (!IsModal & isModal)
				{
					IsModal = true;
				}

				// ShowDialog blocks until the dialog closes. OurAfterShow is therefore raised from
				// the first Activated event, and the handler is detached afterwards.
				this.Activated += new EventHandler(FormBaseActivatedChanged_);
				this.ShowDialog();
				this.Activated -= new EventHandler(FormBaseActivatedChanged_);
				return;
			}

			// Als niet-modal
			if (AppFormShell.ShellTabbedView == null) // Is alreay checked above
			{
				// show window at pre-determined position
				// some slight calibration possible to compensate for screen resolution
				if (CustomMDIChildPositions)
				{
					CenterAlmost(AdjustToBiggerScreen);
				}
				base.Show();
				OnOurAfterShow();

				return;
			}
			else
			{
				// User wants to view as bigger screen
				if (AdjustToBiggerScreen || TabbedSettings.ShowTabbed)
				{
					base.Show();
				}
				else
				{
					// Position screen for bigger screen and position smaller form for native size
					CenterAlmost(false);
				
					FormInfoModel formInfo = GetFormInfo();

					// The floating document size adds the skin frame width on both sides and the
					// caption height, so the client area keeps its designed size.
					AppFormShell.ShellTabbedView.AddFloatDocument(this, Location, new Size(Size.Width + formInfo.Margin * 2,
					                                                                       Size.Height + formInfo.CaptionHeight + formInfo.Margin * 2));
				}
			}
			OnOurAfterShow();
		}

		private FormInfoModel GetFormInfo()
		{
			// These defaults apply when the skin has no caption or frame element: a caption of 34
			// pixels and no frame margin.
			FormInfoModel formInfo = new FormInfoModel
				{
					CaptionHeight = 34,
					Margin = 0
				};

			Skin skin = FormSkins.GetSkin(this.LookAndFeel);

			if (skin != null)
			{
				SkinElement se = skin[FormSkins.SkinFormCaption];
				if (se != null)
				{
					formInfo.CaptionHeight = se.Image.ImagePartSize.Height;	// caption height
				}
				se = skin[FormSkins.SkinFormFrameLeft];
				if (se != null)
				{
					formInfo.Margin = se.Size.MinSize.Width;	// margin
				}
			}

			return formInfo;
		}

		private void FormBaseActivatedChanged_(object sender, System.EventArgs e)
		{
			OnOurAfterShow();
		}

		/// <summary>
		/// Sets a form in one of the four corners.
		///	A special case for the BottomLeft corner exists that will ensure
		///	visibility of the form (e.g. for Stocklog forms)
		/// </summary>
		/// <param name="rectangleCorner"></param>
		/// <returns></returns>
		public void SetPosition(RectangleCorners rectangleCorner)
		{
			if (rectangleCorner == RectangleCorners.BottomLeft)
			{
				// 90 pixels are kept free below the form in the MDI client area. This needs
				// MdiParent to be set.
				this.Location = new Point(0, this.MdiParent.ClientSize.Height - 90 - this.Height);
			}
		}

		/// <summary>
		/// Centers a form in the client area of the parent form. Used for non-modal forms.
		/// </summary>
		/// <param name="adjustToBiggerMdiScreen">Set to true to adjust to bigger screen (makes the form bigger if possible)</param>
		public void CenterAlmost(bool adjustToBiggerMdiScreen)
		{
			// adjustToBiggerMdiScreen is added to check parent MDI window client area vs form size
			// the child form is adjusted to the parent if the child is smaller
			if (adjustToBiggerMdiScreen)
			{
				// The widening and heightening apply only when the form is smaller than the MDI
				// client area. It is then set to the client width minus 100 and the client height
				// minus 176.
				if (this.Width < this.MdiParent.ClientSize.Width)
				{
					this.Width = this.MdiParent.ClientSize.Width - 100;
				}
				if (this.Height < this.MdiParent.ClientSize.Height - 106)
				{
					this.Height = this.MdiParent.ClientSize.Height - 106 - 70;
				}
			}

			// Calibrate screen position with FormBaseHelper.CenterCorrection
			int left;
			int top;

			int h = 0;
			int v = 0;
			int i = 30; // in Logo skin, form title = 34 pixels, so use something in that area

			// CenterCorrection cycles through 1 to 4, so forms opened one after another are
			// shifted 30 pixels down, right, up or left. They do not stack exactly on top of each
			// other.
			if (FormBaseHelper.CenterCorrection == 1)
			{
				h = 0; v = i;
			}
			else if (FormBaseHelper.CenterCorrection == 2)
			{
				h = i; v = 0;
			}
			else if (FormBaseHelper.CenterCorrection == 3)
			{
				h = 0; v = -i;
			}
			else if (FormBaseHelper.CenterCorrection == 4)
			{
				h = -i; v = 0;
			}

			if (AppFormShell.ShellTabbedView == null)
			{
				left = (this.MdiParent.ClientSize.Width - this.Width) / 2 + h;
				if (left < 0)
					left = 0;
				// 106 pixels of client height are left out before centering. Negative results are
				// clamped to 0, so oversized forms stay at the top left.
				top = (this.MdiParent.ClientSize.Height - 106 - this.Height) / 2 + v;
				if (top < 0)
					top = 0;
				this.Location = new Point(left, top);
			}
			else
			{
				// bugfix: + TargetScreen location!
				left = (TargetScreen.Bounds.Width - this.Width) / 2 + h;
				if (left < 0)
					left = 0;
				top = (TargetScreen.Bounds.Height - 106 - this.Height) / 2 + v;
				if (top < 0)
					top = 0;
				// In tabbed mode, centering is done within TargetScreen bounds, and the screen's
				// origin is added so the form lands on that monitor.
				this.Location = new Point(TargetScreen.Bounds.Left + left, TargetScreen.Bounds.Top + top);
			}

			// This counter is static and shared by all forms, so the offset depends on how many
			// forms were centered before.
			FormBaseHelper.CenterCorrection++;
			if (FormBaseHelper.CenterCorrection > 4)
			{
				FormBaseHelper.CenterCorrection = 1;
			}

		}


		[Browsable(false)]
		public bool IsSelectForm
		{
			get { return this.isSelectForm; }
		}


		protected bool IsAppend
		{
			get
			{
				bool returnValue = false;
				if (CurrentRowIsVirtualAppend)
				{
					returnValue = true;
				}
				else if ((CurrentRow != null) && (CurrentRow.RowState == DataRowState.Added))
				{
					returnValue = true;
				}
				return returnValue;
			}
		}

		[Browsable(false)]
		public bool IsModal { get; set; }

		protected DbDataAdapter MainDataAdapter
		{
			get { return this.mainDataAdapter; }
			set { this.mainDataAdapter = value; }
		}

		protected DataTable MainLibDataTable
		{
			get
			{
				// The table is looked up by the name "mainDataTable" only once and cached. The
				// setter also adds the table to MainDataSet, which throws if a table with that
				// name is already there.
				if (mainLibDataTable == null && MainDataSet.Tables.Contains("mainDataTable"))
				{
					mainLibDataTable = MainDataSet.Tables["mainDataTable"];
				}
				return mainLibDataTable;
			}
			set
			{
				mainLibDataTable = value;
				MainDataSet.Tables.Add(value);
			}
		}

		protected CurrencyManager EditformCurrencyManager
		{
			get { return this.editformCurrencyManager; }
			set { this.editformCurrencyManager = value; }
		}

		protected GridView MainGridView
		{
			get { return this.mainGridView; }
			set { this.mainGridView = value; }
		}

		//------------------------------
		// Shell reference
		protected FormShell AppFormShell
		{
			get { return this.appFormShell; }
			set
			{
				this.appFormShell = value;
				this.appFormShell.FormList_Add(this);
			}
		}
		
		protected String BroadcastString
		{
			get { return this.broadcastString; }
			set { this.broadcastString = value; }
		}
		
		protected String UserPermString
		{
			get { return this.userPermString; }
			set { this.userPermString = value; }
		}
		
		protected bool EscapeWillCancel
		{
			get { return this.escapeWillCancel; }
			set { this.escapeWillCancel = value; }
		}
															   
		protected bool IsReadOnlyForm
		{
			get { return this.isReadOnlyForm; }
			set { this.isReadOnlyForm = value; }
		}
		
		
		// Methods
		public void Center()
		{
			this.StartPosition = FormStartPosition.CenterParent;  		// Formulier in het midden van het formulier (MDI-parent) plaatsen
		}//Center

		//Clean up any resources being used
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected virtual bool ValidateRecord()
		{
			return true;
		}

		protected virtual bool PreSaveRow()
		{
			return true;
		}

		protected virtual bool AfterSaveRow()
		{
			return true;
		}

		protected virtual bool SaveCustomData()
		{
			return true;
		}

		protected virtual bool CancelVirtualInsert()
		{
			return true;
		}

		/// <summary>
		/// Add code here that need to be executed before an actual save is attempted.
		/// 
		/// Some examples:
		/// 
		/// 1. If something needs to be done to the datatable during edit.
		///		CurrentRow.BeginEdit();
		///			CurrentRow["fieldname"] = value
		///		CurrentRow.EndEdit();
		///
		/// 2. If the gridview is aplied otherwise call:
		///		currencyManager.ResumeBinding();
		/// </summary>
		protected virtual void EndEditCustom()
		{

		}

		[Browsable(false)]
		public DataTable SelectedDataTable
		{
			get
			{
				// The copy keeps the schema, and Clear drops the rows. The result is empty unless
				// a selection was accepted on the main grid.
				DataTable selectedTable = MainLibDataTable.Copy();
				selectedTable.Clear();

				if (this.mainGridView != null && this.mainGridView.GridControl is OurXtraGrid &&
					this.SelectionIsMade && this.mainGridView.SelectedRowsCount > 0)
				{
					int[] ia = MainGridView.GetSelectedRows();

					for (int i = 0; i < ia.Length; i++)
					{
						DataRow row = ((DataRowView)this.mainGridView.GetRow(ia[i])).Row;
						selectedTable.ImportRow(row);
					}
				}

				return selectedTable;
			}
		}

		/// <summary>
		/// Opdracht vanuit de form om te annuleren (bv. op OK-knop)
		/// </summary>
		/// <returns></returns>
		protected bool Cancel()
		{
			bool returnValue = false;

			DataRow currentRow = CurrentRow;
			// Rows can be cancelled when the form is editable, or on a read-only form only for a
			// new record. All other cases close without asking.
			if (currentRow != null && (!IsReadOnlyForm || IsAppend))
			{
				currentRow.EndEdit();
				EndEditCustom();
				if (CancelRow())
				{
					returnValue = true;
				}
			}
			else
			{
				// geen mainDataAManager of readonly
				// dus close
				returnValue = true;
			}

			// pas afsluiten form NA cancel onderhanden handelingen
			if (returnValue)
			{
				// The form closes only after CancelRow succeeds. FormBase_Closing then calls
				// CancelRow again, but after RejectChanges no changes remain, so no second
				// question is shown.
				Close();
			}

			return returnValue;
		}


		/// <summary>
		/// Does a save row (SaveRow() and closes the form if succesful)
		/// </summary>
		/// <returns></returns>
		protected bool Ok()
		{
			bool returnValue = true;

			// Save if forms belongs to a MainDataAdapter and 
			// - readOnly is true from the User's Permission table and 
			//   is a new record that is temporary saved (IsAppend == true)
			//   
			// OR  
			//
			// - readOnly is false from the User's Permission table but
			//   only when a 'save' is actually needed (do not 'OK' when nothing is saved or RowState == Unchanged etc)
			//
			bool saveRequired = false;
			// Without a MainDataAdapter nothing is saved, and OK simply closes the form.
			if (mainDataAdapter != null)
			{
				if (!IsReadOnlyForm)
				{
					saveRequired = true;
				}
				else if (IsAppend)
				{
					saveRequired = true;
				}
			}

			if (saveRequired)
			{
				returnValue = SaveRow();
			}
			else
			{
				returnValue = true;
			}

			// pas afsluiten form NA cancel onderhanden handelingen
			if (returnValue)
			{
				Close();
			}

			return returnValue;
		}

		#region Header Items (to allow integration of the save header with other save items like serves)
		/// <summary>
		/// Switch to save when the row is saved twice. Used for serve. When a serve is added the FormstockLog is 
		/// added as a second event. If the FormStockLog field 'breedte' is not updated while displayed it fails to 
		/// update because its value get changed to 1 even if is is no longer visible.
		/// This switch is made true from the form frm131_Bijevent to force it to save the current
		/// data before adding eht effects
		/// </summary>
		protected bool DoubleCheckUpdatableFieldsAfterValidateRecord { get; set; }
		#endregion Header Items (to allow integration of the save header with other save items like serves)

		/// <summary>
		/// First call ValidateRecord() and if succesful do a conditional save
		/// </summary>
		/// <returns></returns>
		protected bool SaveRow()
		{
			// Stel dat er nog data is dat voor bepaalde aktiviteiten in de CurrentRow.Table moet worden gezet, doe dan dat:
			PreSaveRow();

			bool returnValue = false;
			DataRow currentRow = CurrentRow;
			
			// Virtual append = phantom record die wel in de gui-velden wordt getoond, maar (nog) niet in de datatable is geplaatst
			currentRow.EndEdit();
			EndEditCustom();

			bool currentRowIsChangedCustom = CurrentRowIsChangedCustom;
			// This is computed once before ValidateRecord. ValidateRecord may change columns,
			// which is why the optional second check further down exists.
			bool updatableFieldsHaveChanged = UpdatableFieldsHaveChanged(CurrentRow, mainDataAdapter);
			// The save goes ahead when any of four things is true: an updatable column changed,
			// the custom flag is set, the row is new, or the row is a virtual append. In every
			// other case nothing is written and true is returned.
			if (updatableFieldsHaveChanged || currentRowIsChangedCustom
				|| currentRow.RowState == DataRowState.Added || CurrentRowIsVirtualAppend)
			{
				if (ValidateRecord())
				{
					#region Header Items (to allow integration of the save header with other save items like serves)

					// This recheck runs only when the first check found no updatable change and
					// DoubleCheckUpdatableFieldsAfterValidateRecord is set, so changes made inside
					// ValidateRecord are still written.
					if (!updatableFieldsHaveChanged && DoubleCheckUpdatableFieldsAfterValidateRecord)
					{
						// Doublecheck because some columns could have been changed;
						updatableFieldsHaveChanged = UpdatableFieldsHaveChanged(CurrentRow, mainDataAdapter);
					} 
					#endregion Header Items (to allow integration of the save header with other save items like serves)

					try
					{
						if (updatableFieldsHaveChanged)
						{
							// Dit maken van dit ID is van belang ten behoeve van het laden van DataTable, de // is 
							// niet afdoende; ook de regels waarin de Insert en Update zijn opgenomen zijn nodig

							if (MainDataAdapter is SqlDataAdapter)
							{
								SqlDataAdapter sqlDataAdapter = (SqlDataAdapter) mainDataAdapter;
								// The generated command takes the connection of the adapter's
								// SelectCommand. A SelectCommand must therefore be set before a
								// save.
								SqlCommand sqlCommand = UpdateSqlCommand(CurrentRow);
								sqlCommand.Connection = (SqlConnection) sqlDataAdapter.SelectCommand.Connection;
								// Only one of UpdateCommand or InsertCommand is replaced, chosen
								// by the RowState of the current row. Other changed rows in
								// MainLibDataTable go through whatever commands the adapter
								// already has.
								if (currentRow.RowState == DataRowState.Modified)
								{
									sqlDataAdapter.UpdateCommand = sqlCommand;
								}
								else if (currentRow.RowState == DataRowState.Added)
								{
									if (RetrieveIdAfterInsert)
									{
										// Yes we need to retrieve the Id of the inserted row
										// This functionality is used in call for Dapper for UnitOfWork implementation
										string keyColumnName = currentRow.Table.PrimaryKey[0].ColumnName;
										// With RetrieveIdAfterInsert, the insert batch ends by
										// selecting @@IDENTITY under the key column name, so the
										// adapter can read the new id back into the row.
										sqlCommand.CommandText = sqlCommand.CommandText + "; select @@IDENTITY as " + keyColumnName;
									}
									sqlDataAdapter.InsertCommand = sqlCommand;
								}
							}

							mainDataAdapter.Update(MainLibDataTable);
							// AcceptChanges commits the whole DataSet, not just the current row,
							// so later saves no longer see these changes as pending.
							MainDataSet.AcceptChanges();
							returnValue = true;
						}
						else if (currentRow.RowState == DataRowState.Added || CurrentRowIsVirtualAppend)
						{
							// bugfix: als alleen de (virtual) add wordt opgeslagen, moeten we dit vaststellen:
							returnValue = true;
						}

						// SaveCustomData runs only when the custom flag was set before the save.
						// Clearing the flag happens after a successful custom save, so a failed
						// custom save keeps it set for the next attempt.
						if (currentRowIsChangedCustom && SaveCustomData())
						{
							returnValue = true;
							CurrentRowIsChangedCustom = false;
							MainDataSet.AcceptChanges();
						}

						if (CurrentRowIsVirtualAppend)
						{
							// ruim de virtual append flag weer op
							CurrentRowIsVirtualAppend = false;
						}

						// Other forms are told about the save through the shell, but only when a
						// broadcast string is set and the save succeeded.
						if (returnValue && this.broadcastString.Length > 0 && this.appFormShell != null)
						{
							this.appFormShell.BroadcastMessage(this, this.broadcastString, false);
						}

						if (returnValue)
						{
							AfterSaveRow();
						}
					}
					catch (Exception ex)
					{
						// Exceptions from the update are shown and swallowed. returnValue stays
						// false, so Ok will not close the form.
						OF.InfoBox(Text, ex.Message);
					}
				}
			}
			else
			{
				// er was geen editstatus die een save is vereist
				returnValue = true;
			}

			return returnValue;
		}

		/// <summary>
		/// Toets of een row moet worden gecanceled
		/// </summary>
		/// <returns></returns>
		protected bool CancelRow()
		{
			string question;
			bool returnValue = true;

			DataRow currentRow = CurrentRow;
			if (currentRow != null)
			{
				currentRow.EndEdit();
				EndEditCustom();
				if (RowHasChanged)
				{
					// A bitwise | evaluates both sides, so the status column is read even for
					// Added rows.
					if (currentRow.RowState == DataRowState.Added | CurrentRowIsVirtualAppend)
					{
						question = msgReallyCancel;
					}
					else
					{
						question = msgReallyCancelChanges;
					}

					if (OF.YesNoWarningBox(Text, question, true))
					{	// Reset the MainDatatable
						CurrentRowIsChangedCustom = false;
						if (CurrentRowIsVirtualAppend)
						{
							CancelVirtualInsert();
						}
						// RejectChanges rolls back every table in MainDataSet, not just the
						// current row.
						MainDataSet.RejectChanges();
					}
					else
					{
						returnValue = false;
					}
				}
			}
			return returnValue;
		}

		// Used for ValidatingRecords etc
		protected DataRow CurrentRow
		{
			get
			{
				try
				{
					if (editformCurrencyManager != null && editformCurrencyManager.Current != null && editformCurrencyManager.Current.GetType()==typeof(DataRowView))
					{
						return ((DataRowView)editformCurrencyManager.Current).Row;
					}

					return null;
				}
				catch (Exception)
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Check op werkelijke wijzigingen 
		/// </summary>
		protected bool RowHasChanged
		{
			get
			{
				bool retValue = false;
				if (mainDataAdapter != null)
				{
					// CurrentRow is dereferenced here, so this needs a current row whenever a
					// MainDataAdapter is set.
					if (UpdatableFieldsHaveChanged(CurrentRow, mainDataAdapter)
						|| CurrentRowIsChangedCustom || CurrentRow.RowState == DataRowState.Added || CurrentRowIsVirtualAppend)
					{
						retValue = true;
					}
				}
				return retValue;
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormBase
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(283, 264);
			this.KeyPreview = true;
			this.Name = "FormBase";
			this.Text = "FormBase";
			this.Load += new System.EventHandler(this.FormBase_Load);
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FormBase_HelpButtonClicked);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormBase_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormBase_KeyDown);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Check op Closing
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormBase_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// If the application is closed down, no dialogs will be shown,
			// except for the closedown dialog
			if (LibClass.Instance.FormAppShellInstance.ShellCloseRequestPending)
			{
				// While the shell is shutting down, closing is refused so no save or cancel
				// dialogs appear. The shell handles that close itself.
				e.Cancel = true;
			}

			//Sluiten mag niet bij een persoon die niet over readonly beschikt met als
			//resultaat dat bij Cancel de gedane wijzigingenn worden weggedaan

			if (!e.Cancel)
			{
				// Editable forms with an adapter ask before discarding changes. Answering no keeps
				// the form open.
				if (mainDataAdapter != null && !this.IsReadOnlyForm && !CancelRow())
				{
					e.Cancel = true;
				}
			}

			if (!e.Cancel)
			{
				if (this.appFormShell != null)
				{
					this.appFormShell.FormList_Remove(this);
				}
				else
				{
					OF.InfoBox("SunBase debug info", "FormBase_Closing: this.appFormShell = null");
				}
			}
		}

		private void FormBase_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode)
			{
				//------------------------------
				// Get permissions
				if (this.userPermItem == null)
				{
					UserPerm perm = new UserPerm();
					UserPermItem = perm.GetItem(UserPermString);
				}
				
				// The View permission makes the form read-only. UserPermItem must be non-null
				// here, or loading throws.
				IsReadOnlyForm = UserPermItem.View;
				//------------------------------

				//------------------------------
				// Base class support for Help 
				if (LibClass.Instance.HelpFile != "" &&
					this.HelpTopic != "")
				{
					this.HelpButton = true;
				}
			}
		}

		// Base class support for escape as a cancel
		private void FormBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape goes through Cancel, so pending changes still get the confirmation. This
			// relies on KeyPreview being set in InitializeComponent.
			if (e.KeyCode == Keys.Escape && escapeWillCancel)
			{
				Cancel();
			}
		}

		/// <summary>
		/// If the current row was 'customed' --> it means a specific update is needed (as returned true)
		/// </summary>
		public bool CurrentRowIsChangedCustom
		{
			get
			{
				// The getter raises OurBeforeRowChangedCheck on every read, so a handler can set
				// the Changed flag before it is read; reading this property is therefore not free
				// of side effects.
				if (OurBeforeRowChangedCheck != null)
				{
					OurBeforeRowChangedCheck(this, null);
				}

				bool retVal = false;
				DataRow currentRow = CurrentRow;
				if (currentRow != null)
				{
					// Without a status column on the table the flag reads as false and writes are
					// ignored. BindControlsByName is what adds this column.
					int column = currentRow.Table.Columns.IndexOf(OurData.StatusColumnName);
					if (column > -1)
					{
						// The status column holds RowStatusFlag bits, so Changed is tested with a
						// mask and other bits such as Virtual_Append are left untouched in the
						// same cell.
						retVal = (((RowStatusFlag)currentRow[column]) & RowStatusFlag.Changed) > 0;
					}
				}
				return retVal;
			}
			set
			{
				DataRow currentRow = CurrentRow;
				if (currentRow != null)
				{
					int column = currentRow.Table.Columns.IndexOf(OurData.StatusColumnName);
					if (column > -1)
					{
						if (value)
						{
							currentRow[column] = ((RowStatusFlag)currentRow[column]) | RowStatusFlag.Changed;
						}
						else
						{
							currentRow[column] = ((RowStatusFlag)currentRow[column]) & ~RowStatusFlag.Changed;
						}

						// The event is raised only when the status column exists, and it fires on
						// every write, including writes that leave the flag as it was.
						if (OurAfterCurrentRowIsChangedCustom != null)
						{
							OurAfterCurrentRowIsChangedCustom(this, value);
						}
					}
				}
			}
		}


		protected bool CurrentRowIsVirtualAppend
		{
			get
			{
				bool retVal = false;
				DataRow currentRow = CurrentRow;
				if (currentRow != null)
				{
					int column = currentRow.Table.Columns.IndexOf(OurData.StatusColumnName);
					if (column > -1)
					{
						// Virtual_Append marks a record shown in the bound controls that is not
						// yet in the DataTable, so RowState alone cannot detect it.
						retVal = (((RowStatusFlag) currentRow[column]) & RowStatusFlag.Virtual_Append) > 0;
					}
				}
				return retVal;
			}
			set
			{
				DataRow currentRow = CurrentRow;
				if (currentRow != null)
				{
					int column = currentRow.Table.Columns.IndexOf(OurData.StatusColumnName);
					if (column > -1)
					{
						if (value)
						{
							currentRow[column] = ((RowStatusFlag)currentRow[column]) | RowStatusFlag.Virtual_Append;
						}
						else
						{
							currentRow[column] = ((RowStatusFlag)currentRow[column]) & ~RowStatusFlag.Virtual_Append;
						}
					}
				}
			}
		}

		// ----------------------------------------------------------
		// Update Routines
		// ----------------------------------------------------------
		public static bool UpdatableFieldsHaveChanged(DataRow currentRow, DbDataAdapter mainDataAdapter)
		{
			bool retVal = false;

			if (mainDataAdapter != null)
			{
				if (currentRow.RowState == DataRowState.Modified)
				{
					foreach (DataColumn column in currentRow.Table.Columns)
					{
						// Every column is checked by its "Updatable" extended property. A column
						// that lacks this property, such as the status column, is skipped.
						if (column.ExtendedProperties["Updatable"] is bool && (Boolean)column.ExtendedProperties["Updatable"])
						{
							if (!currentRow[column, DataRowVersion.Current].Equals(currentRow[column, DataRowVersion.Original]))
							{
								retVal = true;
								break;
							}
						}
					}
					// For a Modified row, the result depends only on updatable columns, so a
					// change to the status column alone counts as no change.
					return retVal;
				}
				else if (currentRow.RowState == DataRowState.Added)
				{
					retVal = true;
				}
			}
			return retVal;
		}

		public bool FieldHasChanged(string fieldName)
		{
			bool retVal = false;
			DataRow currentRow = CurrentRow;

			if (mainDataAdapter != null)
			{
				if (currentRow.RowState == DataRowState.Modified)
				{
					DataColumn column = currentRow.Table.Columns[fieldName];
					if (!currentRow[column, DataRowVersion.Current].Equals(currentRow[column, DataRowVersion.Original]))
					{
						retVal = true;
					}
				}
				else if (currentRow.RowState == DataRowState.Added)
				{
					retVal = true;
				}
			}
			return retVal;
		}

		public static SqlCommand UpdateSqlCommand(DataRow currentRow)
		{
			SqlCommand returnValue = null;

			if (currentRow != null)
			{
				// SqlStat gets whether this is an insert. KeyValue is cast straight to int, so the
				// key must be an integer column.
				SqlStat sqlStat = new SqlStat(currentRow.RowState == DataRowState.Added);
				sqlStat.TableName = currentRow.Table.TableName;
				sqlStat.KeyField = currentRow.Table.PrimaryKey[0].ColumnName;
				sqlStat.KeyValue = (int)currentRow[currentRow.Table.PrimaryKey[0]];

				if (currentRow.RowState == DataRowState.Modified)
				{
					foreach (DataColumn column in currentRow.Table.Columns)
					{
						// Columns without extended properties, such as the status column, are
						// skipped with a debug message instead of failing on the casts below.
						if (column.ExtendedProperties.Count > 0)
						{
							if ((Boolean)column.ExtendedProperties["Updatable"])
							{
								if (!currentRow[column.ColumnName, DataRowVersion.Current].Equals(currentRow[column.ColumnName, DataRowVersion.Original]) &&
									!currentRow[column, DataRowVersion.Current].Equals(currentRow[column, DataRowVersion.Original]))
								{
									sqlStat.AddField(
										column.ColumnName,
										currentRow[column, DataRowVersion.Current],
										column.DataType,
										(int)column.ExtendedProperties["Size"],		// defaults to 0
										(byte)column.ExtendedProperties["Precision"],
										(byte)column.ExtendedProperties["Scale"]);
								}
							}
						}
						else
						{
							OF.InfoBox("SunBase debug info", "Unhandled column: " + column.ColumnName);
						}
					}
				}
				else if (currentRow.RowState == DataRowState.Added)
				{
					foreach (DataColumn column in currentRow.Table.Columns)
					{
						if (column.ExtendedProperties.Count > 0)
						{
							// we need to exclude the autoincrement pk!
							object val = currentRow[column, DataRowVersion.Current];
							// For inserts, DBNull values are left out. This keeps an
							// auto-increment key with no value yet out of the column list, so the
							// database assigns it.
							if ((Boolean)column.ExtendedProperties["Updatable"] &&
								val.GetType() != Type.GetType("System.DBNull"))
							{
								sqlStat.AddField(
									column.ColumnName,
									currentRow[column, DataRowVersion.Current],
									column.DataType,
									(int)column.ExtendedProperties["Size"], // defaults to 0
									(byte)column.ExtendedProperties["Precision"], 
									(byte)column.ExtendedProperties["Scale"]);
							}
						}
						else
						{
							OF.InfoBox("SunBase debug info", "Unhandled column: " + column.ColumnName);
						}
					}
				}
				returnValue = sqlStat.GetCommand();
			}
			return returnValue;
		}

		// ----------------------------------------------------------
		// Control binding support for MainDataTable.
		// 2 statische functions en 1 public method
		public static void BindControl(Control control, DataTable dt)
		{
			try
			{
				// Initiele waarde: MainDataTable.TableName waarde is toen nog "MainDataTable" !!
				string fieldName = control.Name.Substring(3, control.Name.Length - 3).ToLower();

				BindControl(control, fieldName, dt);

			}
			catch (Exception e1)
			{
				throw new Exception("Bindcontrol probleem met " + control.Name, e1);
			}
		}

		protected static void BindControl(Control control, string fieldName, DataTable dt)
		{
			if (control is OurTextEdit)
			{
				// dt.ToString() gives the TableName, so the binding path is "table.column" on the
				// DataSet. EditformCurrencyManager is fetched with the same DataSet and name pair,
				// so both share one position.
				control.DataBindings.Add("Text", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurTextBox)
			{
				control.DataBindings.Add("Text", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurDateEdit)
			{
				control.DataBindings.Add("EditValue", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurTimeEdit)
			{
				control.DataBindings.Add("EditValue", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurCheckBox)
			{
				control.DataBindings.Add("Checked", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurDateTimePicker)
			{
				control.DataBindings.Add("Value", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurImageComboBoxEdit)
			{
				control.DataBindings.Add("Value", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurTextEditNum)
			{
				control.DataBindings.Add("EditValue", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else if (control is OurRichEditControl)
			{
				control.DataBindings.Add("RtfText", dt.DataSet, dt.ToString() + "." + fieldName);
			}
			else
			{
				control.DataBindings.Add("Text", dt.DataSet, dt.ToString() + "." + fieldName);
			}

			// String destined controls
			if (dt.Columns[fieldName].DataType == Type.GetType("System.String"))
			{
				// only set maxLength on String destined controls.
				// to prevent the erratic "value.length" errors on binding
				if (control is OurTextEdit)
				{
					((OurTextEdit) control).Properties.MaxLength = dt.Columns[fieldName].MaxLength;
				}
				
				// This starts a new if chain, so OurTextEdit, handled just above, can be followed
				// by one of these type checks on the same control.
				if (control is OurMemoEdit)
				{
					((OurMemoEdit) control).Properties.MaxLength = dt.Columns[fieldName].MaxLength;
				}
				else if (control is OurButtonEdit)
				{
					((OurButtonEdit) control).Properties.MaxLength = dt.Columns[fieldName].MaxLength;
				}
				else if (control is OurComboBoxEdit)
				{
					((OurComboBoxEdit) control).Properties.MaxLength = dt.Columns[fieldName].MaxLength;
				}
				else if (control is OurImageComboBoxEdit)
				{
					((OurImageComboBoxEdit) control).Properties.MaxLength = dt.Columns[fieldName].MaxLength;
				}
				else if (control is OurLookUpEdit)
				{
					((OurLookUpEdit) control).Properties.MaxLength = dt.Columns[fieldName].MaxLength;
				}
				else if (control is OurHyperLinkEdit)
				{
					((OurHyperLinkEdit) control).Properties.MaxLength = dt.Columns[fieldName].MaxLength;
				}
				else if (control is OurTextBox)
				{
					((TextBox) control).MaxLength = dt.Columns[fieldName].MaxLength;
				}
			}
		}

		protected string FieldRequiredMsg(string fieldName)
		{
			return string.Format(WelveVioStrings.FormBase_Veld_0_Verplicht, fieldName);
		}

		protected string PartRequiredMsg(string fieldName)
		{
			return string.Format(WelveVioStrings.FormBase_Onderdeel_0_Verplicht, fieldName);
		}
		
		public void DisableControls(Control cont)
		{
			for (int i = 0; i < cont.Controls.Count; i++)
			{
				if (cont.Controls[i] is TabControl)
				{
					foreach (TabPage page in ((TabControl)cont.Controls[i]).TabPages)
					{
						this.DisableControls(page);
					}
				}

				if (cont.Controls[i] is XtraTabControl)
				{
					foreach (XtraTabPage page in ((XtraTabControl)cont.Controls[i]).TabPages)
					{
						this.DisableControls(page);
					}
				}

				if (cont.Controls[i] is GroupBox)
				{
					DisableControls(cont.Controls[i]);
				}
				if (cont.Controls[i] is GroupControl)
				{
					DisableControls(cont.Controls[i]);
				}
				else if (cont.Controls[i] is Panel)
				{
					DisableControls(cont.Controls[i]);
				}
				else if (cont.Controls[i] is PanelControl)
				{
					DisableControls(cont.Controls[i]);
				}
				else if (cont.Controls[i] is OurTextEdit)
				{
					((cont.Controls[i] as OurTextEdit).Properties).ReadOnly = true;
				}
				else if (cont.Controls[i] is TextBox)
				{
					(cont.Controls[i] as TextBox).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurDateEdit)
				{
					(cont.Controls[i] as OurDateEdit).OurReadOnly = true;
				}

				else if (cont.Controls[i] is OurMemoEdit)
				{
					((cont.Controls[i] as OurMemoEdit).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurCheckBox)
				{
					((cont.Controls[i] as OurCheckBox).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurComboBoxEdit)
				{
					((cont.Controls[i] as OurComboBoxEdit).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurImageComboBoxEdit)
				{
					((cont.Controls[i] as OurImageComboBoxEdit).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurLookUpEdit)
				{
					((cont.Controls[i] as OurLookUpEdit).OurReadOnly) = true;
				}

				else if (cont.Controls[i] is OurButtonEdit)
				{
					((cont.Controls[i] as OurButtonEdit).OurReadOnly) = true;
				}

				else if (cont.Controls[i] is OurSpinEdit)
				{
					((cont.Controls[i] as OurSpinEdit).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurHyperLinkEdit)
				{
					((cont.Controls[i] as OurHyperLinkEdit).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is System.Windows.Forms.ComboBox)
				{
					((cont.Controls[i] as System.Windows.Forms.ComboBox).Enabled) = false;
				}

				else if (cont.Controls[i] is System.Windows.Forms.CheckBox)
				{
					((cont.Controls[i] as System.Windows.Forms.CheckBox).Enabled) = false;
				}

				else if (cont.Controls[i] is DevExpress.XtraEditors.TimeEdit)
				{
					((cont.Controls[i] as DevExpress.XtraEditors.TimeEdit).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurTextEditNum)
				{
					((cont.Controls[i] as OurTextEditNum).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurCheckedComboBoxEdit)
				{
					((cont.Controls[i] as OurCheckedComboBoxEdit).Properties).ReadOnly = true;
				}

				else if (cont.Controls[i] is OurRichEditControl)
				{
				   (cont.Controls[i] as OurRichEditControl).ReadOnly = true;
				}
			}
		}

		/// <summary>
		/// Serves as convenient function for Generating DataDictionaries for new dbase maintenance.
		/// Only valid for use at dev computers.
		/// </summary>
		protected void DataDictToClipBoard()
		{
			string sqlString = mainDataAdapter.SelectCommand.CommandText;

			if (sqlString.Length > 0)
			{
				SqlDataAdapter sqlAdap = LibClass.Instance.SqlAdap(sqlString);
				DataTable dt = new DataTable();
				sqlAdap.FillSchema(dt, System.Data.SchemaType.Source);

				StrBuilder sbDataDict = new StrBuilder();
				if (dt.Columns.Count > 0)
				{
					// Columns are treated as key columns when their name starts with the same two
					// letters as the first column. Those get the short form of the generator call,
					// and the others get the variant with false.
					string startField = OF.Left(dt.Columns[0].ColumnName.ToLower(), 2);
					foreach (DataColumn dc in dt.Columns)
					{
						bool isFirst = dc.ColumnName.ToLower().StartsWith(startField);
						if (dc.DataType == System.Type.GetType("System.String"))
						{
							if (isFirst)
							{
								sbDataDict +=
									string.Format(
										"MainDataTable.Columns.Add(OurData.StrColumn(\"{0}\", {1}));\n",
										dc.ColumnName.ToLower(), dc.MaxLength);
							}
							else
							{
								sbDataDict +=
									string.Format(
										"MainDataTable.Columns.Add(OurData.StrColumn(\"{0}\", {1}, false));\n",
										dc.ColumnName.ToLower(), dc.MaxLength);
							}
						}
						else if (dc.DataType == System.Type.GetType("System.Int32") ||
								 dc.DataType == System.Type.GetType("System.Int16") ||
								 dc.DataType == System.Type.GetType("System.Byte"))
						{
							if (isFirst)
							{
								sbDataDict +=
									string.Format("MainDataTable.Columns.Add(OurData.IntColumn(\"{0}\"));\n",
												  dc.ColumnName.ToLower());
							}
							else
							{
								sbDataDict +=
									string.Format("MainDataTable.Columns.Add(OurData.IntColumn(\"{0}\", false));\n",
												  dc.ColumnName.ToLower());
							}
						}
						else if (dc.DataType == System.Type.GetType("System.DateTime"))
						{
							if (isFirst)
							{
								sbDataDict +=
									string.Format("MainDataTable.Columns.Add(OurData.DatColumn(\"{0}\"));\n",
												  dc.ColumnName.ToLower());
							}
							else
							{
								sbDataDict +=
									string.Format("MainDataTable.Columns.Add(OurData.DatColumn(\"{0}\", false));\n",
												  dc.ColumnName.ToLower());
							}
						}
						else if (dc.DataType == System.Type.GetType("System.Decimal"))
						{
							if (isFirst)
							{
								sbDataDict +=
									string.Format(
										"MainDataTable.Columns.Add(OurData.DecColumn(\"{0}\", 9, 10, 2));\n",
										dc.ColumnName.ToLower());
							}
							else
							{
								sbDataDict +=
									string.Format(
										"MainDataTable.Columns.Add(OurData.DecColumn(\"{0}\", 9, 10, 2, false));\n",
										dc.ColumnName.ToLower());
							}
						}
						else if (dc.DataType == System.Type.GetType("System.Boolean"))
						{
							if (isFirst)
							{
								sbDataDict +=
									string.Format(
										"MainDataTable.Columns.Add(OurData.BlnColumn(\"{0}\"));\n",
										dc.ColumnName.ToLower());
							}
							else
							{
								sbDataDict +=
									string.Format(
										"MainDataTable.Columns.Add(OurData.BlnColumn(\"{0}\", false));\n",
										dc.ColumnName.ToLower());
							}
						}
					}

					OF.InfoBox("DataDictToClipBoard", "Check clipboard");
					Clipboard.Clear();
					Clipboard.SetText(sbDataDict.ToString());
				}
			}
		}

		// Ivm het aanroepen van onderstaande method vanuit een afgeleide class moet deze 'public' zijn!
		public void BindControlsByName()
		{
			try
			{
				BindControlsByName(this, MainLibDataTable);
			}
			catch (Exception e) // there had been an error
			{
				OF.InfoBox("SunBase debug info", "Melding: " + e.Message);

				if (LibClass.Instance.RunningOnDevPC)
				{
					// Add new definitions to DataDict if needed
					DataDictToClipBoard();

				}
			}


			// bind editfrmcurrencymanager


			if (EditformCurrencyManager == null)
			{
				DataTable dt = MainLibDataTable;
				// The currency manager is fetched with the same DataSet and table name used by
				// BindControl, so CurrentRow follows the record shown in the bound controls.
				EditformCurrencyManager = (CurrencyManager) this.BindingContext[dt.DataSet, dt.ToString()];
			}

			// RowStatus indicatie in de datatable pakken
			MainLibDataTable.Columns.Add(OurData.StatusColumn());
		}

		public static void BindControlsByName(Control cont, DataTable tbl)
		{
			for (int i = 0; i < cont.Controls.Count; i++)
			{
				// Only controls implementing IAutoBinding that opt in through BindByName are
				// bound. Containers are searched recursively, and labels are skipped.
				if (cont.Controls[i] is IAutoBinding)
				{
					if (cont.Controls[i] is IAutoBinding)
					{
						if ((cont.Controls[i] as IAutoBinding).BindByName)
						{
							BindControl(cont.Controls[i], tbl);
						}
					}
				}
				else if (cont.Controls[i] is Label)
				{
					// overige tekst veld-label, niet voor databinding benodigd
				}
				else if (cont.Controls[i] is XtraTabControl)
				{
					foreach (XtraTabPage page in ((XtraTabControl)cont.Controls[i]).TabPages)
					{
						BindControlsByName(page, tbl);
					}
				}
				else if (cont.Controls[i] is TabControl)
				{
					foreach (TabPage page in ((TabControl)cont.Controls[i]).TabPages)
					{
						BindControlsByName(page, tbl);
					}
				}
				else if (cont.Controls[i] is GroupBox)
				{
					BindControlsByName(cont.Controls[i], tbl);
				}
				else if (cont.Controls[i] is GroupControl)
				{
					BindControlsByName(cont.Controls[i], tbl);
				}
				else if (cont.Controls[i] is Panel)
				{
					BindControlsByName(cont.Controls[i], tbl);
				}
				else if (cont.Controls[i] is PanelControl)
				{
					BindControlsByName(cont.Controls[i], tbl);
				}
			}
		}

		// ----------------------------------------------------------
		// PMN Permission System
		protected UserPermItem UserPermItem
		{
			get { return userPermItem; }
			set { userPermItem = value; }
		}

		
		protected virtual void OnOurAfterShow()
		{
			// OurAfterShow fires at most once per instance, even though Show and each Activated
			// event call this method.
			if (!this.afterShowHasBeenCalled)
			{
				this.afterShowHasBeenCalled = true;

				if (this.OurAfterShow != null)
				{
					this.OurAfterShow(this, null);
				}
			}
		}

		/// <summary>
		/// Template for HelpField messages
		/// </summary>
		protected void ReqFieldMessage(string caption, string msg, Control focusControl, XtraTabControl focusTabControl, XtraTabPage focusTabPage)
		{
			if (focusTabControl != null && focusTabPage != null)
			{
				focusTabControl.SelectedTabPage = focusTabPage;
			}
			OF.InfoBox(caption, msg);
			focusControl.Focus();
		}

		/// <summary>
		/// Template for decimal ReqField test
		/// </summary>
		protected bool ReqField_DecimalTest(DevExpress.XtraEditors.BaseEdit focusControl, DevExpress.XtraTab.XtraTabControl focusTabControl, DevExpress.XtraTab.XtraTabPage focusTabPage, string reqFieldOms)
		{
			return DoReqField_DecimalTest(focusControl, focusTabControl, focusTabPage, reqFieldOms, true);
		}

		/// <summary>
		/// Template for text (string) datatype ReqField test
		/// </summary>
		protected bool ReqField_TextTest(Control focusControl, XtraTabControl focusTabControl, XtraTabPage focusTabPage, string reqFieldOms)
		{
			return DoReqField_TextTest(focusControl, focusTabControl, focusTabPage, reqFieldOms, true);
		}

		/// <summary>
		/// Template for text (string) datatype ReqField test, with variable outputtext
		/// </summary>
		protected bool ReqField_TextTest(Control focusControl, XtraTabControl focusTabControl, XtraTabPage focusTabPage, string reqFieldOms, bool isField)
		{
			return DoReqField_TextTest(focusControl, focusTabControl, focusTabPage, reqFieldOms, isField);
		}

		private bool DoReqField_TextTest(Control focusControl, XtraTabControl focusTabControl, XtraTabPage focusTabPage, string reqFieldOms, bool isField)
		{
			bool returnValue = true;
			// Text that is empty or only whitespace counts as missing. The message is shown, then
			// the given tab is selected and the control gets focus.
			if (focusControl.Text.Trim() == "")
			{
				returnValue = false;
				string msg;
				if (isField)
				{
					msg = FieldRequiredMsg(reqFieldOms);
				}
				else
				{
					msg = PartRequiredMsg(reqFieldOms);
				}
				ReqFieldMessage(Text, msg, focusControl, focusTabControl, focusTabPage);
			}
			return returnValue;
		}

		private bool DoReqField_DecimalTest(DevExpress.XtraEditors.BaseEdit focusControl, DevExpress.XtraTab.XtraTabControl focusTabControl, DevExpress.XtraTab.XtraTabPage focusTabPage, string reqFieldOms, bool isField)
		{
			bool returnValue = true;
			// A decimal field counts as missing when its value converts to 0, so an entered zero
			// is rejected as well.
			if (OF.ConvertToDecimal(focusControl.EditValue) == 0m)
			{
				returnValue = false;
				string msg;
				if (isField)
				{
					msg = FieldRequiredMsg(reqFieldOms);
				}
				else
				{
					msg = PartRequiredMsg(reqFieldOms);
				}
				ReqFieldMessage(Text, msg, focusControl, focusTabControl, focusTabPage);
			}
			return returnValue;
		}

		// Base class support for Help 
		private void FormBase_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			OF.ShowHelp(this.HelpTopic);
		}

		// This method will be used (overloaded) when the window appears twice on a multi-screen computer.
		// Override this class and instantiate MyFormPainter(this)
		protected override FormPainter CreateFormBorderPainter()
		{
			return new MyFormPainter(this, UserLookAndFeel.Default.ActiveLookAndFeel);
		}

		// Screen shot feature
		public void PrintScreenShot()
		{
			// We'll take the active form
			Image imageScreenShot = ScreenShot.TakeSnapshot(this.Handle, false);
			if (imageScreenShot != null)
			{
				FormScreenShot frm = new FormScreenShot();
				frm.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
				frm.ImageScreenShot = imageScreenShot;
				frm.Center();
				frm.Show();
			}
		}

		public Screen CurrentScreen
		{
			get { return Screen.FromControl(this); }
		}

		#region IScreenShot Members

		public Screen TargetScreen
		{ 
			get
			{
				// default
				return this.targetScreen ?? Screen.PrimaryScreen;
			}
			set
			{
				targetScreen = value;
			}
		}

		// Custom set
		public void SetTarget(Form mdiParent, Screen targetScreen)
		{
			// A null screen falls back to the primary screen, the same default the TargetScreen
			// getter uses.
			if (targetScreen == null)
			{
				targetScreen = Screen.PrimaryScreen;
			}
			this.MdiParent = mdiParent;
			this.TargetScreen = targetScreen;
		}

		#endregion
	}
}
