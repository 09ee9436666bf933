/*
 * Reads one ingredient's id and name from the Ingredientes table by its integer id. Two cursor
 * definitions, each a parameterized SELECT of the same two columns, are built once into a shared
 * static array and wrapped as forward-only cursors. setParameters binds the id before a query
 * runs, and getResults copies each fetched row into arrays the caller supplies.
 */
using System;
using System.Data;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Encryption;
using GeneXus.Procedure;
using System.Web.Services;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class viewingredientes__datastore1 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
					new ForEachCursor(def[0]) ,
					new ForEachCursor(def[1])
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and reused by every
			// instance afterwards.
			if ( def == null )
			{
				 Object[] prmH000T2;
				 prmH000T2 = new Object[] {
				 new Object[] {"@AV12UIdIngrediente",SqlDbType.Int,9,0}
				 } ;
				 Object[] prmH000T3;
				 prmH000T3 = new Object[] {
				 new Object[] {"@AV12UIdIngrediente",SqlDbType.Int,9,0}
				 } ;
				 // Both cursors run the same SQL and differ only in the tenth constructor
				 // argument.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H000T2", "SELECT [_IdIngrediente], [_Nombre] FROM dbo.[Ingredientes] WITH (NOLOCK) WHERE [_IdIngrediente] = @AV12UIdIngrediente ORDER BY [_IdIngrediente] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T2, 1, 0,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("H000T3", "SELECT [_IdIngrediente], [_Nombre] FROM dbo.[Ingredientes] WITH (NOLOCK) WHERE [_IdIngrediente] = @AV12UIdIngrediente ORDER BY [_IdIngrediente] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000T3, 1, 0,false,true )
				};
			}
		}
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter f ,  Object[] result )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) result[0])[0] = f.getInt(1);
					((string[]) result[1])[0] = f.getVarchar(2);
					return;
				case 1 :
					((int[]) result[0])[0] = f.getInt(1);
					((string[]) result[1])[0] = f.getVarchar(2);
					return;
			}
		}

		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// parms[0] must hold a boxed int, or the cast throws.
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

		public string getDataStoreName( )
		{
			return "DATASTORE1";
		}
	}

}
