// Sostituisce le eccezioni di caricamento di XPO (DevExpress.Xpo.Exceptions).
using System;

namespace DevExpress.Xpo.Exceptions
{
    /// <summary>Gli oggetti di una collezione non si possono leggere dal database.</summary>
    public class CannotLoadObjectsException : Exception
    {
        public CannotLoadObjectsException(string message, Exception innerException) : base(message, innerException) { }
    }
}
