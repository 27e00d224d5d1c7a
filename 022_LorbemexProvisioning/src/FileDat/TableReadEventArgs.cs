using System;
using System.Data;

namespace Lorbemex.Provisioning.FileDat
{
	/// <summary>
	/// Event arguments for the <see cref="FileDatReader.TableRead"/> event.
	/// </summary>
	public class TableReadEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are set once in the constructor and only exposed read-only, so handlers
		/// share the same table instance the reader produced.
		/// </summary>
		private DataTable table;
		/// <summary>
		/// This is the object given to the FileDatReader constructor, passed unchanged to every
		/// event and possibly null.
		/// </summary>
		private object arguments;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TableReadEventArgs"/> class.
		/// </summary>
		/// <param name="table">The table that was just readed and deserialized.</param>
		/// <param name="arguments">User defined arguments.</param>
		public TableReadEventArgs(DataTable table, object arguments)
		{
			this.table = table;
			this.arguments = arguments;
		}
	
		/// <summary>
		/// Gets the table that was readed and deserialized.
		/// </summary>
		/// <value>The table.</value>
		public DataTable Table
		{
			get { return table; }
		}
		
		/// <summary>
		/// Gets the user defined arguments..
		/// </summary>
		/// <value>The arguments.</value>
		public object Arguments
		{
			get { return arguments; }
		}
	}
}
