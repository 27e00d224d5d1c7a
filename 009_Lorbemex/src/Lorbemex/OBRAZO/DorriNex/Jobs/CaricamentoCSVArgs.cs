/*
 * Event argument classes for CSV import. CaricamentoCSVArgs carries an ImportFileCSV, and
 * ImportCSVArgs carries an import id.
 */
using System;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public class CaricamentoCSVArgs : EventArgs
    {
        public CaricamentoCSVArgs(ImportFileCSV hubDocumento)
        {
            CSV = hubDocumento;
        }
        /// <summary>
        /// Error can be set only through this two-argument constructor. With the one-argument
        /// constructor, it stays null.
        /// </summary>
        public CaricamentoCSVArgs(ImportFileCSV hubDocumento, Exception error) : this(hubDocumento)
        {
            Error = error;
        }

        public ImportFileCSV CSV { get; set; }

        public Exception Error { get; private set; }
    }

    public class ImportCSVArgs : EventArgs
    {
        public ImportCSVArgs(int importCSVID)
        {
            ImportCSVID = importCSVID;
        }
        /// <summary>
        /// Like the CSV argument class, this one leaves Error null unless this overload is used.
        /// </summary>
        public ImportCSVArgs(int importCSVID, Exception error) : this(importCSVID)
        {
            Error = error;
        }

        public int ImportCSVID { get; set; }

        public Exception Error { get; private set; }
    }
}
