// Stand-in for the GeneXus .NET runtime's data access, which no registry serves.
// The cursors' own SQL runs on MariaDB through MySqlConnector: the 'Default' session runs in
// sql_mode='MSSQL' (it takes [name] quoting) and only T-SQL's CONVERT(type, value[, style]) is
// rewritten to value. Parameters go by the @names of the cursor definitions.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using GeneXus.Application;
using MySqlConnector;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		SmartCacheProvider SmartCacheProvider { get; }
	}

	/* No query cache here, so an updated table has nothing to invalidate. */
	public class SmartCacheProvider
	{
		public void SetUpdated( string table ) { }
	}

	public class GxDataStore : IGxDataStore
	{
		readonly string name;
		readonly string connectionString;
		MySqlConnection connection;

		public GxDataStore( string name, string connectionString )
		{
			this.name = name;
			this.connectionString = connectionString;
		}

		public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();
		public MySqlTransaction Transaction { get; private set; }

		public MySqlConnection Connection
		{
			get
			{
				if ( connection == null )
				{
					connection = new MySqlConnection(connectionString);
					connection.Open();
					if ( name == "Default" )
						using ( var cmd = new MySqlCommand("SET SESSION sql_mode='MSSQL'", connection) ) cmd.ExecuteNonQuery();
				}
				if ( Transaction == null ) Transaction = connection.BeginTransaction();
				return connection;
			}
		}

		public void Commit( )
		{
			Transaction?.Commit();
			Transaction = null;
		}

		public void Rollback( )
		{
			Transaction?.Rollback();
			Transaction = null;
		}

		public void Close( )
		{
			Rollback();
			connection?.Dispose();
			connection = null;
		}
	}
}

namespace GeneXus.Data.NTier
{
	[Flags]
	public enum GxErrorMask { GX_NOMASK = 0, GX_MASKLOOPLOCK = 1 }

	public enum GxCacheFrequency { OFF }

	public interface IFieldGetter
	{
		string getVarchar( int id );
		bool wasNull( int id );
		long getLong( int id );
		int getInt( int id );
		short getShort( int id );
	}

