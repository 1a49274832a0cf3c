/*
 * Numeric help IDs for dialogs, where the later members reuse the HIDD values under other names.
 * Because values are shared, converting a number back to a name may give any member that has that
 * value.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    /// <summary>
    /// Help ID for the different dialogs.
    /// </summary>
    public enum CommonHelpID
    {
        HIDD_FILTERSETTINGS_DIALOG = 2001,
        HIDD_GLOBAL_FILTERSETTINGS_DIALOG = 2004,
        HIDD_LOGGING_DIALOG = 2006,
        HIDD_REPLAY_DIALOG = 2007,
        HIDD_UDDB_ADD_DIALOG = 2008,
        HIDD_UDDB_UPDATE_DIALOG = 2009,
        HIDD_UDDB_SELECT_MESSAGE_DIALOG = 2010,
        HIDD_UDDB_CONFIGURE_MESSAGE_DIALOG = 2011,
        HIDD_HOST_CANMONITORINGDATA_DIALOG = 2012,
        HIDD_GLOBAL_CANMONITORINGDATA_DIALOG = 2013,
        Help_ID_2019 = 2019,

        // The names of the newer dialogs for the pages above.
        CdhRtpFilter = HIDD_FILTERSETTINGS_DIALOG,
        ConfigLimitsInvalid = HIDD_FILTERSETTINGS_DIALOG,
        FILTER_ETHERNET_GENERAL_CONFIGURE_THE_CRITERIA = HIDD_FILTERSETTINGS_DIALOG,
        BusConfigurationOverview_LoggerDialog = HIDD_LOGGING_DIALOG,
        CanProperties = HIDD_LOGGING_DIALOG,
        CdhRtpReplayFilter = HIDD_REPLAY_DIALOG,
        ConfigureReplay = HIDD_REPLAY_DIALOG,
        /// <summary>
        /// A member added after this one without an explicit value would get 2013, which is
        /// CfgMonitor + 1 and the same as HIDD_GLOBAL_CANMONITORINGDATA_DIALOG.
        /// </summary>
        CfgMonitor = HIDD_HOST_CANMONITORINGDATA_DIALOG,
    }
}
