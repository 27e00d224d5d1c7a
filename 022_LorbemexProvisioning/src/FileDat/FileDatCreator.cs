using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Lorbemex.Provisioning.FileDat
{
	/// <summary>
	/// Creates a set of .DAT files from an existing Database.
	/// </summary>
	public class FileDatCreator
	{
		#region Private members

		private string basePath;
		private DbConnectionStringBuilder connectionStringBuilder;
		private DbProviderFactory providerFactory;
		private string[] restrictions;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FileDatCreator"/> class.
		/// </summary>
		/// <param name="basePath">The base path where the files will be placed.</param>
		/// <param name="providerFactory">The provider factory.</param>
		/// <param name="restrictions">The restrictions.</param>
		public FileDatCreator(string basePath, DbProviderFactory providerFactory, string[] restrictions)
		{
			this.basePath = basePath;
			this.providerFactory = providerFactory;
			this.restrictions = restrictions;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the <see cref="DbConnectionStringBuilder"/> instance that serves to build the <see cref="DbConnection.ConnectionString"/>.
		/// </summary>
		/// <value>The connection string builder.</value>
		public DbConnectionStringBuilder ConnectionStringBuilder
		{
			get
			{
				if (connectionStringBuilder == null)
					connectionStringBuilder = providerFactory.CreateConnectionStringBuilder();

				return connectionStringBuilder;
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Creates a set of .DAT files using the information that already exists in the table. This version allows you to define which tables will be
		/// extracted to the DAT file. This is usefull when you don't want to extract all tables.
		/// </summary>
		/// <param name="fromTables">A string array containing the names of the tables that will be extracted.</param>
		public void CreateFile(string[] fromTables)
		{
			List<string> fromWhichTables = null;
			if (fromTables != null)
				fromWhichTables = new List<string>(fromTables);

			
			// The connection stays open for the whole export, because both the row count per table
			// and each table's SELECT run on it in turn.
			using (var connectionSource = this.providerFactory.CreateConnection())
			{
				connectionSource.ConnectionString = ConnectionStringBuilder.ConnectionString;
				
				try
				{
					connectionSource.Open();

					// Restrictions filter the "Tables" schema collection; a null array returns
					// every table the provider lists. Empty tables are skipped by the enumerator,
					// so no file is written for them.
					SchemaDataTable tables = new SchemaDataTable(connectionSource.GetSchema("Tables", restrictions), connectionSource, providerFactory);
					foreach (DataRow row in tables)
					{
						string tableName = (string)row["TABLE_NAME"];

						// A null list exports every non-empty table; an empty array exports none.
						// Matching uses List.Contains, so it is exact and case-sensitive.
						if (fromWhichTables != null)
						{
							if (fromWhichTables.Contains(tableName))
								SaveToDatFile(tableName, connectionSource);
						}
						else
							SaveToDatFile(tableName, connectionSource);
					}
				}
				finally
				{
					// Closing here as well as through using keeps the connection from being left
					// open if a table fails halfway; an exception still propagates and stops the
					// remaining tables.
					if (connectionSource.State == ConnectionState.Open)
						connectionSource.Close();
				}
			}
		}

		/// <summary>
		/// Creates a set of .DAT files using the information that already exists in the table.
		/// </summary>
		public void CreateFile()
		{
			CreateFile(null);
		}

		#endregion

		#region Private methods

		private void SaveToDatFile(string tableName, DbConnection connectionSource)
		{
			using (DbCommand command = this.providerFactory.CreateCommand())
			{
				// Doubling any closing bracket keeps a table name such as a]b quoted as [a]]b]
				// rather than ending the identifier early.
				command.CommandText = string.Format("SELECT * FROM [{0}]", tableName.Replace("]", "]]"));
				command.CommandType = CommandType.Text;
				command.Connection = connectionSource;

				using (DbDataAdapter dataAdapter = this.providerFactory.CreateDataAdapter())
				{
					dataAdapter.SelectCommand = command;
					DataTable table = new DataTable();
					// Binary remoting format makes the DataTable serialize its rows compactly
					// instead of as XML inside the BinaryFormatter stream.
					table.RemotingFormat = SerializationFormat.Binary; // for very fast serialization!
					dataAdapter.Fill(table);
					BinaryFormatter formatter = new BinaryFormatter();
					string filePath = Path.Combine(basePath, tableName);
					// ChangeExtension replaces any text after the last dot, so a table named
					// dbo.Orders is written as dbo.dat.
					filePath = Path.ChangeExtension(filePath, "dat");
					// CreateNew throws if the file already exists, so a second export into the
					// same folder fails instead of overwriting.
					using (FileStream stream = new FileStream(filePath, FileMode.CreateNew))
					{
						formatter.Serialize(stream, table);
					}
				}
			}
		}

		#endregion

		#region Classes

		/// <summary>
		/// Wraps the schema table so that a foreach over it yields only tables that currently hold
		/// rows.
		/// </summary>
		class SchemaDataTable : IEnumerable<DataRow>
		{
			public SchemaDataTable(DataTable table, DbConnection connectionSource, DbProviderFactory providerFactory)
			{
				this.table = table;
				this.connectionSource = connectionSource;
				this.providerFactory = providerFactory;
			}


			#region IEnumerable<DataRow> Members

			public IEnumerator<DataRow> GetEnumerator()
			{
				return new TableWithDataEnumerator(this.table, this.connectionSource, this.providerFactory);
			}

			#endregion

			#region IEnumerable Members

			IEnumerator IEnumerable.GetEnumerator()
			{
				return new TableWithDataEnumerator(this.table, this.connectionSource, this.providerFactory);
			}

			#endregion

			private DataTable table;
			private DbConnection connectionSource;
			private DbProviderFactory providerFactory;
		}

		class TableWithDataEnumerator : IEnumerator<DataRow>
		{
			public TableWithDataEnumerator(DataTable table, DbConnection connectionSource, DbProviderFactory providerFactory)
			{
				this.table = table;
				this.connectionSource = connectionSource;
				this.providerFactory = providerFactory;
			}

			#region IEnumerator<DataRow> Members

			public DataRow Current
			{
				get { return this.table.Rows[index]; }
			}

			#endregion

			#region IDisposable Members

			public void Dispose()
			{ }

			#endregion

			#region IEnumerator Members

			object IEnumerator.Current
			{
				get { return this.table.Rows[index]; }
			}

			public bool MoveNext()
			{
				// Index starts at -1, so the first call moves to row 0.
				index++;
				if (index >= table.Rows.Count)
					return false;
				
				int count = 0;
				
				using (var command = providerFactory.CreateCommand())
				{
					command.Connection = connectionSource;
					command.CommandText = string.Format("SELECT COUNT(*) FROM [{0}]", Convert.ToString(this.table.Rows[index]["TABLE_NAME"]).Replace("]", "]]"));
					// The cast assumes the provider returns COUNT(*) as a 32-bit integer; a
					// provider returning a long makes it throw.
					count = (int)command.ExecuteScalar();
				}
				
				if (count == 0)
				{
					Debug.WriteLine(string.Format("[{0}] = 0", table.Rows[index]["TABLE_NAME"].ToString()));
					// Recursion skips each empty table, so a long run of empty tables adds one
					// stack frame per table.
					return MoveNext();
				}

				Debug.WriteLine(string.Format("[{0}] = {1}", table.Rows[index]["TABLE_NAME"].ToString(), count));
				return true;
			}

			public void Reset()
			{
				this.index = -1;
			}

			#endregion

			private DataTable table;
			private int index = -1;
			private DbConnection connectionSource;
			private DbProviderFactory providerFactory;
		}

		#endregion
	}
}
