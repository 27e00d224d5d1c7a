using System;
using System.Reflection;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data;
using System.Diagnostics;

namespace Lorbemex.Provisioning.FileDat
{
	/// <summary>
	/// Reads .dat (BinaryFormart serialized DataTables) from manifest resources.
	/// </summary>
	public class FileDatReader
	{
		#region Private members

		private Assembly assembly;
		private object args;

		#endregion

		#region Events

		/// <summary>
		/// Occurs when a new table is read and deserialized.
		/// </summary>
		public event EventHandler<TableReadEventArgs> TableRead;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FileDatReader"/> class.
		/// </summary>
		/// <param name="assembly">The assembly that will serve as container for serialized tables (.dat) resources.</param>
		/// <param name="args">User defined arguments that will be provided to event handlers via <see cref="TableReadEventArgs.Arguments"/>.</param>
		public FileDatReader(Assembly assembly, object args)
		{
			this.assembly = assembly;
			this.args = args;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Reads a serialized table from a specific manifest resource.
		/// </summary>
		/// <param name="prefix">The prefix.</param>
		/// <param name="name">Name of the resource, without the prefix.</param>
		/// <param name="dataTable">The serialized DataTable.</param>
		public void ReadFromManifestStream(string prefix, string name, out DataTable dataTable)
		{
			string resourceName = prefix + "." + name;
			
			// The resource name must match exactly; a missing resource gives a null stream and the
			// read fails.
			using (Stream stream = assembly.GetManifestResourceStream(resourceName))
			using (StreamReader reader = new StreamReader(stream))
			{
				// Only ".dat" is removed, so the table name is the resource name minus the prefix,
				// e.g. prefix "Data" and name "Orders.dat" give "Orders".
				string tableName = name.Replace(".dat", "");
				BinaryFormatter formatter = new BinaryFormatter();
				// A resource that is not a serialized DataTable gives null here, and setting the
				// name on the next line then throws.
				dataTable = formatter.Deserialize(stream) as DataTable;
				dataTable.TableName = tableName;
				OnTableRead(new TableReadEventArgs(dataTable, this.args));
			}
		}

		/// <summary>
		/// Reads all serialized tables present in the assembly's manifest resource list.
		/// </summary>
		/// <param name="prefix">The prefix used to filter out the manifest resource list.</param>
		public void ReadFromManifestStream(string prefix)
		{
			string[] resourceNames = assembly.GetManifestResourceNames();
			
			for (int i = 0; i < resourceNames.Length; i++)
			{
				string resourceName = resourceNames[i];
				
				// StartsWith is ordinal-insensitive to culture only by default rules; the extra
				// character skipped below assumes the prefix is followed by a dot.
				if (resourceName.StartsWith(prefix))
				{
					using (Stream stream = assembly.GetManifestResourceStream(resourceName))
					using (StreamReader reader = new StreamReader(stream))
					{
						// Skipping prefix.Length + 1 drops the separating dot, e.g.
						// "App.Data.Orders.dat" with prefix "App.Data" yields "Orders".
						string tableName = resourceName.Substring(prefix.Length + 1).Replace(".dat", "");
						BinaryFormatter formatter = new BinaryFormatter();
						DataTable table = (DataTable)formatter.Deserialize(stream);
						table.TableName = tableName;
						Debug.WriteLine(tableName);
						// Handlers run synchronously for each table in manifest order, before the
						// next resource is read.
						OnTableRead(new TableReadEventArgs(table, this.args));
					}
				}
			}
		}

		#endregion

		#region Event handling

		/// <summary>
		/// Raises the <see cref="E:TableRead"/> event.
		/// </summary>
		/// <param name="args">The <see cref="Lorbemex.Provisioning.FileDat.TableReadEventArgs"/> instance containing the event data.</param>
		protected virtual void OnTableRead(TableReadEventArgs args)
		{
			// Copying the delegate first keeps a handler removed on another thread from causing a
			// null call between the check and the invoke.
			var handler = TableRead;
			if (handler != null)
				handler(this, args);
		}

		#endregion
	}
}
