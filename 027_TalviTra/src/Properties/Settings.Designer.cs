namespace TalviTra.Properties
{
    /// <summary>
    /// Impostazioni dell'utente: quelle lette per nome (le chiavi di UserSettingsManager, con il
    /// tipo del valore che ciascun ISetting salva) e quelle tipizzate della finestra principale,
    /// della dashboard e dei blog.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BlogActive
        {
            get { return ((bool)(this["BlogActive"])); }
            set { this["BlogActive"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BlogNovita
        {
            get { return ((string)(this["BlogNovita"])); }
            set { this["BlogNovita"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BlogFiscoContabilita
        {
            get { return ((string)(this["BlogFiscoContabilita"])); }
            set { this["BlogFiscoContabilita"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BlogNewsRadiocor
        {
            get { return ((string)(this["BlogNewsRadiocor"])); }
            set { this["BlogNewsRadiocor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BlogNormeTributi
        {
            get { return ((string)(this["BlogNormeTributi"])); }
            set { this["BlogNormeTributi"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BlogPMI
        {
            get { return ((string)(this["BlogPMI"])); }
            set { this["BlogPMI"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7200000")]
        public int TimerUpdateFeed
        {
            get { return ((int)(this["TimerUpdateFeed"])); }
            set { this["TimerUpdateFeed"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int InvervalloNotificaFeedNonLetti
        {
            get { return ((int)(this["InvervalloNotificaFeedNonLetti"])); }
            set { this["InvervalloNotificaFeedNonLetti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public decimal SecondAfterMessageIsRead
        {
            get { return ((decimal)(this["SecondAfterMessageIsRead"])); }
            set { this["SecondAfterMessageIsRead"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FormMainMaximized
        {
            get { return ((bool)(this["FormMainMaximized"])); }
            set { this["FormMainMaximized"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1280")]
        public int FormMainWidth
        {
            get { return ((int)(this["FormMainWidth"])); }
            set { this["FormMainWidth"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("768")]
        public int FormMainHeight
        {
            get { return ((int)(this["FormMainHeight"])); }
            set { this["FormMainHeight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsVenditeButtonView
        {
            get { return ((bool)(this["IsVenditeButtonView"])); }
            set { this["IsVenditeButtonView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAcquistiButtonView
        {
            get { return ((bool)(this["IsAcquistiButtonView"])); }
            set { this["IsAcquistiButtonView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsContabilitaButtonView
        {
            get { return ((bool)(this["IsContabilitaButtonView"])); }
            set { this["IsContabilitaButtonView"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::Lorbemex.OBRAZO.UI.DashboardAvailableControlCollection AvailableControlsLeft
        {
            get { return ((global::Lorbemex.OBRAZO.UI.DashboardAvailableControlCollection)(this["AvailableControlsLeft"])); }
            set { this["AvailableControlsLeft"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Xml)]
        public global::Lorbemex.OBRAZO.UI.DashboardAvailableControlCollection AvailableControlsRight
        {
            get { return ((global::Lorbemex.OBRAZO.UI.DashboardAvailableControlCollection)(this["AvailableControlsRight"])); }
            set { this["AvailableControlsRight"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Binary)]
        public global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection IncassiScadutiCollection
        {
            get { return ((global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection)(this["IncassiScadutiCollection"])); }
            set { this["IncassiScadutiCollection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Binary)]
        public global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection IncassiInScadenzaCollection
        {
            get { return ((global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection)(this["IncassiInScadenzaCollection"])); }
            set { this["IncassiInScadenzaCollection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Binary)]
        public global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection PagamentiScadutiCollection
        {
            get { return ((global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection)(this["PagamentiScadutiCollection"])); }
            set { this["PagamentiScadutiCollection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.SettingsSerializeAs(global::System.Configuration.SettingsSerializeAs.Binary)]
        public global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection PagamentiInScadenzaCollection
        {
            get { return ((global::Lorbemex.OBRAZO.UI.ElencoScadenzeCollection)(this["PagamentiInScadenzaCollection"])); }
            set { this["PagamentiInScadenzaCollection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DataRangeScadutoCliente
        {
            get { return ((string)(this["DataRangeScadutoCliente"])); }
            set { this["DataRangeScadutoCliente"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DataRangeScadutoFornitore
        {
            get { return ((string)(this["DataRangeScadutoFornitore"])); }
            set { this["DataRangeScadutoFornitore"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedIndexSaldoConto
        {
            get { return ((int)(this["SelectedIndexSaldoConto"])); }
            set { this["SelectedIndexSaldoConto"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedIndexDescription
        {
            get { return ((int)(this["SelectedIndexDescription"])); }
            set { this["SelectedIndexDescription"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedIndexGiacenzaDisponibilita
        {
            get { return ((int)(this["SelectedIndexGiacenzaDisponibilita"])); }
            set { this["SelectedIndexGiacenzaDisponibilita"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public decimal NumberDecimalDisponibilitàGiacenzaDashboard
        {
            get { return ((decimal)(this["NumberDecimalDisponibilitàGiacenzaDashboard"])); }
            set { this["NumberDecimalDisponibilitàGiacenzaDashboard"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedIndexRegPNC
        {
            get { return ((int)(this["SelectedIndexRegPNC"])); }
            set { this["SelectedIndexRegPNC"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedIndexDocumentiVendite
        {
            get { return ((int)(this["SelectedIndexDocumentiVendite"])); }
            set { this["SelectedIndexDocumentiVendite"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SelectedIndexDocumentiAcquisti
        {
            get { return ((int)(this["SelectedIndexDocumentiAcquisti"])); }
            set { this["SelectedIndexDocumentiAcquisti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int LastIDAziendaLogged
        {
            get { return ((int)(this["LastIDAziendaLogged"])); }
            set { this["LastIDAziendaLogged"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("AssistenzaRemota.exe")]
        public string RemoteAssistenceProgramName
        {
            get { return ((string)(this["RemoteAssistenceProgramName"])); }
            set { this["RemoteAssistenceProgramName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int SchedulerBackgroundWorkTimeout
        {
            get { return ((int)(this["SchedulerBackgroundWorkTimeout"])); }
            set { this["SchedulerBackgroundWorkTimeout"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Collections.ArrayList DxResourcesCheckedListBoxControl
        {
            get { return ((global::System.Collections.ArrayList)(this["DxResourcesCheckedListBoxControl"])); }
            set { this["DxResourcesCheckedListBoxControl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxFormApp
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxFormApp"])); }
            set { this["DxFormApp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxGridControlAppuntamenti
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlAppuntamenti"])); }
            set { this["DxGridControlAppuntamenti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<View />")]
        public global::System.Xml.XmlDocument DxGridControlFindArticolo
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindArticolo"])); }
            set { this["DxGridControlFindArticolo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<View />")]
        public global::System.Xml.XmlDocument DxGridControlFindCliente
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindCliente"])); }
            set { this["DxGridControlFindCliente"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxGridControlFindDocumento
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindDocumento"])); }
            set { this["DxGridControlFindDocumento"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxGridControlFindDocumentoAcquisti
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindDocumentoAcquisti"])); }
            set { this["DxGridControlFindDocumentoAcquisti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxGridControlFindFornitori
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindFornitori"])); }
            set { this["DxGridControlFindFornitori"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxGridControlFindRegistrazioneContabile
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindRegistrazioneContabile"])); }
            set { this["DxGridControlFindRegistrazioneContabile"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxGridControlFindScadenza
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindScadenza"])); }
            set { this["DxGridControlFindScadenza"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<View />")]
        public global::System.Xml.XmlDocument DxGridControlFindScadenzaAcquisti
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlFindScadenzaAcquisti"])); }
            set { this["DxGridControlFindScadenzaAcquisti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<XtraSerializer version=\"1.0\" application=\"View\" />")]
        public global::System.Xml.XmlDocument DxGridControlViewPeriodo1AndamentoFatturato
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlViewPeriodo1AndamentoFatturato"])); }
            set { this["DxGridControlViewPeriodo1AndamentoFatturato"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<XtraSerializer version=\"1.0\" application=\"View\" />")]
        public global::System.Xml.XmlDocument DxGridControlViewPeriodo1AndamentoOrdinato
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlViewPeriodo1AndamentoOrdinato"])); }
            set { this["DxGridControlViewPeriodo1AndamentoOrdinato"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<XtraSerializer version=\"1.0\" application=\"View\" />")]
        public global::System.Xml.XmlDocument DxGridControlViewPeriodo2AndamentoFatturato
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlViewPeriodo2AndamentoFatturato"])); }
            set { this["DxGridControlViewPeriodo2AndamentoFatturato"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<XtraSerializer version=\"1.0\" application=\"View\" />")]
        public global::System.Xml.XmlDocument DxGridControlViewPeriodo2AndamentoOrdinato
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxGridControlViewPeriodo2AndamentoOrdinato"])); }
            set { this["DxGridControlViewPeriodo2AndamentoOrdinato"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<XtraSerializer version=\"1.0\" application=\"LayoutControl\" />")]
        public global::System.Xml.XmlDocument DxLayoutControlAndamentoFatturato
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxLayoutControlAndamentoFatturato"])); }
            set { this["DxLayoutControlAndamentoFatturato"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<XtraSerializer version=\"1.0\" application=\"LayoutControl\" />")]
        public global::System.Xml.XmlDocument DxLayoutControlAndamentoOrdinato
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxLayoutControlAndamentoOrdinato"])); }
            set { this["DxLayoutControlAndamentoOrdinato"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxLayoutControlMainForm
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxLayoutControlMainForm"])); }
            set { this["DxLayoutControlMainForm"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.Xml.XmlDocument DxNavBarControlApp
        {
            get { return ((global::System.Xml.XmlDocument)(this["DxNavBarControlApp"])); }
            set { this["DxNavBarControlApp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int AppCurrentLookAndFeel
        {
            get { return ((int)(this["AppCurrentLookAndFeel"])); }
            set { this["AppCurrentLookAndFeel"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DxImageComboBoxDayViewSettings1
        {
            get { return ((int)(this["DxImageComboBoxDayViewSettings1"])); }
            set { this["DxImageComboBoxDayViewSettings1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DxImageComboBoxDayViewSettings2
        {
            get { return ((int)(this["DxImageComboBoxDayViewSettings2"])); }
            set { this["DxImageComboBoxDayViewSettings2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DxImageComboBoxTimeLineViewSettings
        {
            get { return ((int)(this["DxImageComboBoxTimeLineViewSettings"])); }
            set { this["DxImageComboBoxTimeLineViewSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DxImageComboBoxWeekViewSettings
        {
            get { return ((int)(this["DxImageComboBoxWeekViewSettings"])); }
            set { this["DxImageComboBoxWeekViewSettings"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int DxRadioGroupFilterAppuntamenti
        {
            get { return ((int)(this["DxRadioGroupFilterAppuntamenti"])); }
            set { this["DxRadioGroupFilterAppuntamenti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DxRadioGroupGroupingAppuntamenti
        {
            get { return ((int)(this["DxRadioGroupGroupingAppuntamenti"])); }
            set { this["DxRadioGroupGroupingAppuntamenti"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckDayViewSettings4
        {
            get { return ((bool)(this["DxCheckDayViewSettings4"])); }
            set { this["DxCheckDayViewSettings4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckDayViewSettings5
        {
            get { return ((bool)(this["DxCheckDayViewSettings5"])); }
            set { this["DxCheckDayViewSettings5"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckDayViewSettings6
        {
            get { return ((bool)(this["DxCheckDayViewSettings6"])); }
            set { this["DxCheckDayViewSettings6"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckGroupTimeLineViewSettings2
        {
            get { return ((bool)(this["DxCheckGroupTimeLineViewSettings2"])); }
            set { this["DxCheckGroupTimeLineViewSettings2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckGroupTimeLineViewSettings3
        {
            get { return ((bool)(this["DxCheckGroupTimeLineViewSettings3"])); }
            set { this["DxCheckGroupTimeLineViewSettings3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckMonthViewSettings3
        {
            get { return ((bool)(this["DxCheckMonthViewSettings3"])); }
            set { this["DxCheckMonthViewSettings3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckMonthViewSettings5
        {
            get { return ((bool)(this["DxCheckMonthViewSettings5"])); }
            set { this["DxCheckMonthViewSettings5"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckWeekViewSettings5
        {
            get { return ((bool)(this["DxCheckWeekViewSettings5"])); }
            set { this["DxCheckWeekViewSettings5"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public bool DxCheckWorkWeekViewSettings2
        {
            get { return ((bool)(this["DxCheckWorkWeekViewSettings2"])); }
            set { this["DxCheckWorkWeekViewSettings2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DxCheckMonthViewSettings2
        {
            get { return ((string)(this["DxCheckMonthViewSettings2"])); }
            set { this["DxCheckMonthViewSettings2"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DxCheckMonthViewSettings4
        {
            get { return ((string)(this["DxCheckMonthViewSettings4"])); }
            set { this["DxCheckMonthViewSettings4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DxCheckWeekViewSettings3
        {
            get { return ((string)(this["DxCheckWeekViewSettings3"])); }
            set { this["DxCheckWeekViewSettings3"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DxCheckWeekViewSettings4
        {
            get { return ((string)(this["DxCheckWeekViewSettings4"])); }
            set { this["DxCheckWeekViewSettings4"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        public string DxWeekDaysCheckWorkWeek1
        {
            get { return ((string)(this["DxWeekDaysCheckWorkWeek1"])); }
            set { this["DxWeekDaysCheckWorkWeek1"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal TopNFatturato
        {
            get { return ((decimal)(this["TopNFatturato"])); }
            set { this["TopNFatturato"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public decimal TopNOrdinato
        {
            get { return ((decimal)(this["TopNOrdinato"])); }
            set { this["TopNOrdinato"] = value; }
        }
    }
}
