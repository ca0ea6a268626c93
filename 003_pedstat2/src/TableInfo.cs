namespace pedstat2
{
	using System;
	using System.Data.Odbc;
	using System.Data;
	using System.Collections;

	/// <summary>
	/// Summary description for TableInfo.
	/// </summary>
	public class TableInfo
	{
		/// <summary>
		/// Statistics for one column: its distinct values when there are at most 10, plus min and
		/// max.
		/// </summary>
		string table,column,column_display;
		string min,max;
		ArrayList cardinals;
		bool cardinal;

		public TableInfo()
		{
			// min and max stay "0" until analyze runs.
			min = "0";
			max = "0";
			cardinal = false; 
		}
		public void setTable(string table)
		{
			this.table = table;
		}
		public void setColumn(string column)
		{
			this.column = column;
		}
		public void setDisplay(string display)
		{
			this.column_display = display;
		}
		public string getTable()
		{
			return table;
		}
		public string getColumn()
		{
			return column;
		}
		public bool IsCardinal()
		{
			return cardinal;
		}
		public ArrayList getCardinality()
		{
			return cardinals;
		}
		public string getMin()
		{
			return min;
		}
		public string getMax()
		{
			return max;
		}
		public string getDisplay()
		{
			return column_display;
		}
		public void analyze() // this method will query the database and figure out if 
		{					  // a certain column is catergorical or non-categorical.
							  // If the distinct number of entries exceeds 10 then we consider it as 
			// non categorical and calculate the the max and min. 

			DataSet my_Set = new DataSet();
			OdbcDataAdapter sdAdapter = new OdbcDataAdapter("select " + column + " from " + table,"DSN=testdsn;");
			sdAdapter.Fill(my_Set);
			int count;
			cardinals = new ArrayList();
			cardinal = true;
			// Fill names its first table Table, and the lookup by "table" still finds it because
			// the match ignores case when only one table fits.
			for(count = 0; count < my_Set.Tables["table"].Rows.Count; count++)
			{
				// DBNull becomes an empty string. Values are compared as trimmed text.
				string value = my_Set.Tables["table"].Rows[count][0].ToString().Trim();
				bool found = false;
				for(int count1 = 0; count1 < cardinals.Count; count1 ++)
				{
					string listed = (string)cardinals[count1];
					if(listed.Equals(value))
					{
						found = true;  
						break;
					}
				}
				if(! found)
					cardinals.Add(value);
				// The scan stops at the 11th distinct value. cardinals then holds 11 entries and
				// cardinal is false, while 10 or fewer leaves cardinal true.
				if(cardinals.Count > 10)
				{
					cardinal = false;
					break;
				}	
			}

			sdAdapter = new OdbcDataAdapter("select max(" + column + ") from " + table,"DSN=testdsn;");
			my_Set = new DataSet();
			sdAdapter.Fill(my_Set);
			// max and min are fetched for every column, categorical or not, and kept as text.
			max = my_Set.Tables[0].Rows[0][0].ToString();
			
			sdAdapter = new OdbcDataAdapter("select min(" + column + ") from " + table,"DSN=testdsn;");
			my_Set = new DataSet();
			sdAdapter.Fill(my_Set);
			min = my_Set.Tables[0].Rows[0][0].ToString();


		}
	}
}