	public interface IFieldSetter
	{
		void SetParameter( int id, object value );
		void SetParameterDatetime( int id, DateTime value, bool precision );
		void setNull( int id, SqlDbType type );
		void RegisterOutParameter( int id, DbType type );
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter rslt, object[] buf );
		void setParameters( int cursor, IFieldSetter stmt, object[] parms );
		string getDataStoreName( );
	}

	public abstract class DataStoreHelperBase
	{
		public virtual string getDataStoreName( ) { return "Default"; }
	}

	public class CursorDef
	{
		public readonly string Name;
		public readonly string Stmt;
		public readonly object[] Parms;

		/// <summary>
		/// This stub keeps only the name, the statement and the parameters. Fetch size, cache
		/// frequency, hold and the error mask change nothing here, while the GeneXus runtime
		/// applies them when it runs the cursor.
		/// </summary>
		public CursorDef( string name, string stmt, bool current, GxErrorMask errMask, bool hasUpdate, IDataStoreHelper parent,
		                  object[] parms, int fetchSize, GxCacheFrequency cacheFrequency, bool hold, bool blockFetch )
			: this(name, stmt, errMask, parms) { }

		public CursorDef( string name, string stmt, GxErrorMask errMask, object[] parms, int fetchSize )
			: this(name, stmt, errMask, parms) { }

		public CursorDef( string name, string stmt, GxErrorMask errMask, object[] parms )
		{
			Name = name;
			Stmt = stmt;
			Parms = parms ?? new object[0];
		}

		public string ParmName( int id ) { return (string)((object[])Parms[id - 1])[0]; }
	}

	class RowGetter : IFieldGetter
	{
		readonly object[] row;
		public RowGetter( object[] row ) { this.row = row; }
		object Value( int id ) { return row[id - 1]; }
		public bool wasNull( int id ) { return Value(id) == null || Value(id) is DBNull; }
		public string getVarchar( int id ) { return wasNull(id) ? "" : Convert.ToString(Value(id)); }
		public long getLong( int id ) { return wasNull(id) ? 0 : Convert.ToInt64(Value(id)); }
		public int getInt( int id ) { return wasNull(id) ? 0 : Convert.ToInt32(Value(id)); }
		public short getShort( int id ) { return wasNull(id) ? (short)0 : Convert.ToInt16(Value(id)); }
	}

	class CommandSetter : IFieldSetter
	{
		readonly MySqlCommand cmd;
		readonly CursorDef def;
		public CommandSetter( MySqlCommand cmd, CursorDef def ) { this.cmd = cmd; this.def = def; }

		MySqlParameter Parm( int id )
		{
			string name = def.ParmName(id);
			return cmd.Parameters.Contains(name) ? cmd.Parameters[name] : cmd.Parameters.Add(new MySqlParameter { ParameterName = name });
		}

		public void SetParameter( int id, object value ) { Parm(id).Value = value; }
		public void SetParameterDatetime( int id, DateTime value, bool precision ) { Parm(id).Value = value; }
		public void setNull( int id, SqlDbType type ) { Parm(id).Value = DBNull.Value; }
		public void RegisterOutParameter( int id, DbType type )
		{
			MySqlParameter p = Parm(id);
			p.DbType = type;
			p.Direction = ParameterDirection.Output;
		}
	}

	public interface ICursor { }

	public abstract class Cursor : ICursor
	{
		static readonly Regex tsqlConvert = new Regex(@"convert\(\s*\w+\s*,\s*('[^']*'|[^,()]+?)\s*(,\s*\d+\s*)?\)", RegexOptions.IgnoreCase);
		protected readonly CursorDef def;
		public int Status;

		protected Cursor( CursorDef def ) { this.def = def; }

		protected MySqlCommand Command( GxDataStore ds, IDataStoreHelper helper, int cursor, object[] parms )
		{
			MySqlConnection connection = ds.Connection;
			var cmd = new MySqlCommand(tsqlConvert.Replace(def.Stmt, "$1"), connection, ds.Transaction);
			helper.setParameters(cursor, new CommandSetter(cmd, def), parms ?? new object[0]);
			return cmd;
		}

		public abstract void Execute( GxDataStore ds, IDataStoreHelper helper, int cursor, object[] parms, object[] buffers );
		public virtual void ReadNext( IDataStoreHelper helper, int cursor, object[] buffers ) { Status = 101; }
		public virtual void Close( ) { }
	}

	public class ForEachCursor : Cursor
	{
		readonly Queue<object[]> rows = new Queue<object[]>();
		public ForEachCursor( CursorDef def ) : base(def) { }

		public override void Execute( GxDataStore ds, IDataStoreHelper helper, int cursor, object[] parms, object[] buffers )
		{
			rows.Clear();
			using ( MySqlCommand cmd = Command(ds, helper, cursor, parms) )
			using ( MySqlDataReader reader = cmd.ExecuteReader() )
			{
				while ( reader.Read() )
				{
					var row = new object[reader.FieldCount];
					reader.GetValues(row);
					rows.Enqueue(row);
				}
			}
			ReadNext(helper, cursor, buffers);
		}

		public override void ReadNext( IDataStoreHelper helper, int cursor, object[] buffers )
		{
			Status = rows.Count == 0 ? 101 : 0;
			if ( Status == 0 ) helper.getResults(cursor, new RowGetter(rows.Dequeue()), buffers);
		}

		public override void Close( ) { rows.Clear(); }
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor( CursorDef def ) : base(def) { }

		public override void Execute( GxDataStore ds, IDataStoreHelper helper, int cursor, object[] parms, object[] buffers )
		{
			try
			{
				using ( MySqlCommand cmd = Command(ds, helper, cursor, parms) ) cmd.ExecuteNonQuery();
				Status = 0;
			}
			catch ( MySqlException e ) when ( e.ErrorCode == MySqlErrorCode.DuplicateKeyEntry )
			{
				Status = 1;
			}
		}
	}

	/* Runs a stored procedure; its output parameters are read back through getResults. */
	public class CallCursor : Cursor
	{
		public CallCursor( CursorDef def ) : base(def) { }

		public override void Execute( GxDataStore ds, IDataStoreHelper helper, int cursor, object[] parms, object[] buffers )
		{
			using ( MySqlCommand cmd = Command(ds, helper, cursor, parms) )
			{
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.ExecuteNonQuery();
				var values = new object[def.Parms.Length];
				for ( int i = 1 ; i <= values.Length ; i++ )
					if ( cmd.Parameters.Contains(def.ParmName(i)) ) values[i - 1] = cmd.Parameters[def.ParmName(i)].Value;
				helper.getResults(cursor, new RowGetter(values), buffers);
			}
			Status = 0;
		}
	}

	public interface IDataStoreProvider
	{
		void execute( int cursor, object[] parms = null );
		void readNext( int cursor );
		int getStatus( int cursor );
		void close( int cursor );
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly ICursor[] cursors;
		readonly object[][] buffers;

		public DataStoreProvider( IGxContext context, IDataStoreHelper helper, object[][] buffers )
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
		}

		Cursor Get( int cursor ) { return (Cursor)cursors[cursor]; }

		public void execute( int cursor, object[] parms = null )
		{
			var ds = (GxDataStore)context.GetDataStore(helper.getDataStoreName());
			Get(cursor).Execute(ds, helper, cursor, parms, buffers[cursor]);
		}

		public void readNext( int cursor ) { Get(cursor).ReadNext(helper, cursor, buffers[cursor]); }
		public int getStatus( int cursor ) { return Get(cursor).Status; }
		public void close( int cursor ) { Get(cursor).Close(); }
	}
}
