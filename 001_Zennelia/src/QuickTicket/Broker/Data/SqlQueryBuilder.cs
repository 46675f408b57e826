/*
 * Collects select columns and WHERE conditions for one table and renders them as a SELECT string
 * in ToString; conditions are joined with AND and inserted exactly as given.
 */
using System;
using System.Collections.Generic;

namespace Zennelia.QuickTicket.Broker.Data
{
	public class SqlQueryBuilder
	{
		List<string> _selectColumns = new List<string> ();
		List<string> _whereConditions = new List<string> ();
		string _table;

		public SqlQueryBuilder (string table)
		{
			if (String.IsNullOrEmpty (table))
				throw new ArgumentException ("Table name cannot be null or empty.", "table");
			_table = table;
		}

		public string Table {
			get { return _table; }
		}

		public void AddColumn (string columnName)
		{
			_selectColumns.Add (columnName);
		}

		public void AddCondition (string condition)
		{
			_whereConditions.Add (condition);
		}

		public override string ToString ()
		{
			// ToString throws until at least one column has been added, while zero conditions
			// simply leave out the WHERE keyword.
			if (_selectColumns.Count == 0)
				throw new ArgumentException ("No columns specified. Use AddColumn to add one or more columns to the query.");
			
			string columns = String.Join (", ", _selectColumns.ToArray ());
			string conditions = String.Join (" AND ", _whereConditions.ToArray ());
			// Example: columns Id and Name, table Tickets and conditions A=1 and B=2 give "SELECT
			// Id, Name FROM Tickets WHERE A=1 AND B=2"; with no conditions the string ends in two
			// spaces.
			return String.Format ("SELECT {0} FROM {1} {2} {3}", columns, _table, (_whereConditions.Count > 0 ? "WHERE" : ""), conditions);
		}
	}
}
