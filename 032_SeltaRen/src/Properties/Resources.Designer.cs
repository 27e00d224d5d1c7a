namespace SeltaRen.Properties {
    
    
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca delle stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder.
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SeltaRen.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _1_prontoestrazione_16 {
            get {
                object obj = ResourceManager.GetObject("_1_prontoestrazione_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _10_ricevuto2_16 {
            get {
                object obj = ResourceManager.GetObject("_10_ricevuto2_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _11_inviato_16 {
            get {
                object obj = ResourceManager.GetObject("_11_inviato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _12_scaricato_16 {
            get {
                object obj = ResourceManager.GetObject("_12_scaricato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _13_rifiutato_16 {
            get {
                object obj = ResourceManager.GetObject("_13_rifiutato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _14_in_gestione_16 {
            get {
                object obj = ResourceManager.GetObject("_14_in_gestione_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _15_importato_16 {
            get {
                object obj = ResourceManager.GetObject("_15_importato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _16_errore_generico_16 {
            get {
                object obj = ResourceManager.GetObject("_16_errore_generico_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _17_fallito {
            get {
                object obj = ResourceManager.GetObject("_17_fallito", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _18_accettato_SDI_16 {
            get {
                object obj = ResourceManager.GetObject("_18_accettato_SDI_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _19_nessuna_risposta_SDI_16 {
            get {
                object obj = ResourceManager.GetObject("_19_nessuna_risposta_SDI_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _2_non_pronto_per_il_caricamento_16 {
            get {
                object obj = ResourceManager.GetObject("_2_non_pronto_per_il_caricamento_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _20_non_recapitato_SDI_16 {
            get {
                object obj = ResourceManager.GetObject("_20_non_recapitato_SDI_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _21_scartato_SDI_16 {
            get {
                object obj = ResourceManager.GetObject("_21_scartato_SDI_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _22_rifiutato_SDI_16 {
            get {
                object obj = ResourceManager.GetObject("_22_rifiutato_SDI_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _23_conservato {
            get {
                object obj = ResourceManager.GetObject("_23_conservato", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _24_condiviso {
            get {
                object obj = ResourceManager.GetObject("_24_condiviso", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _25_importato_manualmente_16 {
            get {
                object obj = ResourceManager.GetObject("_25_importato_manualmente_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _26_validato_16 {
            get {
                object obj = ResourceManager.GetObject("_26_validato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _27_depositato_16 {
            get {
                object obj = ResourceManager.GetObject("_27_depositato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _3_pronto_per_il_caricamento {
            get {
                object obj = ResourceManager.GetObject("_3_pronto_per_il_caricamento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _4_caricato_16 {
            get {
                object obj = ResourceManager.GetObject("_4_caricato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _5_registrato_16 {
            get {
                object obj = ResourceManager.GetObject("_5_registrato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _6_controllato_16 {
            get {
                object obj = ResourceManager.GetObject("_6_controllato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _7_scartato_16 {
            get {
                object obj = ResourceManager.GetObject("_7_scartato_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap _9_messo_a_disposizione_16 {
            get {
                object obj = ResourceManager.GetObject("_9_messo_a_disposizione_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap accesso_console2 {
            get {
                object obj = ResourceManager.GetObject("accesso_console2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap acquisisci_32 {
            get {
                object obj = ResourceManager.GetObject("acquisisci_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap azienda_32 {
            get {
                object obj = ResourceManager.GetObject("azienda_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap azzera_stato_32 {
            get {
                object obj = ResourceManager.GetObject("azzera_stato_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap commercialista_condividi_32 {
            get {
                object obj = ResourceManager.GetObject("commercialista_condividi_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap configurazioini_32 {
            get {
                object obj = ResourceManager.GetObject("configurazioini_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap document_edit_32 {
            get {
                object obj = ResourceManager.GetObject("document_edit_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap documento_delete_32 {
            get {
                object obj = ResourceManager.GetObject("documento_delete_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap error_16 {
            get {
                object obj = ResourceManager.GetObject("error_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap filtri_32 {
            get {
                object obj = ResourceManager.GetObject("filtri_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap info_16 {
            get {
                object obj = ResourceManager.GetObject("info_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap mappatura_32 {
            get {
                object obj = ResourceManager.GetObject("mappatura_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap ok1 {
            get {
                object obj = ResourceManager.GetObject("ok1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap pianifica_32 {
            get {
                object obj = ResourceManager.GetObject("pianifica_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap refresh_32 {
            get {
                object obj = ResourceManager.GetObject("refresh_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap sincronizza2_singolo_32 {
            get {
                object obj = ResourceManager.GetObject("sincronizza2_singolo_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap sincronizza3_tutti_32 {
            get {
                object obj = ResourceManager.GetObject("sincronizza3_tutti_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap DORRINEXAnagrafica {
            get {
                object obj = ResourceManager.GetObject("DORRINEXAnagrafica", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Icon simile a (Icona).
        /// </summary>
        internal static System.Drawing.Icon DorriNexAttivo {
            get {
                object obj = ResourceManager.GetObject("DorriNexAttivo", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca una risorsa di tipo System.Drawing.Bitmap che è simile a (Icona).
        /// </summary>
        internal static System.Drawing.Bitmap warning_16 {
            get {
                object obj = ResourceManager.GetObject("warning_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
