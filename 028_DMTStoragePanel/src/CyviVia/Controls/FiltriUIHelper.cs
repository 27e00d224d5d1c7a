/*
 * Static helpers that fill DevExpress editors with fixed choices and map each kind of object to an
 * icon from the project resources. The methods share no state and can be called in any order, each
 * working only on the control or value passed in.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
namespace DMTStoragePanel.Controls
{
    public class FiltriUIHelper
    {
        /// <summary>
        /// Each item's value is a count of minutes, so a caller reading the selected value gets
        /// minutes directly: 24 hours is 60*24 = 1440, a week is 10080 and a month is taken as 30
        /// days, 43200. The image index -1 means the items show no image. Items are appended, so
        /// calling this twice on the same combo lists every interval twice.
        /// </summary>
        public static void PopolaAvviaTraCombo(ImageComboBoxEdit comboBoxEditTra)
        {
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "5 minuti", 5, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "15 minuti", 15, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "30 minuti", 30, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "45 minuti", 45, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "60 minuti", 60, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "2 ore", 120, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "6 ore", 360, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "12 ore", 720, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "24 ore", 60*24, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "Una settimana", 60*24*7, -1 ) );
            comboBoxEditTra.Properties.Items.Add( new ImageComboBoxItem( "Un mese", 60*24*30, -1 ) );
        }
        public static void PopolaIntervalloDocumentiVendita( RadioGroup radioGroup )
        {
            // The enum value is stored as each item's value, so the group's selected value is a
            // TipoIntervalloDocumentiVendita rather than its label. AddRange appends, so this
            // should run once per control.
            radioGroup.Properties.Items.AddRange( new RadioGroupItem[]{
                                                                                             new RadioGroupItem( TipoIntervalloDocumentiVendita.Iva, "Periodo IVA" ),
                                                                                             new RadioGroupItem( TipoIntervalloDocumentiVendita.Data, "Data documento dal" )
								                                                             } );
        }
        public static void PopolaTipoContoMastrini( RadioGroup radioGroup )
        {
            // Like the sales-document group, each item carries a TipoCodiceMastrini value, which
            // tells the caller whether the code the user types is a branch code or an account
            // code.
            radioGroup.Properties.Items.AddRange(new RadioGroupItem[]{
                                                 new RadioGroupItem(TipoCodiceMastrini.Ramo, "Codice ramo"),
                                                 new RadioGroupItem(TipoCodiceMastrini.Conto, "Codice conto")
                                             });
        }

        /// <summary>
        /// A switch returns a resource icon for the given type, and several types share one icon.
        /// </summary>
        internal static Icon GetIconaDaTipoOggetto( TipoOggetto iDTipoOggetto )
        {
            switch (iDTipoOggetto)
            {
                case TipoOggetto.DocumentoDiTrasporto:
                    return Resources.IDI_ACT_BOLLA;
                case TipoOggetto.FatturaDifferita:
                    return Resources.IDI_ACT_FATTURA_DIFFERITA;
                case TipoOggetto.RicevutaFiscale:
                    return Resources.IDI_ACT_RICEVUTA_FISCALE;
                case TipoOggetto.NotaDiCredito:
                    return Resources.IDI_ACT_NOTA_CREDITO;
                case TipoOggetto.GiornaleDiContabilità:
                    return Resources.IDI_GIORNALE_CONTABILITA;
                case TipoOggetto.FatturaImmediata:
                    return Resources.IDI_ACT_FATTURA_DIFFERITA;
                case TipoOggetto.FatturaAccompagnatoria:
                    return Resources.IDI_ACT_FATTURA_ACCOMPAGNATORIA;
                case TipoOggetto.FatturaFiscale:
                    return Resources.IDI_ACT_FATTURA_IMMEDIATA;
                // Both IVA registers, purchases and sales, return the same register icon, so the
                // icon alone does not tell them apart.
                case TipoOggetto.RegistroIvaAcquisti:
                    return Resources.IDI_REGISTRI_IVA;
                case TipoOggetto.RegistroIvaVendite:
                    return Resources.IDI_REGISTRI_IVA;
                case TipoOggetto.RegistroIvaCorrispettivi:
                    return Resources.IDI_CONTABILIZZA_CORRISPETTIVI;
                case TipoOggetto.RegistroIvaCorrispettiviDaVentilare:
                    return Resources.IDI_CONTABILIZZA_CORRISPETTIVI_VENTILARE;
                case TipoOggetto.StampaMastrini:
                    return Resources.IDI_MASTRINI_PRINT;
                case TipoOggetto.DdtTraMagazzini:
                    return Resources.IDI_ACT_BOLLA;
                case TipoOggetto.DdtInContoVisione:
                    return Resources.IDI_ACT_BOLLA_LAVORAZIONE;
                case TipoOggetto.FatturaDiAcconto:
                    return Resources.IDI_ACT_FATTURA_ACCONTO;
                // Any type not listed, including values added to the enum later, gets null, so
                // callers must handle a missing icon.
                default:
                    return null;                
            }
        }
    }
}
