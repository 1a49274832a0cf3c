namespace torneTec.BusNavigator.BusConfigurationDocument.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.BusNavigator.BusConfigurationDocument.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static string ActiveNameResolutionMappingsCount {
            get {
                return ResourceManager.GetString("ActiveNameResolutionMappingsCount", resourceCulture);
            }
        }
        internal static string AddFilter {
            get {
                return ResourceManager.GetString("AddFilter", resourceCulture);
            }
        }
        internal static string AnErrorOccuredWhilePopulatingTheChecksumAlgorithmDataSources {
            get {
                return ResourceManager.GetString("AnErrorOccuredWhilePopulatingTheChecksumAlgorithmDataSources", resourceCulture);
            }
        }
        internal static string AnErrorOccurredWhileChangingTheActiveStatus {
            get {
                return ResourceManager.GetString("AnErrorOccurredWhileChangingTheActiveStatus", resourceCulture);
            }
        }
        internal static string AnErrorOccurredWhilePopulatingTheDataSources {
            get {
                return ResourceManager.GetString("AnErrorOccurredWhilePopulatingTheDataSources", resourceCulture);
            }
        }
        internal static string AnErrorOccurredWhileRetrievingTheDatabaseName {
            get {
                return ResourceManager.GetString("AnErrorOccurredWhileRetrievingTheDatabaseName", resourceCulture);
            }
        }
        internal static string AnExceptionOccurredIn {
            get {
                return ResourceManager.GetString("AnExceptionOccurredIn", resourceCulture);
            }
        }
        internal static string AnExceptionOccurredWhileUpdatingTheMonitoringStatus {
            get {
                return ResourceManager.GetString("AnExceptionOccurredWhileUpdatingTheMonitoringStatus", resourceCulture);
            }
        }
        internal static string AWarningOccurredWhileParsingTheDbcFileReferToTheLogFileForMoreInformation {
            get {
                return ResourceManager.GetString("AWarningOccurredWhileParsingTheDbcFileReferToTheLogFileForMoreInformation", resourceCulture);
            }
        }
        internal static string CaptureFilterKeywordsCategory {
            get {
                return ResourceManager.GetString("CaptureFilterKeywordsCategory", resourceCulture);
            }
        }
        internal static string CaptureFilterPredefinedFiltersCategory {
            get {
                return ResourceManager.GetString("CaptureFilterPredefinedFiltersCategory", resourceCulture);
            }
        }
        internal static string CaptureFilterTooltip {
            get {
                return ResourceManager.GetString("CaptureFilterTooltip", resourceCulture);
            }
        }
        internal static string CaptureFilterUserdefinedFiltersCategory {
            get {
                return ResourceManager.GetString("CaptureFilterUserdefinedFiltersCategory", resourceCulture);
            }
        }
        internal static string ChooseReplayLogFile {
            get {
                return ResourceManager.GetString("ChooseReplayLogFile", resourceCulture);
            }
        }
        internal static string ControllerObjectNotFound {
            get {
                return ResourceManager.GetString("ControllerObjectNotFound", resourceCulture);
            }
        }
        internal static string CouldNotReplay {
            get {
                return ResourceManager.GetString("CouldNotReplay", resourceCulture);
            }
        }
        internal static string CouldNotSetLogFileFullPathToExpectedTheFollowingExtension {
            get {
                return ResourceManager.GetString("CouldNotSetLogFileFullPathToExpectedTheFollowingExtension", resourceCulture);
            }
        }
        internal static string CouldNotSetLogFileFullPathToTheDirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("CouldNotSetLogFileFullPathToTheDirectoryDoesNotExist", resourceCulture);
            }
        }
        internal static string CouldNotSetLogFileFullPathToThePathContainsInvalidCharacters {
            get {
                return ResourceManager.GetString("CouldNotSetLogFileFullPathToThePathContainsInvalidCharacters", resourceCulture);
            }
        }
        internal static string EditFilter {
            get {
                return ResourceManager.GetString("EditFilter", resourceCulture);
            }
        }
        internal static string ErrorAt {
            get {
                return ResourceManager.GetString("ErrorAt", resourceCulture);
            }
        }
        internal static string ExpectedOnlyTheCanOrLinBusType {
            get {
                return ResourceManager.GetString("ExpectedOnlyTheCanOrLinBusType", resourceCulture);
            }
        }
        internal static string FilterExportDialogFileFilter {
            get {
                return ResourceManager.GetString("FilterExportDialogFileFilter", resourceCulture);
            }
        }
        internal static string FilterExportDialogTitle {
            get {
                return ResourceManager.GetString("FilterExportDialogTitle", resourceCulture);
            }
        }
        internal static string FilterImport_BadXsd {
            get {
                return ResourceManager.GetString("FilterImport_BadXsd", resourceCulture);
            }
        }
        internal static string FilterImport_ImportWrongFileVersion {
            get {
                return ResourceManager.GetString("FilterImport_ImportWrongFileVersion", resourceCulture);
            }
        }
        internal static string FilterImport_SchemaValidationFailed {
            get {
                return ResourceManager.GetString("FilterImport_SchemaValidationFailed", resourceCulture);
            }
        }
        internal static string FilterImport_ValidationFailed {
            get {
                return ResourceManager.GetString("FilterImport_ValidationFailed", resourceCulture);
            }
        }
        internal static string FilterImportDialogOptions {
            get {
                return ResourceManager.GetString("FilterImportDialogOptions", resourceCulture);
            }
        }
        internal static string FilterImportDialogTitle {
            get {
                return ResourceManager.GetString("FilterImportDialogTitle", resourceCulture);
            }
        }
        internal static string FiltersExportDialogItemsTitle {
            get {
                return ResourceManager.GetString("FiltersExportDialogItemsTitle", resourceCulture);
            }
        }
        internal static string FiltersImportDialogItemsTitle {
            get {
                return ResourceManager.GetString("FiltersImportDialogItemsTitle", resourceCulture);
            }
        }
        internal static string FiltersSchema {
            get {
                return ResourceManager.GetString("FiltersSchema", resourceCulture);
            }
        }
        internal static string FrameIDNotFound {
            get {
                return ResourceManager.GetString("FrameIDNotFound", resourceCulture);
            }
        }
        internal static global::System.Drawing.Bitmap IconExport_021106 {
            get {
                object obj = ResourceManager.GetObject("IconExport_021106", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap IconImport_021107 {
            get {
                object obj = ResourceManager.GetObject("IconImport_021107", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static string ImportMappingsTitle {
            get {
                return ResourceManager.GetString("ImportMappingsTitle", resourceCulture);
            }
        }
        internal static string InputValidator_EvaluateFilterItemObject_ECU_not_found_in_Bus_Navigator_model_ {
            get {
                return ResourceManager.GetString("InputValidator_EvaluateFilterItemObject_ECU_not_found_in_Bus_Navigator_model_", resourceCulture);
            }
        }
        internal static string InputValidator_EvaluateFilterItemObject_Message_not_found_in_Bus_Navigator_model_ {
            get {
                return ResourceManager.GetString("InputValidator_EvaluateFilterItemObject_Message_not_found_in_Bus_Navigator_model_", resourceCulture);
            }
        }
        internal static string InputValidator_GetSplitIdentifierStringAndEvaluate_From_Range_should_be_less_than_To_Range_ {
            get {
                return ResourceManager.GetString("InputValidator_GetSplitIdentifierStringAndEvaluate_From_Range_should_be_less_than_To_Range_", resourceCulture);
            }
        }
        internal static string InputValidator_GetSplitIdentifierStringAndEvaluate_Range_value_is_not_valid_ {
            get {
                return ResourceManager.GetString("InputValidator_GetSplitIdentifierStringAndEvaluate_Range_value_is_not_valid_", resourceCulture);
            }
        }
        internal static string InputValidator_GetSplitIdentifierStringAndEvaluate_Range_value_too_long_ {
            get {
                return ResourceManager.GetString("InputValidator_GetSplitIdentifierStringAndEvaluate_Range_value_too_long_", resourceCulture);
            }
        }
        internal static string InputValidator_GetSplitIdentifierStringAndEvaluate_Value_is_outside_valid_range {
            get {
                return ResourceManager.GetString("InputValidator_GetSplitIdentifierStringAndEvaluate_Value_is_outside_valid_range", resourceCulture);
            }
        }
        internal static string InvalidFilterName {
            get {
                return ResourceManager.GetString("InvalidFilterName", resourceCulture);
            }
        }
        internal static string InvalidIdentifierRange {
            get {
                return ResourceManager.GetString("InvalidIdentifierRange", resourceCulture);
            }
        }
        internal static string LoadCanBusConfiguration {
            get {
                return ResourceManager.GetString("LoadCanBusConfiguration", resourceCulture);
            }
        }
        internal static string NameAlreadyInUse {
            get {
                return ResourceManager.GetString("NameAlreadyInUse", resourceCulture);
            }
        }
        internal static global::System.Drawing.Bitmap NewItemOverlay {
            get {
                object obj = ResourceManager.GetObject("NewItemOverlay", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static string NumberOfRecordsWillBeClippedToRange {
            get {
                return ResourceManager.GetString("NumberOfRecordsWillBeClippedToRange", resourceCulture);
            }
        }
        internal static string ParsingLogFile {
            get {
                return ResourceManager.GetString("ParsingLogFile", resourceCulture);
            }
        }
        internal static string ReplayCANLogFileFilter {
            get {
                return ResourceManager.GetString("ReplayCANLogFileFilter", resourceCulture);
            }
        }
        internal static string ReplayCANLogFileFilterExtensions {
            get {
                return ResourceManager.GetString("ReplayCANLogFileFilterExtensions", resourceCulture);
            }
        }
        internal static string ReplayConfigLoadLogfile {
            get {
                return ResourceManager.GetString("ReplayConfigLoadLogfile", resourceCulture);
            }
        }
        internal static string ReplayCsvEmpty {
            get {
                return ResourceManager.GetString("ReplayCsvEmpty", resourceCulture);
            }
        }
        internal static string ReplayEthernetLogFileFilter {
            get {
                return ResourceManager.GetString("ReplayEthernetLogFileFilter", resourceCulture);
            }
        }
        internal static string ReplayEthernetLogFileFilterExtensions {
            get {
                return ResourceManager.GetString("ReplayEthernetLogFileFilterExtensions", resourceCulture);
            }
        }
        internal static string ReplayFileExtensionNotSupported {
            get {
                return ResourceManager.GetString("ReplayFileExtensionNotSupported", resourceCulture);
            }
        }
        internal static string ReplayIntervalRange {
            get {
                return ResourceManager.GetString("ReplayIntervalRange", resourceCulture);
            }
        }
        internal static string ReplayLogFileDoesNotExist {
            get {
                return ResourceManager.GetString("ReplayLogFileDoesNotExist", resourceCulture);
            }
        }
        internal static string ReplayLogFileInvalid {
            get {
                return ResourceManager.GetString("ReplayLogFileInvalid", resourceCulture);
            }
        }
        internal static string ReplayPassesRange {
            get {
                return ResourceManager.GetString("ReplayPassesRange", resourceCulture);
            }
        }
        internal static string ReplayTitle {
            get {
                return ResourceManager.GetString("ReplayTitle", resourceCulture);
            }
        }
        internal static global::System.Drawing.Bitmap rtiappl_buttonrighticon {
            get {
                object obj = ResourceManager.GetObject("rtiappl_buttonrighticon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap rtiappl_deleteicon {
            get {
                object obj = ResourceManager.GetObject("rtiappl_deleteicon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap rtiappl_sortdownicon {
            get {
                object obj = ResourceManager.GetObject("rtiappl_sortdownicon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static global::System.Drawing.Bitmap rtiappl_sorticon {
            get {
                object obj = ResourceManager.GetObject("rtiappl_sorticon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static string TagValueNotSet {
            get {
                return ResourceManager.GetString("TagValueNotSet", resourceCulture);
            }
        }
        internal static string ThisSubviewModeIsNotSupported {
            get {
                return ResourceManager.GetString("ThisSubviewModeIsNotSupported", resourceCulture);
            }
        }
        internal static string TooltipUpdateRateClippedToRange {
            get {
                return ResourceManager.GetString("TooltipUpdateRateClippedToRange", resourceCulture);
            }
        }
        internal static string XmlElementCustomFilter {
            get {
                return ResourceManager.GetString("XmlElementCustomFilter", resourceCulture);
            }
        }
        internal static string XmlElementCustomFilterName {
            get {
                return ResourceManager.GetString("XmlElementCustomFilterName", resourceCulture);
            }
        }
        internal static string XmlElementCustomFilters {
            get {
                return ResourceManager.GetString("XmlElementCustomFilters", resourceCulture);
            }
        }
        internal static string XmlElementCustomFiltersRootNode {
            get {
                return ResourceManager.GetString("XmlElementCustomFiltersRootNode", resourceCulture);
            }
        }
        internal static string XmlElementCustomFilterValue {
            get {
                return ResourceManager.GetString("XmlElementCustomFilterValue", resourceCulture);
            }
        }
        internal static string YouCanSpecifyWhichPortsAreUsedToDecodeSomeIpMessages {
            get {
                return ResourceManager.GetString("YouCanSpecifyWhichPortsAreUsedToDecodeSomeIpMessages", resourceCulture);
            }
        }
    }
}
