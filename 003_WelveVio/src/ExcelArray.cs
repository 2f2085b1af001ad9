/*
 * Turns selected DataTable columns into a two-dimensional object array, one row per DataRow and
 * one column per added field in the order of the AddField calls. DateTime and decimal values are
 * formatted with each field's display format.
 */
using System.Data;
using System.Collections;
using System;
using System.Windows.Forms;

namespace WelveVio
{
	/// <summary>
	/// Summary description for ExcelArray.
	/// </summary>
	public class ExcelArray
	{
		private DataTable dataTable;
		private ArrayList fieldList = new ArrayList();

		public ExcelArray()
		{
		}
		
		/// <summary>
		/// Must be set before GetObjectArray, which reads it unconditionally.
		/// </summary>
		public DataTable DataTable
		{
			set { this.dataTable = value; }
		}
		
		public void AddField(string fieldName) 
		{
			ExcelArrayField arrayField = new ExcelArrayField();
			arrayField.Name = fieldName;
			arrayField.DisplayFormat = "";
			fieldList.Add(arrayField);
		}

		/// <summary>
		/// displayFormat is a .NET format string used with DateTime or decimal ToString.
		/// </summary>
		public void AddField(string fieldName, string displayFormat) 
		{
			ExcelArrayField arrayField = new ExcelArrayField();
			arrayField.Name = fieldName;
			arrayField.DisplayFormat = displayFormat;
			fieldList.Add(arrayField);
		}

		public object[,] GetObjectArray()
		{
			// True means there are both fields and rows to copy; with none, an array with a zero
			// dimension comes back empty.
			bool itemCountFailed = true;
			if ((fieldList.Count == 0) || (dataTable.Rows.Count == 0))
			{
				itemCountFailed = false;
			}
			object[,] objArray = new object[dataTable.Rows.Count, fieldList.Count]; 
			if (itemCountFailed)
			{
				for (int rowCount = 0; rowCount < dataTable.Rows.Count; rowCount ++ )
				{
    			DataRow row = dataTable.Rows[rowCount];
    			for (int fieldCount = 0; fieldCount < fieldList.Count; fieldCount ++ )
    			{
    				string fieldName = ((ExcelArrayField)fieldList[fieldCount]).Name;
    				string displayFormat = ((ExcelArrayField)fieldList[fieldCount]).DisplayFormat;
    				// A null cell is DBNull, so it takes the final branch and becomes DBNull's
    				// ToString text, an empty string.
    				Type colType = row[fieldName].GetType();
    				if (colType == Type.GetType("System.DateTime")) 
    				{
    					if (displayFormat == "")
    					{
    						// Dates without a format default to day/month/year, e.g. "07/03/2024".
    						objArray[rowCount, fieldCount] = ((DateTime) row[fieldName]).ToString("dd/MM/yyyy");
    					}
    					else
    					{
    						objArray[rowCount, fieldCount] = ((DateTime) row[fieldName]).ToString(displayFormat);
    					}
    				}
    				else if (colType == Type.GetType("System.Decimal"))
    				{
    					if (displayFormat == "")
    					{
    						// Unformatted decimals stay numeric rather than becoming text.
    						objArray[rowCount, fieldCount] = row[fieldName];
    					}
    					else
    					{
    						objArray[rowCount, fieldCount] = ((decimal) row[fieldName]).ToString(displayFormat);
    					}
    				}
    				else
    				{
    					objArray[rowCount, fieldCount] = row[fieldName].ToString();
    				}
    			}
    		}
			}
			return objArray;
		}
	
	  /// <summary>
	  /// Holds one requested column: its name, looked up per row, and its format, where "" means
	  /// the default.
	  /// </summary>
	  private class ExcelArrayField
	  {
  		private string name;
  		private Type   valType;
  		private string displayFormat;
  		
  		public string Name
  		{
  			get {return name;}
  			set {this.name = value;}
  		}
  			
  		public Type ValType
  		{
  			get {return valType;}
  			set {this.valType = value;}
  		}
  			
  		public string DisplayFormat
  		{
  			get {return displayFormat;}
  			set {this.displayFormat = value;}
  		}
	  }
	}
	
}
