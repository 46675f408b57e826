/*
 * The Informant database, reached through the connection string named "Informant" in the calling
 * program's configuration. Besides running the DAOs' queries, it turns stored codes into display
 * text, tells which optional fields are activated, gives a violation's grace period and penalty,
 * and answers whether a product is licensed. An empty or unknown code gives an empty text or zero.
 */
using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Zennelia.QuickTicket.Broker.Data
{
	public class InformantDatabase
	{
		static readonly InformantDatabase instance = new InformantDatabase ();

		public static InformantDatabase Instance {
			get { return instance; }
		}

		InformantDatabase ()
		{
		}

		/// <summary>
		/// Runs the query with values bound in order to the parameters @p0, @p1 and so on; the
		/// connection closes with the reader.
		/// </summary>
		internal NpgsqlDataReader ExecuteReader (SqlQueryBuilder query, params object[] values)
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings ["Informant"];
			if (settings == null)
				throw new ConfigurationErrorsException ("No connection string named Informant is configured.");
			NpgsqlConnection connection = new NpgsqlConnection (settings.ConnectionString);
			try {
				connection.Open ();
				NpgsqlCommand command = new NpgsqlCommand (query.ToString (), connection);
				for (int i = 0; i < values.Length; i++)
					command.Parameters.AddWithValue ("p" + i, values [i]);
				return command.ExecuteReader (CommandBehavior.CloseConnection);
			} catch {
				connection.Dispose ();
				throw;
			}
		}

		object SelectValue (string table, string column, string condition, params object[] values)
		{
			SqlQueryBuilder query = new SqlQueryBuilder (table);
			query.AddColumn (column);
			query.AddCondition (condition);
			using (NpgsqlDataReader reader = ExecuteReader (query, values))
				return reader.Read () ? reader [0] : DBNull.Value;
		}

		string LookupDescription (string table, string code)
		{
			return SelectValue (table, "description", "code = @p0", code ?? "") as string ?? "";
		}

		public string LookupState (string code)
		{
			return LookupDescription ("state", code);
		}

		public string LookupVehicleColor (string code)
		{
			return LookupDescription ("vehicle_color", code);
		}

		public string LookupVehicleMake (string code)
		{
			return LookupDescription ("vehicle_make", code);
		}

		public string LookupViolation (string code)
		{
			return LookupDescription ("violation", code);
		}

		public bool IsFieldActivated (string module, string table, string field)
		{
			return SelectValue ("activated_field", "1", "module = @p0 AND table_name = @p1 AND field_name = @p2", module, table, field) != DBNull.Value;
		}

		public int GetGracePeriodDays (string violation)
		{
			return DBNullUtils.GetValue<int> (SelectValue ("violation", "grace_period_days", "code = @p0", violation ?? "")) ?? 0;
		}

		public double GetPenaltyAmount (string violation)
		{
			return (double)(DBNullUtils.GetValue<decimal> (SelectValue ("violation", "penalty_amount", "code = @p0", violation ?? "")) ?? 0m);
		}

		public bool IsLicensed (string product)
		{
			return SelectValue ("license", "product", "product = @p0", product) != DBNull.Value;
		}
	}
}
