// Stand-in for the GeneXus runtime: runs a data store helper's cursors on SQLite.
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
namespace GeneXus
{
	namespace XML { }
	namespace Services { }
	namespace Application { }
	namespace Encryption { }
	namespace Procedure { }
	namespace Reorg { }
}
namespace GeneXus.Data.NTier.ADO
{
	public class CursorDef
	{
		public string stmt;
		public IDataStoreHelper parent;
		public Object[] parmBinds;
		public CursorDef( string name, string stmt, bool current, GxErrorMask errMask, bool hold, IDataStoreHelper parent, Object[] parmBinds, int blockSize, int cachingCategory, bool hasNested, bool isForFirst )
		{
			this.stmt = stmt;
			this.parent = parent;
			this.parmBinds = parmBinds;
		}
	}
}
namespace GeneXus.Data.NTier
{
	public class DataStoreHelperBase
	{
	}
	public interface IDataStoreHelper
	{
		ICursor[] getCursors( );
		void getResults( int cursor, IFieldGetter f, Object[] result );
		void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
		string getDataStoreName( );
	}
	public interface ICursor
	{
		IEnumerable<Object[]> execute( int cursor, Object[] parms, Object[] result );
	}
	public interface IFieldGetter
	{
		int getInt( int id );
		string getVarchar( int id );
	}
	public interface IFieldSetter
	{
		void SetParameter( int id, int value );
	}
	public enum GxErrorMask
	{
		GX_NOMASK, GX_MASKLOOPLOCK
	}
	public class ForEachCursor : ICursor, IFieldGetter, IFieldSetter
	{
		ADO.CursorDef def;
		SqliteCommand cmd;
		SqliteDataReader dr;
		public ForEachCursor( ADO.CursorDef def )
		{
			this.def = def;
		}
		public IEnumerable<Object[]> execute( int cursor, Object[] parms, Object[] result )
		{
			using ( SqliteConnection con = new SqliteConnection(Environment.GetEnvironmentVariable(def.parent.getDataStoreName())) )
			{
				con.Open();
				cmd = new SqliteCommand(def.stmt.Replace("dbo.", "").Replace(" WITH (NOLOCK)", ""), con);
				def.parent.setParameters(cursor, this, parms);
				dr = cmd.ExecuteReader();
				while ( dr.Read() )
				{
					def.parent.getResults(cursor, this, result);
					yield return result;
				}
			}
		}
		public void SetParameter( int id, int value )
		{
			cmd.Parameters.AddWithValue((string)((Object[])def.parmBinds[id - 1])[0], value);
		}
		public int getInt( int id )
		{
			return dr.GetInt32(id - 1);
		}
		public string getVarchar( int id )
		{
			return dr.GetString(id - 1);
		}
	}
}
