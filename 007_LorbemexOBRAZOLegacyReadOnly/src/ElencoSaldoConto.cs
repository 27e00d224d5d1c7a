/*
 * Maps rows of XpoAvvioVistaSaldoConto to a read-only object. Each row carries account and year
 * identifiers, the decimal amounts Dare, Avere and Saldo, a Segno string and account coding
 * fields. No property except DescrizioneConto has a Persistent attribute, so XPO reads each one
 * from a column with the property's own name. There is no behaviour beyond plain field storage.
 */
using DevExpress.Xpo; 
using DevExpress.Data.Filtering; 
using System.ComponentModel;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{	
	[PersistentAttribute("XpoAvvioVistaSaldoConto"), OptimisticLocking(false)]
	public class ElencoSaldoConto : XPBaseObjectReadOnly
	{
		public ElencoSaldoConto() : base() { } 
		public ElencoSaldoConto(DevExpress.Xpo.Session session) : base(session) { } 

		/// <summary>
		/// Key(false) on IDContoPDC makes this column the identity XPO uses to tell loaded objects
		/// apart within a session.
		/// </summary>
		private int _IDContoPDC;
		[Key(false)]
		public int IDContoPDC
		{
			get { return _IDContoPDC; }
			set
			{
				 _IDContoPDC = value;
			}
		}	
		
		private int _IDTipoEsercizio_Esercizio;
		public int IDTipoEsercizio_Esercizio
		{
			get { return _IDTipoEsercizio_Esercizio; }
			set
			{
				 _IDTipoEsercizio_Esercizio = value;
			}
		}	
		
		private int _IDAzienda;
		public int IDAzienda
		{
			get { return _IDAzienda; }
			set
			{
				 _IDAzienda = value;
			}
		}	
		
		/// <summary>
		/// The three decimal amounts are loaded independently from their own columns. Saldo is not
		/// computed here from Dare and Avere.
		/// </summary>
		private decimal _dare;
		public decimal Dare
		{
			get { return _dare; }
			set
			{
				 _dare = value;
			}
		}	
		
		private decimal _avere;
		public decimal Avere
		{
			get { return _avere; }
			set
			{
				 _avere = value;
			}
		}	
		
		private decimal _saldo;
		public decimal Saldo
		{
			get { return _saldo; }
			set
			{
				 _saldo = value;
			}
		}	
		
		private string _segno;
		public string Segno
		{
			get { return _segno; }
			set
			{
				 _segno = value;
			}
		}	
		
		private string _contoPDC;
		/// <summary>
		/// Column ContoPDC is exposed as DescrizioneConto, so criteria must use the property name.
		/// </summary>
		[PersistentAttribute("ContoPDC")]
		public string DescrizioneConto
		{
			get { return _contoPDC; }
			set
			{
				 _contoPDC = value;
			}
		}	
		
		private string _codificaCompleta;
		public string CodificaCompleta
		{
			get { return _codificaCompleta; }
			set
			{
				 _codificaCompleta = value;
			}
		}	
		
		private int _tipoPDC;
		public int TipoPDC
		{
			get { return _tipoPDC; }
			set
			{
				 _tipoPDC = value;
			}
		}	
		
		private int _IDTipoEsercizio_RepSubContoPDC;
		public int IDTipoEsercizio_RepSubContoPDC
		{
			get { return _IDTipoEsercizio_RepSubContoPDC; }
			set
			{
				 _IDTipoEsercizio_RepSubContoPDC = value;
			}
		}	
		
		private int _IDEsercizio;
		public int IDEsercizio
		{
			get { return _IDEsercizio; }
			set
			{
				 _IDEsercizio = value;
			}
		}																						
	}
}
