/*
 * Translates hub status names into local document status codes and tells whether a hub status is
 * final, using two static tables keyed by the same nineteen names. It also wraps status-change
 * event data in properties that read the local document and the remote status. Lookups use the
 * dictionary indexer, so a name missing from a table, or differing in case, throws
 * KeyNotFoundException instead of returning a default.
 */
using System;
using System.Collections.Generic;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Data;

namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public static class HubStatusHelper
    {
		static Dictionary<string, bool> _statusIsFinal = new Dictionary<string, bool>
		{
			{ "CARICATO", false },
			{ "REGISTRATO", false },
			{ "CONTROLLATO", false },
			{ "SCARTATO", true },
			{ "FIRMATO", false },
			{ "A_DISPOSIZIONE", false },
			{ "RICEVUTO", true },
			{ "INVIATO", false },
			{ "RIFIUTATO", true },
			{ "IN_GESTIONE", false },
			{ "ERRORE", true },
			{ "ACCETTATO", true },
			{ "NESSUNA_RISPOSTA", false },
			{ "NON_RECAPITATO", false },
            { "VALIDATO", false },
            { "DEPOSITATO", true },
            { "SCARICATO", false },
            { "CONSERVATO", true },
            { "CONDIVISO", false }
		};

		/// <summary>
		/// Codes are not contiguous (12, 15, 17, 24 and 25 are never produced) and no two names
		/// share a code; e.g. A_DISPOSIZIONE gives 9, one of the codes DownloadMessagesJob selects
		/// on.
		/// </summary>
		static Dictionary<string, int> _statusMap = new Dictionary<string, int>
		{
			{ "CARICATO",	4 },		
			{ "REGISTRATO",	5 },		
			{ "CONTROLLATO",6 },		
			{ "SCARTATO",	7 },		
			{ "FIRMATO",	8 },		
			{ "A_DISPOSIZIONE",	9 },
			{ "RICEVUTO",	10 },	
			{ "INVIATO",	11 },	
			{ "RIFIUTATO",	13 },	
			{ "IN_GESTIONE",	14 },
			{ "ERRORE",		16 },	
			{ "ACCETTATO",	18 },
			{ "NESSUNA_RISPOSTA",	19 },	
			{ "NON_RECAPITATO",		20 },	
            { "VALIDATO",		26 },	
            { "DEPOSITATO",     27 },
            { "SCARICATO",      21 },
            { "CONSERVATO",     22 },
            { "CONDIVISO",      23 }
		};

		public static int FromHubStatusToStatoDocumento(string status)
		{
			return _statusMap[status];
		}

		public static bool IsHubStatusFinal(string status)
		{
			return _statusIsFinal[status];
		}
    }

    class HubStateMachineEventArgs : EventArgs
    {
        DocumentStatusChangedArgs _args;
        
        public HubStateMachineEventArgs(EventArgs args)
        {
            // The as-cast yields null for any other EventArgs type and the properties below
            // dereference it, so callers must pass a DocumentStatusChangedArgs.
            _args = args as DocumentStatusChangedArgs;
        }

        public HUB_Documento Document
        {
            get { return _args.LocalDocument; }
        }

        public string RemoteDocumentStatus
        {
            get { return _args.RemoteDocument.HubStatus.Name; }
        }

        public DateTime RemoteDocumentStatusTimestamp
        {
            get { return _args.RemoteDocument.HubStatus.Timestamp; }
        }   
    }
}
