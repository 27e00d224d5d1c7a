/*
 * Holds a document's file bytes and its descriptive fields as plain settable properties with no
 * logic of their own; DatiDocumentoValidator checks them.
 */
using System;

namespace Lorbemex.OBRAZO.DorriNex.Validation
{
    public class DatiDocumento
    {
        public byte[] FileContent
        {
            get;
            set;
        }
        /// <summary>
        /// This is nullable, so a missing status is distinct from any number, and the validator's
        /// Equal(3) rejects null.
        /// </summary>
        public Nullable<int> IDStatoDocumento
        {
            get;
            set;
        }
        public String NomeFile
        {
            get;
            set;
        }
        public String RecipientID
        {
            get;
            set;
        }
        public String TipoCanale
        {
            get;
            set;
        }
        public String TipoFile
        {
            get;
            set;
        }
        public String TipoTrasferimento
        {
            get;
            set;
        }
        public String TransmitterID
        {
            get;
            set;
        }
    }
}
