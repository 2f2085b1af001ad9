/*
 * Gathers helpers used across the application: a list of report field descriptions, language
 * settings, items for selection controls, a window capture, and several SQL helpers. SqlGetSet
 * reads or writes one column of one keyed row by formatting a statement and running it through
 * LibClass.Instance. SqlSession instead holds its own connection, opened at construction and
 * shared by every command and adapter it hands out until Close. SqlStat collects typed field
 * values and turns them into either a parameterised INSERT or UPDATE command or a plain statement
 * string with literal values. WhereBuilder and SqlStat both assemble text with StrBuilder, whose +
 * operator appends to the left operand in place. ScreenShot copies a window's pixels through Win32
 * device contexts and can draw the current cursor on top.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections;
using SoltaZa;

namespace WelveVio
{

	// -----------------------------------------------------------------

	public class CustomRepFields
	{
		/// <summary>
		/// Public and settable, so a caller may swap in another list; AddRow always appends to
		/// whichever list is assigned at the time of the call.
		/// </summary>
		public 		List<RepFieldModel>			List { get; set; }
		

		// ------------------

		public
		CustomRepFields()
		{
			List = new List<RepFieldModel>();
		}

		// ------------------

		public RepFieldModel
		AddRow(string fieldname, string fieldtype, string caption, string formatexcel, int width)
		{
			// Copies the five arguments into a new model and appends it in call order, so list
			// order is the order of AddRow calls.
			RepFieldModel		rf = new RepFieldModel
			{
				bf_fieldname = fieldname,
				bf_fieldtype = fieldtype,
				rf_caption = caption,
				bf_formatexcel = formatexcel,
				rf_width = width
			};

			List.Add(rf);

			// The returned instance is the one already stored in the list, so properties set on it
			// afterwards show up in List as well.
			return rf;
		}

		// -----------------
	}

	// -----------------------------------------------------------------

	public class 
	RepLanguageModel
	{
		/// <summary>
		/// Defaults for a model built without setting anything: language number 1, codes "nl" and
		/// "en", and MultiLanguage false.
		/// </summary>
		public int	LanguageNr { get; set; } = 1;
		public string	LanguageCode { get; set; } = "nl";
		public string	Language2Code { get; set; } = "en";

		public bool     MultiLanguage { get; set; }

		public RepLanguageModel() { }
	}

	// -----------------------------------------------------------------

	public class SBListItem
	{
		public int		Value
		{ get; set; }
		/// <summary>
		/// Value2 stays null unless the four-argument constructor supplies it.
		/// </summary>
		public int?		Value2
		{ get; set; }
		public string	Text
		{ get; set; }
		public string	Text2
		{ get; set; }
		public SBListItem() { }
		/// <summary>
		/// Text2 becomes an empty string rather than null here, so callers can read it without a
		/// null check.
		/// </summary>
		public SBListItem(string text, int value)
		{
			Value = value;
			Value2 = null;
			Text = text;
			Text2 = "";
		}
		public SBListItem(string text, int value, string text2)
		{
			Value = value;
			Value2 = null;
			Text = text;
			Text2 = text2;
		}
		public SBListItem(string text, int value, string text2, int? value2)
		{
			Value = value;
			Value2 = value2;
			Text = text;
			Text2 = text2;
		}
		/// <summary>
		/// Controls that display items through ToString show only Text; Value, Value2 and Text2
		/// travel with the item unseen.
		/// </summary>
		public override string ToString()
		{
			return Text;
		}
	}

	// -----------------------------------------------------------------

	public class SBListItemBool
	{
		public string Text { get; set; }
		public bool Value { get; set; }
		/// <summary>
		/// Unlike SBListItem, this pair does not override ToString.
		/// </summary>
		public SBListItemBool(string text, bool value)
		{
			Text = text;
			Value = value;
		}
	}

	// -----------------------------------------------------------------

	class ScreenShot
	{

		// Get the size of the window.
		[DllImport("user32.dll")]
		static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

		// Gets a device context for a window is can draw on or capture from in total or in part
		[DllImportAttribute("user32.dll")]
		static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr hrgnClip, int flags);


		// Releases the DC
		[DllImport("User32.dll")]
		static extern int ReleaseDC(IntPtr hWnd, IntPtr hDc);

		// Captures the screen
		[DllImport("gdi32.dll")]
		static extern bool BitBlt(IntPtr hdcDest, int nXDest,
		   int nYDest, int nWidth, int nHeight, IntPtr hdcSrc,
		   int nXSrc, int nYSrc, int dwRop);

		// Gets the cursor icon and image
		[DllImport("user32")]
		static extern bool GetIconInfo(IntPtr hIcon, out ICONINFO piconinfo);

		/// <summary>
		/// The four edges are laid out in the Win32 order so GetWindowRect can fill the struct
		/// directly; reordering the fields would break the marshalling.
		/// </summary>
		private struct RECT
		{
			public int left;
			public int top;
			public int right;
			public int bottom;

			/// <summary>
			/// Turns edges into position and size: left 100, right 400, top 50, bottom 250 give a
			/// Rectangle at (100,50) that is 300 wide and 200 high.
			/// </summary>
			public static implicit operator Rectangle(RECT rect)
			{
				return new Rectangle
				(
				   rect.left,
				   rect.top,
				   rect.right - rect.left,
				   rect.bottom - rect.top
				);
			}
		}

		//Specifies the windows draw for total or near total windows drawing (also window borders)
		private const int DCX_WINDOW = 0x00000001;
		//Specifies the device context is taken from the cache
		private const int DCX_CACHE = 0x00000002;
		//Specifies the device context will ignore any underlying windows clipping areas
		private const int DCX_LOCKWINDOWUPDATE = 0x00000400;

		//Specifies a straight copy of the source when doing a BitBlt
		private const int SRCCOPY = 0x00CC0020;
		//Specifies for bitblt to include layered windows in the copy
		private const int CAPTUREBLT = 1073741824;

		private struct ICONINFO
		{
			public bool fIcon;         // Specifies whether this structure defines an icon or a cursor. A value of TRUE specifies 
			public Int32 xHotspot;     // Specifies the x-coordinate of a cursor's hot spot. If this structure defines an icon, the hot 
			public Int32 yHotspot;     // Specifies the y-coordinate of the cursor's hot spot. If this structure defines an icon, the hot 
			public IntPtr hbmMask;     // (HBITMAP) Specifies the icon bitmask bitmap. If this structure defines a black and white icon, 
			public IntPtr hbmColor;     // (HBITMAP) Specifies the icon color bitmap. This member can be optional if this 
		}

		/// <summary>
		/// Takes a snapshot of the screen.
		/// </summary>
		public static Image TakeSnapshot(IntPtr handle, bool getCursor)
		{
			// Get the size of the window
			RECT srcArea = new RECT();
			// Fills srcArea with the window's screen coordinates, borders included, so srcRect.X
			// and Y are needed later to turn the cursor position into bitmap coordinates.
			GetWindowRect(handle, out srcArea);
			Rectangle srcRect = srcArea;

			// Gets the source device context

			IntPtr sourceDC = GetDCEx(handle, IntPtr.Zero, DCX_CACHE | DCX_LOCKWINDOWUPDATE | DCX_WINDOW);

			// sourceDC was taken with DCX_WINDOW, so it covers the same full-window area as the
			// rectangle; it is handed back with ReleaseDC near the end of the using block.
			Graphics imageGrap = Graphics.FromHdc(sourceDC);
			// Creating the bitmap from imageGrap gives it the resolution of the source device
			// context, with the window's width and height.
			Bitmap b = new Bitmap(srcRect.Width, srcRect.Height, imageGrap);

			// Takes the snapshot and copies it onto the specified context.
			using (Graphics destGraphics = Graphics.FromImage(b))
			{
				// While the HDC is held, destGraphics can't be drawn on, so ReleaseHdc must come
				// after BitBlt and before the cursor is drawn.
				IntPtr hDestGrap = destGraphics.GetHdc();
				// Copies from the window origin to the bitmap origin at full size; CAPTUREBLT also
				// takes in layered windows drawn over it.
				BitBlt(hDestGrap, 0, 0, b.Width, b.Height, sourceDC, 0, 0,
				   SRCCOPY | CAPTUREBLT);


				destGraphics.ReleaseHdc(hDestGrap);

				if (getCursor)
				{
					Cursor cur = Cursor.Current;
					if (cur != null)
					{
						ICONINFO iconInfo;
						GetIconInfo(cur.Handle, out iconInfo);
						// Moves the screen cursor position into bitmap coordinates and then back
						// by the hotspot: cursor at (150,120), window at (100,100), hotspot (5,5)
						// gives a draw point of (45,15), so the hotspot lands where the pointer
						// is.
						Point cp = new Point(Cursor.Position.X - srcRect.X, Cursor.Position.Y - srcRect.Y);
						cp.Offset(-iconInfo.xHotspot, -iconInfo.yHotspot);
						cur.Draw(destGraphics, new Rectangle(cp, cur.Size));
					}
				}

				// Returns the window device context from GetDCEx once the copy no longer needs it.
				ReleaseDC(handle, sourceDC);
			}

			// The caller receives the new Bitmap and is responsible for disposing it.
			return b;
		}
	}

	// -----------------------------------------------------------------

	public class 
	SqlGetSet
	{
		/// <summary>
		/// Each getter follows one pattern: format a select, e.g. table T, field F, key Id, value 5
		/// gives "select F from T where Id = 5", run it, and read column 0 of the first row or keep
		/// a default.
		/// </summary>
		public static bool 
		GetBoolSetting(string tableName, string fieldName, string keyFieldName, int keyValue)
		{
			bool		retSetting = false;
			
			string stat = string.Format("select {0} from {1} where {2} = {3}", fieldName, tableName, keyFieldName, keyValue);

			System.Data.SqlClient.SqlCommand sqlCmd = LibClass.Instance.SqlCmd(stat);

			// The command's connection is opened here and closed in finally, so it is closed again
			// even when reading throws.
			sqlCmd.Connection.Open();
			try
			{
				System.Data.SqlClient.SqlDataReader sqlReader = 
					sqlCmd.ExecuteReader();

				// The result of Read is not used; HasRows decides, and when several rows match
				// only the first one is read.
				sqlReader.Read();

				// A stored NULL in the column makes the typed Get call throw instead of falling
				// back to the default.
				if (sqlReader.HasRows)
				{	retSetting = sqlReader.GetBoolean(0);
				}
			}
			finally
			{
				sqlCmd.Connection.Close();
			}

			return retSetting;
		}

		public static decimal
		GetDecimalSetting(string tableName, string fieldName, string keyFieldName, int keyValue)
		{
					decimal		retSetting;

					// Returned when no row matches the key.
					retSetting = 0.0M;
			
					string stat = string.Format
					("select {0} from {1} where {2} = {3}"
					,fieldName, tableName, keyFieldName, keyValue
					);

					System.Data.SqlClient.SqlCommand sqlCmd = 
					LibClass.Instance.SqlCmd(stat);

					sqlCmd.Connection.Open();
					try
					{
					  System.Data.SqlClient.SqlDataReader sqlReader = 
						sqlCmd.ExecuteReader();

					  sqlReader.Read();

					  if (sqlReader.HasRows)
					  {	retSetting = sqlReader.GetDecimal(0);
					  }

					}
					finally
					{
					  sqlCmd.Connection.Close();

				}

				return retSetting;
		}

		public static int
		GetIntSetting(string tableName, string fieldName, string keyFieldName, int keyValue)
		{
			// No matching row gives -1, so it can be told apart from a stored 0.
			int		retSetting = -1;
			
			string stat = string.Format("select {0} from {1} where {2} = {3}", fieldName, tableName, keyFieldName, keyValue);

			System.Data.SqlClient.SqlCommand sqlCmd = LibClass.Instance.SqlCmd(stat);

			sqlCmd.Connection.Open();
			try
			{
				System.Data.SqlClient.SqlDataReader sqlReader = 
					sqlCmd.ExecuteReader();

				sqlReader.Read();

				if (sqlReader.HasRows)
				{	retSetting = sqlReader.GetInt32(0);
				}
			}
			finally
			{
				sqlCmd.Connection.Close();
			}

			return retSetting;
		}

		public static string
		GetStringSetting(string tableName, string fieldName, string keyFieldName, int keyValue)
		{
			// No matching row gives an empty string.
			string		retSetting = "";
			
			string stat = string.Format("select {0} from {1} where {2} = {3}", fieldName, tableName, keyFieldName, keyValue);

			System.Data.SqlClient.SqlCommand sqlCmd = LibClass.Instance.SqlCmd(stat);

			sqlCmd.Connection.Open();
			try
			{
				System.Data.SqlClient.SqlDataReader sqlReader = 
					sqlCmd.ExecuteReader();

				sqlReader.Read();

				if (sqlReader.HasRows)
				{	retSetting = sqlReader.GetString(0);
				}
			}
			finally
			{
				sqlCmd.Connection.Close();
			}

			return retSetting;
		}

		public static bool
		SetSetting(string tableName, string fieldName, string keyFieldName, int keyValue, bool setValue )
		{
			int			boolInt;
		
			// Writes the bool as a number: true becomes 1 and false 0; setValue is echoed back
			// unchanged, as in every SetSetting overload.
			boolInt = 0;
			if (setValue)
		 		{	
				boolInt = 1;
				}
			string stat = string.Format("update {0} set {1} = {2} where {3} = {4}", tableName, fieldName, boolInt, keyFieldName, keyValue );
			LibClass.Instance.SqlExecute(stat);

			return setValue;
		}

		public static int
		SetSetting(string tableName, string fieldName, string keyFieldName, int keyValue, int setValue )
		{
			// The int goes into the statement as its plain decimal text.
			string stat = string.Format("update {0} set {1} = {2} where {3} = {4}", tableName, fieldName, setValue, keyFieldName, keyValue );
			LibClass.Instance.SqlExecute(stat);

			return setValue;
		}

		public static string
		SetSetting(string tableName, string fieldName, string keyFieldName, int keyValue, string setValue )
		{
			// The string passes through OF.SqlString before it is wrapped in single quotes.
			string stat = string.Format("update {0} set {1} = '{2}' where {3} = {4}", tableName, fieldName, OF.SqlString(setValue), keyFieldName, keyValue);
			LibClass.Instance.SqlExecute(stat);

			return setValue;
		}

		public static decimal
		SetSetting(string tableName, string fieldName, string keyFieldName, int keyValue, decimal setValue )
		{
			// Decimal text depends on the current culture, so a comma separator is turned into a
			// point: 12,5 becomes 12.5.
			string stat = string.Format("update {0} set {1} = {2} where {3} = {4}", tableName, fieldName, setValue.ToString().Replace(",","."), keyFieldName, keyValue);
			LibClass.Instance.SqlExecute(stat);

			return setValue;
		}
	}

	// -----------------------------------------------------------------

	public class 
	SqlSession
	{
		/// <summary>
		/// One connection per session, shared by every command and adapter from SqlCmd and SqlAdap
		/// until Close is called.
		/// </summary>
		private		System.Data.SqlClient.SqlConnection 	sqlConnection;

		// ------------------

		private	bool	isVerbose = true;

				/// <summary>
				/// Only decides whether SqlExecute shows its error box; true by default.
				/// </summary>
				public bool	IsVerbose
				{ get {	return isVerbose; }
				  set {	isVerbose = value; }
				}

//-------------

				public
				SqlSession()
				{
				// Opening in the constructor means a bad connection string or unreachable server
				// throws before the session exists.
				sqlConnection = 
					new System.Data.SqlClient.SqlConnection
					(LibClass.Instance.SqlConnectionString)
				;
				sqlConnection.Open();
				}

				public
				SqlSession(string connString)
				{
				sqlConnection = 
				new System.Data.SqlClient.SqlConnection
				(connString)
				;
				sqlConnection.Open();
				}

				public
				void Close()
				{
				// The only place the session closes its connection, so callers have to call it
				// themselves.
				sqlConnection.Close();
				}


				// ------------

				public System.Data.DataTable 
				SqlExecuteDataTable(string stat)
				{
				System.Data.DataTable		dataTable = new System.Data.DataTable();

				System.Data.SqlClient.SqlDataAdapter	sqlAdap = SqlAdap(stat);

				// The connection is already open, so Fill leaves it open; an empty result gives a
				// table with no rows.
				sqlAdap.Fill(dataTable);

				return dataTable;
				}

				// -------------

				public int 
				SqlExecute(string stat)
				{
				// Stays 0 when the statement fails, the same value as a statement that touched no
				// rows.
				int				recordsAffected = 0;

				System.Data.SqlClient.SqlCommand sqlCmd = 
					SqlCmd(stat)
				;

				try
				{
					recordsAffected = sqlCmd.ExecuteNonQuery();
				}
				catch (System.Data.SqlClient.SqlException sqlEx)
				{
					string			msg;

					// Known error numbers get fixed Dutch texts (blocked by related data, server
					// not running, no connection, missing rights); any other error shows the
					// server's own message.
					if (sqlEx.Number == 547)
						{	msg =
							 "De actie kon niet worden uitgevoerd vanwege de" +
							 " samenhang met andere gegevens."
							;
						}
					else
					if (sqlEx.Number == -100)
						{	msg =  "De databaseserver is niet actief. " +
							   "Sluit deze applicatie, " +
							   "start de databaseserver en " +
						         "start deze applicatie opnieuw op."
							;
						}
					else
					if (sqlEx.Number == -101)
						{	msg = "Er is geen connectie met de database. " +
							   "Start de applicatie opnieuw op."
							;
						}
					else
					if (sqlEx.Number == -121)
						{	msg = "De bewerking kan niet worden uitgevoerd" +
							   " omdat u niet de benodigde rechten heeft."
							;
						}
					else
						{	msg = sqlEx.Message;
						}

					// With IsVerbose false the error is shown nowhere and only the 0 count is
					// left.
					if (IsVerbose) { OF.InfoBox("Databasemelding",msg); }
				}

				return recordsAffected;
				}

				public System.Data.SqlClient.SqlCommand
				SqlCmd(string cmdText)
				{
				System.Data.SqlClient.SqlCommand tSqlCmd = 
					new System.Data.SqlClient.SqlCommand
					(cmdText, sqlConnection)
				;
				// Commands from this session may run up to 600 seconds; SqlAdap sets no timeout of
				// its own.
				tSqlCmd.CommandTimeout = 600;

				return tSqlCmd;
				}

				public System.Data.SqlClient.SqlDataAdapter
				SqlAdap(string cmdText)
				{
				// The adapter's select command uses the session's already open connection.
				System.Data.SqlClient.SqlDataAdapter tSqlAdap = 
					new System.Data.SqlClient.SqlDataAdapter
					(cmdText, sqlConnection)
				;

				return tSqlAdap;
				}


				// ------------------
	}

	// -----------------------------------------------------------------

	public class 
	SqlStat
	{
		private class 
		SQLStatField
		{
			private string		name;
			public string		Name
			{ get { return name; }
			  set { name = value;} 
			}
			private object		val;
			public object		Val
			{ get { return val; }
			  set { val = value;} 
			}
			private System.Type	valType;
			public System.Type	ValType
			{ get { return valType; }
			  set { valType = value; }
			}
			private int		size;
			public int		Size
			{ get { return size; }
			  set { size = value; }
			}
			private byte		precision;
			public byte		Precision
			{ get { return precision; }
			  set { precision = value; }
			}
			private byte		scale;
			public byte		Scale
			{ get { return scale; }
			  set { scale = value; }
			}
			/// <summary>
			/// Maps the five supported value types to SqlDbType for parameters; any other type
			/// shows a message and falls back to DateTime.
			/// </summary>
			public System.Data.SqlDbType 	SqlDbType
			{ get
			  {
				System.Data.SqlDbType	result;

				if (ValType == System.Type.GetType("System.String"))
					{	result = System.Data.SqlDbType.VarChar;
					}
				else if
					(ValType == System.Type.GetType("System.Int32"))
					{	result = System.Data.SqlDbType.Int;
					}
				else if
					(ValType == System.Type.GetType("System.DateTime"))
					{	result = System.Data.SqlDbType.DateTime;
					}
				else if
					(ValType == System.Type.GetType("System.Boolean"))
					{	result = System.Data.SqlDbType.Bit;
					}
				else if
					(ValType == System.Type.GetType("System.Decimal"))
					{	result = System.Data.SqlDbType.Decimal;
					}
				else
					{	OF.InfoBox
						(
						 "WelveVio",
						 string.Format
						 (
						  "Unhandled datatype for field '{0}'"
						  ,Name
						 )
						);
						result = System.Data.SqlDbType.DateTime;
					}

				return result;
			  }
			}
		}

		// -----------------------------------------------------------------

		private		System.Collections.ArrayList		statFields
						= new System.Collections.ArrayList();
		/// <summary>
		/// Starts empty so GetCommand and GetStat can tell a missing table name; keyField and
		/// keyValue are only used by the UPDATE form.
		/// </summary>
		private		string		tableName = "";
		private		string		keyField;
		private		int		keyValue;
		/// <summary>
		/// Fixed at construction: true builds INSERT, false builds UPDATE.
		/// </summary>
		private		bool		doInsert;
		public		int		FieldCount
		{	get
			{	return statFields.Count; }
		}

			/// <summary>
			/// The shorter constructors rely on the write-only TableName, KeyField and KeyValue
			/// setters being called before an UPDATE is built.
			/// </summary>
			public
			SqlStat(bool isInsert, string tableName, string keyField, int keyValue)
			{
			doInsert = isInsert;
			this.TableName = tableName;
			this.KeyField = keyField;
			this.KeyValue = keyValue;
			}

			public
			SqlStat(bool isInsert, string tableName)
			{
			doInsert = isInsert;
			this.TableName = tableName;
			}

			public
			SqlStat(bool isInsert)
			{
			doInsert = isInsert;
			}



			public string TableName
			{	set	{	tableName = value; }
			}

			public string KeyField
			{	set	{	keyField = value; }
			}

			public int KeyValue
			{	set	{	keyValue = value; }
			}

			// -------------

			public void AddStringField(string fieldName, object fieldVal, int size)
			{
			SQLStatField 		statField = new SQLStatField();

			statField.Name = fieldName;
			statField.Val = fieldVal;
			statField.ValType = System.Type.GetType("System.String");
			// The given size becomes the parameter size, e.g. the column length for VarChar.
			statField.Size = size;
			statField.Precision = 0;
			statField.Scale = 0;

			statFields.Add(statField);
			}

			// --------------

			public void AddIntField(string fieldName, object fieldVal)
			{
			SQLStatField 		statField = new SQLStatField();

			statField.Name = fieldName;
			statField.Val = fieldVal;
			statField.ValType = System.Type.GetType("System.Int32");
			// Int, DateTime and Boolean fields get fixed sizes of 4, 4 and 1; only decimal fields
			// carry precision and scale.
			statField.Size = 4;
			statField.Precision = 0;
			statField.Scale = 0;

			statFields.Add(statField);
			}

			// --------------

			public void AddDateTimeField(string fieldName, object fieldVal)
			{
			SQLStatField 		statField = new SQLStatField();

			statField.Name = fieldName;
			statField.Val = fieldVal;
			statField.ValType = System.Type.GetType("System.DateTime");
			statField.Size = 4;
			statField.Precision = 0;
			statField.Scale = 0;

			statFields.Add(statField);
			}

			// --------------

			public	void AddBooleanField(string fieldName, object fieldVal)
			{
			SQLStatField 		statField = new SQLStatField();

			statField.Name = fieldName;
			statField.Val = fieldVal;
			statField.ValType = System.Type.GetType("System.Boolean");
			statField.Size = 1;
			statField.Precision = 0;
			statField.Scale = 0;

			statFields.Add(statField);
			}

			// --------------

			public void AddDecimalField
			(string fieldName, object fieldVal, int size, byte precision, byte scale)
			{
			SQLStatField 		statField = new SQLStatField();

			statField.Name = fieldName;
			statField.Val = fieldVal;
			statField.ValType = System.Type.GetType("System.Decimal");
			statField.Size = size;
			statField.Precision = precision;
			statField.Scale = scale;

			statFields.Add(statField);
			}

	      public void AddField(string fieldName, object fieldVal, System.Type fieldType, int size, byte precision, byte scale)
            {
                // Accepts any type, but GetCommand maps it through SqlDbType, so types outside the
                // five supported ones take the DateTime fallback.
                SQLStatField statField = new SQLStatField
                {
				Name = fieldName
				, Val = fieldVal
				, ValType = fieldType
				, Size = size
				, Precision = precision
				, Scale = scale
				};

                statFields.Add(statField);
            }

			// -------------

			public System.Data.SqlClient.SqlCommand
			GetCommand()
			{
			// Reused inside the loops to hold the current parameter name.
			string			sqlCommand = "";
			bool				goOn = true;

			// With no fields or no table name a message is shown and the returned command has no
			// text and no parameters.
			if (statFields.Count == 0)
				{	goOn = false;
					OF.InfoBox
					(
					  "SunBase debug info",
					  "SQLStat:SqlCommand statFields.Count == 0"
					);
				}
			else if (tableName.Length == 0)
				{	goOn = false;

					OF.InfoBox
					(
					  "SunBase debug info",
					  "SQLStat:SqlCommand tableName.Length == 0"
					);
				}

			// The command gets no connection here; the caller has to attach one before running it.
			System.Data.SqlClient.SqlCommand sqlCmd = 
				new System.Data.SqlClient.SqlCommand()
			;

			if (goOn)
				{
				if (doInsert)
					{
					// Field names and parameters are written in the same order: fields Name and
					// Age on Person give "INSERT INTO Person ( Name, Age ) VALUES ( @Name, @Age)".
					StrBuilder	stat = new StrBuilder("INSERT INTO ");

					stat += tableName;
					stat += " ( ";

					bool	first = true;

					foreach (SQLStatField statField in statFields)
						{	if (!first)
							{ stat += ", "; }
							else
							{ first = false; }

							stat += statField.Name;
						}

					stat += " ) VALUES ( ";

					first = true;

					foreach (SQLStatField statField in statFields)
						{
						// The parameter name is "@" plus the field name, so adding the same field
						// twice yields two parameters with the same name.
						sqlCommand = "@" + statField.Name;

						if (!first)
							{ stat += ", "; }
						else
							{ first = false; }

						stat += sqlCommand;

						System.Data.SqlDbType	sqlDbType = statField.SqlDbType;

						System.Data.SqlClient.SqlParameter	sqlPar =
						new System.Data.SqlClient.SqlParameter
						(
						 sqlCommand,
						 sqlDbType,
						 statField.Size
						)
						;

						// Precision and scale are set only for decimal fields; other types keep
						// the parameter defaults.
						if (statField.ValType
							== System.Type.GetType("System.Decimal")
						   )
							{sqlPar.Precision = statField.Precision;
							 sqlPar.Scale = statField.Scale;
							}

						// The value is passed as given and converted by the provider when the
						// command runs.
						sqlPar.Value = statField.Val;

						sqlCmd.Parameters.Add(sqlPar);
						}

					stat += ")";

					sqlCmd.CommandText = stat.ToString();
					}
				else
					{
					// Builds e.g. "UPDATE Person SET Name = @Name, Age = @Age WHERE Id = 7"; every
					// row with that key value is updated.
					StrBuilder	stat = new StrBuilder("UPDATE ");

					stat += tableName;
					stat += " SET ";

					bool	first = true;

					foreach (SQLStatField statField in statFields)
						{	if (!first)
							{ stat += ", "; }
							else
							{ first = false; }

							stat += statField.Name;
							stat += " = ";

							sqlCommand = "@" + statField.Name;
							stat += sqlCommand;

							System.Data.SqlDbType	sqlDbType = statField.SqlDbType;

							System.Data.SqlClient.SqlParameter	sqlPar =
							new System.Data.SqlClient.SqlParameter
							(
							 sqlCommand,
							 sqlDbType,
							 statField.Size
							)
							;

						if (statField.ValType
							== System.Type.GetType("System.Decimal")
						   )
							{sqlPar.Precision = statField.Precision;
							 sqlPar.Scale = statField.Scale;
							}

							sqlPar.Value = statField.Val;

							sqlCmd.Parameters.Add(sqlPar);
						}

						// Only the key value is written into the text; all column values go
						// through parameters.
						stat += " WHERE " + keyField + " = " + keyValue.ToString();

						sqlCmd.CommandText = stat.ToString();
					}
				}


			return sqlCmd;
			}


			// -------------

			public string
			GetStat()
			{
			// Builds the same INSERT and UPDATE shapes as GetCommand but with literal values;
			// returns an empty string when the checks fail.
			string			sqlStat = "";
			bool				goOn = true;

			if (statFields.Count == 0)
				{	goOn = false;
					OF.InfoBox
					(
					  "SunBase debug info",
					  "SQLStat:SqlCommand statFields.Count == 0"
					);
				}
			else if (tableName.Length == 0)
				{	goOn = false;

					OF.InfoBox
					(
					  "SunBase debug info",
					  "SQLStat:SqlCommand tableName.Length == 0"
					);
				}

			if (goOn)
				{
				if (doInsert)
					{
					StrBuilder	stat = new StrBuilder("INSERT INTO ");

					stat += tableName;
					stat += " ( ";

					bool	first = true;

					foreach (SQLStatField statField in statFields)
						{	if (!first)
							{ stat += ", "; }
							else
							{ first = false; }

							stat += statField.Name;
						}

					stat += " ) VALUES ( ";

					first = true;

					foreach (SQLStatField statField in statFields)
						{
						if (!first)
							{ stat += ", "; }
						else
							{ first = false; }

						if (statField.ValType == System.Type.GetType("System.String"))
							{
							// Quotes are doubled inside the literal: O'Brien becomes 'O''Brien',
							// and a null value becomes ''.
							stat += ("'" + statField.Val?.ToString()?.Replace("'", "''") + "'");
							}
						else if
							(statField.ValType == System.Type.GetType("System.Int32")
							| statField.ValType == System.Type.GetType("System.TinyInt")
							)
							{
							stat += statField.Val.ToString(); 
							}
						else if (statField.ValType == System.Type.GetType("System.DateTime"))
							{
							// Writes the value as 'yyyyMMdd HH:mm:ss'; the cast needs Val to hold
							// a DateTime.
							stat += ("'" + ((DateTime)statField.Val).ToString("yyyyMMdd HH:mm:ss") + "'");
							}
						else if (statField.ValType == System.Type.GetType("System.Boolean"))
							{
							// Booleans are written as whatever OF.BoolToBit returns for them.
							stat += OF.BoolToBit((Boolean)statField.Val).ToString();
							}
						else if (statField.ValType == System.Type.GetType("System.Decimal"))
							{
							// Same culture step as SetSetting: a comma separator becomes a point.
							stat += statField.Val.ToString().Replace(",", ".");
							}
						else
							{ 
							stat += statField.Val.ToString();
							}
						}
					stat += ")";

					sqlStat = stat.ToString();
					}
				else
					{
					StrBuilder	stat = new StrBuilder("UPDATE ");

					stat += tableName;
					stat += " SET ";

					bool	first = true;

					foreach (SQLStatField statField in statFields)
						{	if (!first)
							{ stat += ", "; }
							else
							{ first = false; }

							stat += statField.Name + " = ";

						if (statField.ValType == System.Type.GetType("System.String"))
							{
							stat += ("'" + statField.Val?.ToString()?.Replace("'", "''") + "'");
							}
						else if
							(statField.ValType == System.Type.GetType("System.Int32")
							| statField.ValType == System.Type.GetType("System.TinyInt")
							)
							{
							// In the UPDATE form, int, DateTime and decimal values whose text is
							// empty are written as NULL, e.g. Val "" gives "Age = NULL"; the
							// INSERT form writes the text as it is.
							if (statField.Val.ToString() != "")
								{ stat += statField.Val.ToString(); }
							else
								{ stat += "NULL"; }
							}
						else if (statField.ValType == System.Type.GetType("System.DateTime"))
							{
							if (statField.Val.ToString() != "")
								{ stat += ("'" + ((DateTime)statField.Val).ToString("yyyyMMdd HH:mm:ss") + "'"); }
							else
								{ stat += "NULL"; }
							}
						else if (statField.ValType == System.Type.GetType("System.Boolean"))
							{
							stat += OF.BoolToBit((Boolean)statField.Val).ToString();
							}
						else if (statField.ValType == System.Type.GetType("System.Decimal"))
							{
							if (statField.Val.ToString() != "")
								{ stat += statField.Val.ToString().Replace(",", "."); }
							else
								{ stat += "NULL"; }
							}
						else
							{ 
							stat += statField.Val.ToString();
							}
						}

						// The key is appended as plain text, exactly as in GetCommand.
						stat += " WHERE " + keyField + " = " + keyValue.ToString();

						sqlStat = stat.ToString();
					}
				}

			return sqlStat;
			}


	}

	// -----------------------------------------------------------------

	public class 
	WhereBuilder
	{
		/// <summary>
		/// sbWhere holds the joined clauses; clauseCount counts the calls to NewAnd and NewOr.
		/// </summary>
		StrBuilder 		sbWhere = new StrBuilder();
		string		dummyClause;

		public	WhereBuilder(string dummyClause)
		{
			this.dummyClause = dummyClause;
		}

		public void NewAnd(string clause)
		{
			// A connector is added only once there is text, so the first clause never gets a
			// leading AND.
			if(sbWhere.ToString() != "")
			{	sbWhere += " AND ";	}
		
			sbWhere += clause;
			clauseCount++;
		}

		public void NewAnd(string clause, bool embraceIt)
		{
			if(sbWhere.ToString() != "")
			{	sbWhere += " AND ";	}
		
			// Wrapping keeps an inner OR grouped: "a = 1 OR b = 2" becomes "(a = 1 OR b = 2)"
			// before being joined with AND.
			if(embraceIt)
				{	sbWhere += "(" + clause + ")";
				}
			else
				{	sbWhere += clause;
				}

			clauseCount++;
		}


		public void NewOr(string clause)
		{
			// OR is joined without parentheses: NewAnd("a=1"), NewAnd("b=2"), NewOr("c=3") gives
			// "a=1 AND b=2 OR c=3", which SQL reads as (a=1 AND b=2) OR c=3.
			if(sbWhere.ToString() != "")
			{	sbWhere += " OR ";	}
		
			sbWhere += clause;
			clauseCount++;
		}

		/// <summary>
		/// Counts every call, even one whose clause is empty and adds no text.
		/// </summary>
		private		int				clauseCount;
		public		int				ClauseCount
		{	get
			{	return clauseCount; }
		}

		public override	string			ToString()
		{	string		wClause = sbWhere.ToString();

			// dummyClause takes over only when no clause text was added and dummyClause itself is
			// not empty, e.g. "1=1" keeps a following statement valid.
			if ((wClause == "") & (dummyClause != "")) wClause = dummyClause;

			return wClause;
		}
	}

	// -----------------------------------------------------------------

	public class 
	StrBuilder
	{
		/// <summary>
		/// The wrapped builder is mutated by both + operators, so one StrBuilder instance collects
		/// all appended text.
		/// </summary>
		private			System.Text.StringBuilder		objStringBuilder;

		public 
		StrBuilder()
		{
			objStringBuilder =new System.Text.StringBuilder();
		}

		public
		StrBuilder(string strValue)
		{
			objStringBuilder = 
				new System.Text.StringBuilder(strValue)
			;
		}

		public static	StrBuilder operator +
				(
				StrBuilder objCStringLeft, StrBuilder objCStringRight
				)
		{
			// Appends to the left operand and returns that same instance: a + b changes a, so "x =
			// a + b" leaves x and a as one object, and "stat += text" appends in place.
			objCStringLeft.objStringBuilder.Append(objCStringRight.ToString());
			return objCStringLeft;
		}

		public static	StrBuilder operator +(StrBuilder objCStringLeft, string strValue)
		{
			objCStringLeft.objStringBuilder.Append(strValue);
			return objCStringLeft;
		}

		public override string ToString()
		{
			return objStringBuilder.ToString();
		}
	}
}
