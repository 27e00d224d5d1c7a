using Lorbemex.OBRAZO.Gestori.AppSettings;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;


namespace DMTStoragePanel.Model
{
  /// <summary>
  /// Static helpers shared by the panel's forms; every method that takes a StorageDbContext reads
  /// through the context it is given and does not dispose it.
  /// </summary>
  public  class ModelHelper
  {
      #region Metodi

      #region Metodi Statici

      public static string GetDataPrevistaFormattata(int minuti)
      {
          // The offset is added to the current local time, so the text shifts with each call; for
          // example, 90 minutes at 10:15 gives 11:45 on the same day.
          return string.Format(Resources.EsecuzionePrevista, string.Format("{0:dd/MM/yyyy HH:mm}",DateTime.Now.AddMinutes(Convert.ToInt32(minuti))));
      }

      public static string GetDataPrevistaFormattata(DateTime date)
      {
          return string.Format(Resources.EsecuzionePrevista, string.Format("{0:dd/MM/yyyy HH:mm}", date));
      }

      /// <summary>
      /// Returns a fixed message when no date is set, otherwise a status label followed by the
      /// date; any status not listed falls back to the planned-run wording.
      /// </summary>
      public static string GetDataPrevistaFormattataConStato(DateTime? date,TipoStatoAttivita statoAttivita)
      {
          if (!date.HasValue)
          {
              return "Nessuna data disponibile";
          }
          switch (statoAttivita)
          {
              case TipoStatoAttivita.NonEseguito:
                  // The date is formatted without a culture, so the '/' and ':' separators follow
                  // the current culture rather than being literal.
                  return string.Format("Non eseguita - {0}", string.Format("{0:dd/MM/yyyy HH:mm}", date));
              
              case TipoStatoAttivita.Eseguito:
                  return string.Format("Eseguita - {0}", string.Format("{0:dd/MM/yyyy HH:mm}", date));
              case TipoStatoAttivita.InEsecuzione:
                  return string.Format("In esecuzione - {0}", string.Format("{0:dd/MM/yyyy HH:mm}", date));
              case TipoStatoAttivita.Interrotto:
                  return string.Format("Interrotta - {0}", string.Format("{0:dd/MM/yyyy HH:mm}", date));

              default:
                  return string.Format(Resources.EsecuzionePrevista, string.Format("{0:dd/MM/yyyy HH:mm}", date));
          }
          
      }

    
      /// <summary>
      /// DateTime.MinValue stands for "no date" and gives an empty string, so unset fields show
      /// blank rather than 01/01/0001.
      /// </summary>
      public static string GetDataFormattata(DateTime data)
      {
          if (data == DateTime.MinValue)
              return string.Empty;

          // The "d" pattern depends on the current culture, unlike the fixed dd/MM/yyyy pattern in
          // the method below.
          return data.ToString("d");
      }

      public static string GetDataFormattataConOra(DateTime data)
      {
          if (data == DateTime.MinValue)
              return string.Empty;

          return string.Format("{0:dd/MM/yyyy HH:mm}",data);
      }

      public static List<Esercizio> GetEsercizi(StorageDbContext dbContext)
      {
          // Only fiscal years of the firm in the registry are listed, ordered by their description
          // text in descending order, so the ordering is by text rather than by year.
          return dbContext.Esercizio.Where(es => es.IDAzienda == DMTApplicationGlobals.Instance.RegistryInfo.IDFirm).OrderByDescending(e => e.EsercizioDescrizione).ToList();
      }

      /// <summary>
      /// Nell’oggetto DevExpress.XtraEditors.DateEdit il valore del campo EditValue è uno DateTime e non ha il metodo IsNull, con questo 
      /// metodo si verifica se il campo EditValue è nullo, se è nullo  verifica se esiste il nel oggetto la proprietà DateTime, e se
      /// ha come valore null vuol dire che la data non è stata inserita, per cui deve avere come valore EditValue null. 
      ///  This is because EditValue and DateTime are different. EditValue is set to a .NET null value and DateTime is DateTime.MinValue
      ///  (which is the equivalent of not inserting anything in the field).
      /// </summary>
      /// <param name="dateEdit"></param>
      public static void ValidateDateTime(DevExpress.XtraEditors.DateEdit dateEdit)
      {
          // Both conditions are needed: EditValue is reset only when the control shows MinValue
          // while still holding a non-null value, which avoids writing to it again when it is
          // already null.
          if (dateEdit.DateTime == DateTime.MinValue && dateEdit.EditValue != null)
          {
              dateEdit.EditValue = null;
          }
      }

