/*
 * Holds the context a dashboard control needs: an XPO session, the user and company objects, the
 * branch id, the user OID, a connection string and five images. The constructor copies its
 * arguments into fields and takes each image from the hashtable by a fixed key. Only Utente and
 * Azienda can be replaced after construction. Everything else is read-only.
 */
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using DevExpress.Data.Filtering;
using System.Collections;
using DevExpress.Xpo.DB;
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Summary description for ArgumentDashboardControls.
	/// </summary>
	public class ArgumentDashboardControls
	{
		#region private fields
		private int _idFiliale;
		private Utente _utente;
		private Azienda _azienda;
		private int _oidUtente;
		private string _connectionString;
		private Session _session;
		private System.Drawing.Image _saldoContoImage;
		private System.Drawing.Image _lorbemexOggiImage;
		private System.Drawing.Image _lineaDirettaImage;
		private System.Drawing.Image _novitaLorbemexImage;
		private System.Drawing.Image _disponibiliàGiacenzaImage;
		#endregion
		#region Property.
		public System.Drawing.Image ImageSaldoContoImage
		{
			get{return this._saldoContoImage;}
		}

		public System.Drawing.Image LorbemexOggiImage
		{
			get{return this._lorbemexOggiImage;}
		}

		public System.Drawing.Image LineaDirettaImage
		{
			get{return this._lineaDirettaImage;}
		}

		public System.Drawing.Image NovitaLorbemexImage
		{
			get{return this._novitaLorbemexImage;}
		}

		public System.Drawing.Image DisponibilitàGiacenza
		{
			get{return this._disponibiliàGiacenzaImage;}
		}
		
		public int IDFiliale{
			get{return this._idFiliale;}
		} 
		
		public Session Session{
			get{ return this._session;}
		}
		
		public Utente Utente
		{
			get{return this._utente;}
			set{this._utente = value;}
		}
		public Azienda Azienda
		{
			get{return this._azienda;}
			set{this._azienda = value;}
		}
		
		public string ConnectionString
		{
			get{return this._connectionString;}
		}
		
		public int OIDUtente
		{
			get{return this._oidUtente;}
		}

		#endregion
		/// <summary>
		/// The image keys must match the hashtable keys exactly. A missing key yields null from the
		/// Hashtable indexer, so that image property returns null. A value that is not an Image
		/// throws InvalidCastException here.
		/// </summary>
		public ArgumentDashboardControls(Session session,Utente utente,int oidUtente,int idFiliale,Azienda azienda,string connectionString,Hashtable imageList)
		{
			this._idFiliale = idFiliale;
			this._connectionString = connectionString;
			this._utente = utente;
			this._session = session;
			this._azienda = azienda;
			this._lorbemexOggiImage=(System.Drawing.Image)imageList["LorbemexOggi"];
			// The key is looked up exactly as written ("DisponibiltaGiacenza"), which differs from
			// the field and property names, so callers must store the image under this spelling.
			this._disponibiliàGiacenzaImage=(System.Drawing.Image)imageList["DisponibiltaGiacenza"];
			this._lineaDirettaImage=(System.Drawing.Image)imageList["LineaDiretta"];
			this._novitaLorbemexImage=(System.Drawing.Image)imageList["NovitaLorbemex"];
			this._saldoContoImage=(System.Drawing.Image)imageList["SaldoConto"];
			// The session and connection string are stored as given and never opened, checked or
			// disposed here. Their lifetime belongs to the caller.
			this._oidUtente = oidUtente;
		}
	}
}
