// Runs each cursor with the id given; prints a line a row: cursor, id, name.
using System;
using GeneXus.Data.NTier;
class Program
{
	static void Main( string[] args )
	{
		ICursor[] cursors = new GeneXus.Programs.viewingredientes__datastore1().getCursors();
		for ( int i = 0 ; i < cursors.Length ; i++ )
		{
			// args[0] must be an integer id or this throws; each one-element array receives one
			// column.
			foreach ( Object[] row in cursors[i].execute(i, new Object[] {int.Parse(args[0])}, new Object[] {new int[1], new string[1]}) )
			{
				Console.WriteLine(i + ": " + ((int[]) row[0])[0] + " " + ((string[]) row[1])[0]);
			}
		}
	}
}