      /// <summary>
      /// Restituisce le filiali dell'attivita ordinate per nome, precedute dalla voce per tutte le filiali
      /// </summary>
      /// <param name="idAttivitaAzienda"></param>
      /// <param name="dbContext"></param>
      /// <returns></returns>
      public static List<FilialePerAttivitaAzienda> LoadFiliali(int idAttivitaAzienda,StorageDbContext dbContext)
      {
          
              
              
                  // The list is sorted before the "all branches" entry is inserted, so that entry
                  // always stays first whatever its text.
                  var listaFiliali = dbContext.GetFilialeDaAttivitaAzienda(idAttivitaAzienda).OrderBy(f=>f.Filiale).ToList();

                  // An id of 0 means "all branches", the same meaning
                  // GetDescrizioneFilialeDaIdFiliale gives to 0.
                  listaFiliali.Insert(0, new FilialePerAttivitaAzienda
                  {
                      IDAttivitaAzienda = 0,
                      AttivitaAzienda = "",
                      IDAzienda = DMTApplicationGlobals.Instance.RegistryInfo.IDFirm,
                      IDFiliale = 0,
                      Filiale = Resources.TutteFiliali
                  });

                  return listaFiliali;
              
          
      }

      /// <summary>
      /// Returns null for a status not listed here, so callers must allow a missing icon.
      /// </summary>
      public static Image GetImageFromStatoAttivita(TipoStatoAttivita statoAttivita)
      {
          switch (statoAttivita)
          {
              case TipoStatoAttivita.NonEseguito:
                  return Resources.non_eseguito_16;
                  
              case TipoStatoAttivita.Eseguito:
                  return Resources.eseguito_16;
                 
              case TipoStatoAttivita.InEsecuzione:
                  return Resources.inesecuzione_16;
                 
              case TipoStatoAttivita.Interrotto:
                  return Resources.stop_16;
                 
              default:
                  return null;
          }
      }


      #region GetDescrizioneTipoOggetto - Descrizioni dei vari enumeratori
           
      /// <summary>
      /// Returns an empty string for any TipoOggetto without a case, never null.
      /// </summary>
      public static string GetDescrizioneTipoOggetto(TipoOggetto IDTipoOggetto)
      {
          var tipoOggetto = string.Empty;

          switch (IDTipoOggetto)
          {
              
              case TipoOggetto.GiornaleDiContabilità:
                  tipoOggetto = "Giornale di contabilità";
                  break;
              case TipoOggetto.RegistroIvaAcquisti:
                  tipoOggetto = "Registro IVA acquisti";
                  break;
              case TipoOggetto.RegistroIvaCorrispettivi:
                  tipoOggetto = "Registro IVA corrispettivi";
                  break;

              case TipoOggetto.RegistroIvaCorrispettiviDaVentilare:
                  tipoOggetto = "Registro IVA corrispettivi da ventilare";
                  break;
              case TipoOggetto.RegistroIvaVendite:
                  tipoOggetto = "Registro IVA vendite";
                  break;

              case TipoOggetto.StampaMastrini:
                  tipoOggetto = "Stampa mastrini";
                  break;

              case TipoOggetto.FatturaAccompagnatoria:
                  tipoOggetto = "Fattura accompagnatoria";
                  break;
              case TipoOggetto.FatturaDifferita:
                  tipoOggetto = "Fattura differita";
                  break;
              case TipoOggetto.FatturaFiscale:
                  tipoOggetto = "Fattura fiscale";
                  break;
              case TipoOggetto.FatturaImmediata:
                  tipoOggetto = "Fattura immediata";
                  break;

              case TipoOggetto.NotaDiCredito:
                  tipoOggetto = "Nota di credito";
                  break;

              case TipoOggetto.RicevutaFiscale:
                  tipoOggetto = "Ricevuta fiscale";
                  break;
              case TipoOggetto.DdtInContoVisione:
                  tipoOggetto = "D.d.t. in conto visione";
                  break;

              case TipoOggetto.DocumentoDiTrasporto:
                  tipoOggetto = "Documento di trasporto";
                  break;
              case TipoOggetto.DdtTraMagazzini:
                  tipoOggetto = "D.d.t. tra magazzini";
                  break;
              case TipoOggetto.FatturaDiAcconto:
                  tipoOggetto = "Fattura di acconto";
                  break;
          }

          return tipoOggetto;
      }
      #endregion
        #endregion
      /// <summary>
      /// Permette di restiture la descrizione del mese
      /// </summary>
      /// <param name="context">Il context da dove prelevare l'informazione del mese</param>
      /// <param name="idMese">L'Id del mese</param>
      /// <returns>Viene restituita la descrizione del mese per Id</returns>        
      public static string GetMeseDaIdMese(StorageDbContext context, int idMese)
      {
          // 0 is the "all months" choice, not a month key, and is answered without querying the
          // database.
          if (idMese == 0)
          {
              return Properties.Resources.TuttiMesi;
          }

          // Find checks entities already tracked by the context before it queries the database.
          var us = context.Mese.Find(idMese);

          if (us != null)
              return us.MeseDescrizione;

          // An unknown id gives an empty string rather than an exception.
          return string.Empty;
      }

      /// <summary>
      /// Permette di restiture la descrizione dell'attivita
      /// </summary>
      /// <param name="context">Il context da dove prelevare l'informazione dell'attivita</param>
      /// <param name="idAttivita">L'Id dell'attivita</param>
      /// <returns>Viene restituita la descrizione dell'attivita per Id</returns>        
      public static string GetDescrizioneAttivitaDaIdAttivita(StorageDbContext context, int idAttivita)
      {
          // As with the other lookups, 0 means "all activities" and does not query the database.
          if (idAttivita == 0)
          {
              return Properties.Resources.TutteAttivita;
          }

          var us = context.AttivitaAzienda.Find(idAttivita);

          if (us != null)
              return us.AttivitaAziendaDescrizione;

          return string.Empty;
      }

      /// <summary>
      /// Permette di restiture la descrizione del filiale
      /// </summary>
      /// <param name="context">Il context da dove prelevare l'informazione del filiale</param>
      /// <param name="idFiliale">L'Id del filiale</param>
      /// <returns>Viene restituita la descrizione del filiale per Id</returns>        
      public static string GetDescrizioneFilialeDaIdFiliale(StorageDbContext context, int idFiliale)
      {
          // 0 means "all branches"; any other id is resolved by the context.
          if (idFiliale == 0)
          {
              return Properties.Resources.TutteFiliali;
          }

          return context.GetDescrizioneFilialeDaId(idFiliale);
      }


      /// <summary>
      /// Permette di restiture la descrizione del sezionale
      /// </summary>
      /// <param name="context">Il context da dove prelevare l'informazione del sezionale</param>
      /// <param name="idSezionale">L'Id del sezionale</param>
      /// <returns>Viene restituita la descrizione del sezionale per Id</returns>        
      public static string GetDescrizioneSezionaleDaIdSezionale(StorageDbContext context, int idSezionale)
      {
          // 0 means "all sections"; any other id is resolved by the context.
          if (idSezionale == 0)
          {
              return Properties.Resources.TuttiSezionali;
          }

          return context.GetDescrizioneSezionaleDaId(idSezionale);
      }

      /// <summary>
      /// Restituisce il nome del mese a partire dal suo id
      /// </summary>
      /// <param name="idMese"></param>
      /// <returns></returns>
      public static string GetNomeMeseLocalizzato(int idMese)
      {
          // Month names are always Italian regardless of the current culture; idMese must be
          // between 1 and 13 or GetMonthName throws, and 13 returns an empty name.
          System.Globalization.CultureInfo ci =
              new System.Globalization.CultureInfo("it-IT");
          System.Globalization.DateTimeFormatInfo dtfi = System.Globalization.DateTimeFormatInfo.GetInstance(ci);
          // ToTitleCase capitalises the lowercase Italian name, so 3 gives "Marzo".
          return ci.TextInfo.ToTitleCase(dtfi.GetMonthName(idMese));
      }
      #endregion
  }
}
