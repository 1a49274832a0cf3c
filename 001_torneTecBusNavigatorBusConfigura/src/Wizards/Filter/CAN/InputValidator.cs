/*
 * Converts between the CAN filter wizard's display strings and filter model values, and checks
 * identifier and name input. Range identifiers are typed as "from-to" or as a single value, in
 * decimal or 0x-prefixed hex. GetSplitIdentifierStringAndEvaluate parses and checks them, and
 * EvaluateRangeIdentifier, GetIdentifierMinAsInt and GetIdentifierMaxAsInt build on it. Identifier
 * and range text follows the ID format from the visualization service, or decimal when none is
 * set. Each string-to-enum method has a matching enum-to-string method, and both sides of a pair
 * must keep the same literals so values survive a round trip.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using torneTec.BusNavigator.BusConfigurationDocument.Properties;
using torneTec.BusNavigator.Data.Model.Bus.Enums;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.Can;
using torneTec.BusNavigator.Data.Model.UserObjects;
using torneTec.BusNavigator.Data.Model.UserObjects.Enums;
using torneTec.BusNavigator.Data.Model.UserObjects.Interfaces;
using torneTec.BusNavigator.BusNavigatorCommonTypes;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Helper;
using torneTec.BusNavigator.BusNavigatorCommonTypes.Services;
using torneTec.BusNavigator.Data.Model.Extensions;
using torneTec.BusNavigator.Internal.MonitoringViewSettings;


namespace torneTec.BusNavigator.BusConfigurationDocument.Wizards.Filter.CAN
{
    internal static class InputValidator
    {
        /// <summary>
        /// Name given to every Range filter condition by CreateFilterNameForFilterCondition.
        /// </summary>
        internal static string DefaultRangeFilterName
        {
            get { return "Range"; }
        }

        /// <summary>
        /// Splits on '-' and parses both ends with GetUIntValue. A single value is widened to a
        /// one-value range, so "0x10" comes back as {"16","16"} in decimal, while a two-part input
        /// such as "0x10-0x20" keeps its original strings. Returns null with a resource error text
        /// when the start exceeds the end, the end exceeds int.MaxValue, a value does not fit in
        /// uint, or the text cannot be parsed; on success errorText is empty.
        /// </summary>
        internal static string[] GetSplitIdentifierStringAndEvaluate(string identifierValue, out string errorText)
        {
            var ret = new string[0];
            if (identifierValue != string.Empty)
            {
                // A leading minus sign yields an empty first part. The empty string passes the
                // digits regex, but Convert then throws FormatException, which is reported as not
                // valid.
                ret = identifierValue.Split('-');
            }

            try
            {
                // An empty input leaves ret empty, so ret[0] throws IndexOutOfRangeException and
                // ends in the general catch as "not valid".
                var fromId = GetUIntValue(ret[0]);
                if (ret.Length == 1)
                {
                    ret = new [] { $"{fromId}" , $"{fromId}" };
                }
                var toId = GetUIntValue(ret[1]);

                if (fromId > toId)
                {
                    errorText = Resources.InputValidator_GetSplitIdentifierStringAndEvaluate_From_Range_should_be_less_than_To_Range_;
                    ret = null;
                    return null;
                }

                // Capping the end at int.MaxValue keeps both ends readable as int by GetIntValue
                // in GetIdentifierMinAsInt and GetIdentifierMaxAsInt.
                if (toId > int.MaxValue)
                {
                    errorText = Resources.InputValidator_GetSplitIdentifierStringAndEvaluate_Value_is_outside_valid_range;
                    ret = null;
                    return null;
                }
            }
            catch (OverflowException)
            {
                // Convert.ToUInt32 throws OverflowException for decimal text above 4294967295 or
                // for hex text with more than eight significant digits.
                errorText = Resources.InputValidator_GetSplitIdentifierStringAndEvaluate_Range_value_too_long_;
                ret = null;
                return null;
            }
            catch (Exception)
            {
                errorText = Resources.InputValidator_GetSplitIdentifierStringAndEvaluate_Range_value_is_not_valid_;
                ret = null;
                return null;
            }

            errorText = string.Empty;
            return ret;
        }

        /// <summary>
        /// True for decimal digits only, or for a lowercase "0x" prefix followed by hex digits; no
        /// sign or spaces are allowed. The empty string also counts as numeric because both
        /// patterns accept zero digits.
        /// </summary>
        internal static bool IsNumeric(string strToCheck)
        {
            var digitsOnlyRegex = new Regex(@"^[0-9]*$");
            var hexRegex = new Regex(@"^0x[A-Fa-f0-9]*$");

            return digitsOnlyRegex.IsMatch(strToCheck) || hexRegex.IsMatch(strToCheck);
        }

        /// <summary>
        /// Parses decimal or 0x-prefixed hex text as int and throws ArgumentException for anything
        /// else; decimal text above int.MaxValue makes Convert throw OverflowException.
        /// </summary>
        internal static int GetIntValue(string identifierValue)
        {
            var digitsOnlyRegex = new Regex(@"^[0-9]*$");
            var hexRegex = new Regex(@"^0x[A-Fa-f0-9]*$");

            if (digitsOnlyRegex.IsMatch(identifierValue))
            {
                return Convert.ToInt32(identifierValue);
            }

            if (hexRegex.IsMatch(identifierValue))
            {
                // Convert.ToInt32 with base 16 accepts the "0x" prefix itself, so the matched text
                // is passed on unchanged.
                return Convert.ToInt32(identifierValue, 16);
            }

            throw new ArgumentException(identifierValue);
        }

        /// <summary>
        /// Same rules as GetIntValue but for uint, so "4294967295" and "0xFFFFFFFF" both parse;
        /// larger values throw OverflowException.
        /// </summary>
        internal static uint GetUIntValue(string identifierValue)
        {
            var digitsOnlyRegex = new Regex(@"^[0-9]*$");
            var hexRegex = new Regex(@"^0x[A-Fa-f0-9]*$");

            if (digitsOnlyRegex.IsMatch(identifierValue))
            {
                return Convert.ToUInt32(identifierValue);
            }

            if (hexRegex.IsMatch(identifierValue))
            {
                return Convert.ToUInt32(identifierValue, 16);
            }

            throw new ArgumentException(identifierValue);
        }

        /// <summary>
        /// Builds the default display name: "Range" for ranges and "node (cluster)" for network
        /// nodes. A message uses its own name, or, when it is not resolved in the model, "Message_"
        /// plus the decimal frame id, so frame 291 gives "Message_291". Unknown types throw.
        /// </summary>
        internal static string CreateFilterNameForFilterCondition(IFilterCondition filterCondition)
        {
            var type = filterCondition.FilterType;
            switch (type)
            {
                case FilterConditionType.Range:
                    return DefaultRangeFilterName;

                case FilterConditionType.NetworkNode:
                    return filterCondition.NetworkNodeName+" ("+filterCondition.CommunicationClusterName+")";

                case FilterConditionType.Message:
                    var directMessage = filterCondition.Message;

                    return directMessage == null ? string.Format("{0}{1}", "Message_", filterCondition.FrameId) : directMessage.Name;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Returns the name of the IController that is the parent of the resolved node or message,
        /// and an empty string for ranges. When the node or message is null, the break falls
        /// through to "Controller_" followed by the first entry of ControllerIDs, or by that
        /// element type's default when the list is empty.
        /// </summary>
        internal static string CreateControllerNameForFilterCondition(IFilterCondition filterCondition)
        {
            switch (filterCondition.FilterType)
            {
                case FilterConditionType.Range :
                    return string.Empty;
                
                case FilterConditionType.NetworkNode:
                    var realNetworkNode = filterCondition.NetworkNode;

                    if (realNetworkNode != null)
                    {
                        return realNetworkNode.GetParent<IController>().Name;
                    }
                    break;

                case FilterConditionType.Message:
                    var realMessage = filterCondition.Message;

                    if (realMessage != null)
                    {
                        return realMessage.GetParent<IController>().Name;
                    }
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return string.Format("{0}{1}", "Controller_", filterCondition.ControllerIDs.FirstOrDefault());
        }

        /// <summary>
        /// Maps the exact, case-sensitive texts "RX", "TX" and "RX/TX" to Direction; any other
        /// text, lowercase included, throws ArgumentException. GetFilterDirectionStringByDirection
        /// is the inverse.
        /// </summary>
        internal static Direction GetMessageDirectionByString(string value)
        {
            // Every branch that does not throw overwrites this initial Rx, so it never acts as a
            // fallback.
            var ret = Direction.Rx;
            switch (value)
            {
                case "RX":
                    ret = Direction.Rx;
                    break;
                case "TX":
                    ret = Direction.Tx;
                    break;
                case "RX/TX":
                    ret = Direction.Rx_Tx;
                    break;
                default:
                    throw new ArgumentException("value", value);
            }
            return ret;
        }

        internal static string GetFilterDirectionStringByDirection(Direction direction)
        {
            switch (direction)
            {
                case Direction.Rx:
                    return "RX";

                case Direction.Tx:
                    return "TX";

                case Direction.Rx_Tx:
                    return "RX/TX";

                default:
                    throw new ArgumentOutOfRangeException("direction", direction, null);
            }
        }

        /// <summary>
        /// "BRS 0" maps to StandardIdFd1 and ExtendedIdFd3, and "BRS 1" maps to StandardIdFd2 and
        /// ExtendedIdFd4, so the enum suffix is not the BRS bit.
        /// GetFilterMessageFormatStringByMessageFormat uses the same pairing and must change with
        /// it.
        /// </summary>
        internal static MessageFormat GetMessageFormatByString(string value)
        {
            switch (value)
            {
                case "CAN STD":
                    return MessageFormat.StandardId;

                case "CAN XTD":
                    return MessageFormat.ExtendedId;

                case "CAN FD STD BRS 0":
                    return MessageFormat.StandardIdFd1;

                case "CAN FD XTD BRS 0":
                    return MessageFormat.ExtendedIdFd3;

                case "CAN FD STD BRS 1":
                    return MessageFormat.StandardIdFd2;

                case "CAN FD XTD BRS 1":
                    return MessageFormat.ExtendedIdFd4;

                case "Any":
                    return MessageFormat.Any;

                default:
                    throw new ArgumentException("value", value);
            }
        }

        internal static string GetFilterMessageFormatStringByMessageFormat(MessageFormat format)
        {
            switch (format)
            {
                case MessageFormat.Any:
                    return "Any";

                case MessageFormat.StandardId:
                    return "CAN STD";

                case MessageFormat.ExtendedId:
                    return "CAN XTD";

                case MessageFormat.StandardIdFd1:
                    return "CAN FD STD BRS 0";

                case MessageFormat.ExtendedIdFd3:
                    return "CAN FD XTD BRS 0";

                case MessageFormat.StandardIdFd2:
                    return "CAN FD STD BRS 1";

                case MessageFormat.ExtendedIdFd4:
                    return "CAN FD XTD BRS 1";

                default:
                    throw new ArgumentOutOfRangeException("format", format, null);
            }
        }

        internal static string GetFilterBehaviourStringByFilterConditionBehavior(FilterConditionBehavior filterConditionBehavior)
        {
            switch (filterConditionBehavior)
            {
                case FilterConditionBehavior.Pass:
                    return "Pass";
                case FilterConditionBehavior.Block:
                    return "Block";
                default:
                    throw new ArgumentOutOfRangeException("filterConditionBehavior", filterConditionBehavior, null);
            }
        }

        /// <summary>
        /// Inverse of GetFilterBehaviourStringByFilterConditionBehavior. Only the exact texts
        /// "Pass" and "Block" are accepted; others throw ArgumentOutOfRangeException.
        /// </summary>
        internal static FilterConditionBehavior GetFilterModeByString(string behavior)
        {
            switch (behavior)
            {
                case "Pass":
                    return FilterConditionBehavior.Pass;

                case "Block":
                    return FilterConditionBehavior.Block;

                default:
                    throw new ArgumentOutOfRangeException("behavior",behavior);
            }
        }

        /// <summary>
        /// Returns the model object a condition refers to: null for ranges, otherwise the node or
        /// message. That object is also null when the reference did not resolve, which
        /// EvaluateFilterItemObject reports.
        /// </summary>
        internal static object GetFilterItemObject(IFilterCondition filterCondition)
        {
            switch (filterCondition.FilterType)
            {
                case FilterConditionType.Range:
                    return null;

                case FilterConditionType.NetworkNode:
                    return filterCondition.NetworkNode;

                case FilterConditionType.Message:
                    return filterCondition.Message;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Range text is rebuilt from FrameMinId and FrameMaxId in the current ID format, and node
        /// conditions show no identifier. Message conditions use the resolved message's ID, or the
        /// stored FrameId and MessageFormat when the message is unresolved.
        /// </summary>
        internal static string GetIdentifierText(IFilterCondition filterCondition)
        {
            switch (filterCondition.FilterType)
            {
                case FilterConditionType.Range:
                    return BeautifyRange(GetVisualType(), (uint)filterCondition.FrameMinId, (uint)filterCondition.FrameMaxId);

                case FilterConditionType.NetworkNode:
                    return string.Empty;

                case FilterConditionType.Message:
                    var directMessage = filterCondition.Message;

                    return directMessage == null ? GetIdentifierText(filterCondition.FrameId, filterCondition.MessageFormat) : GetIdentifierTextForMessage(directMessage);

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Chooses the ID and format to show. A BmMessage inside a BmFrame shows the frame's ID and
        /// CAN format, and any other BmMessage shows its own ID as standard. An ICanMessage shows
        /// its ID with its own format, and all other messages are shown as standard.
        /// </summary>
        internal static string GetIdentifierTextForMessage(IMessage message)
        {
            string ret;

            if (message is IBmMessage bmMessage)
            {
                if (bmMessage.Parent is IBmFrame frame)
                {
                    ret = GetFrameIdentifierAsText(GetVisualType(), (int)frame.ID, frame.CanMessageFormat);
                }
                else
                {
                    ret = GetFrameIdentifierAsText(GetVisualType(), message.ID, MessageFormat.StandardId);
                }
            }
            else if (message is ICanMessage canMessage)
            {
                ret = GetFrameIdentifierAsText(GetVisualType(), message.ID, canMessage.MessageFormat);
            }
            else
            {
                ret = GetFrameIdentifierAsText(GetVisualType(), message.ID, MessageFormat.StandardId); 
            }
            return ret;
        }

        /// <summary>
        /// Returns true as soon as value is non-null, without checking its type. For null it
        /// returns false with a not-found text for nodes and messages; for ranges errorText stays
        /// empty.
        /// </summary>
        internal static bool EvaluateFilterItemObject(FilterConditionType filterType,ref object value, out string errorText)
        {
            errorText = string.Empty;
            if (value != null) 
                return true;

            switch (filterType)
            {
                case FilterConditionType.NetworkNode:
                    errorText = Resources.InputValidator_EvaluateFilterItemObject_ECU_not_found_in_Bus_Navigator_model_;
                    break;

                case FilterConditionType.Message:
                    errorText = Resources.InputValidator_EvaluateFilterItemObject_Message_not_found_in_Bus_Navigator_model_;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Only range identifiers are typed text. Node and message identifiers come from the model,
        /// so they return false with an empty errorText. Range text is checked and, on success,
        /// rewritten in place.
        /// </summary>
        internal static bool EvaluateIdentifier(FilterConditionType filterType, ref string value, out string errorText)
        {
            switch (filterType)
            {
                case FilterConditionType.Range:
                    return EvaluateRangeIdentifier(ref value, out errorText);

                case FilterConditionType.NetworkNode:
                case FilterConditionType.Message:
                    errorText = string.Empty;
                    return false;

                default:
                    throw new ArgumentOutOfRangeException("filterType",filterType, null);
            }
        }

        /// <summary>
        /// Upper end of a range text as int, or int.MaxValue when the text is invalid: "0x10-0x20"
        /// gives 32, "5" gives 5 and "abc" gives int.MaxValue. GetIdentifierMinAsInt mirrors this
        /// with 0, so an invalid text spans the whole range.
        /// </summary>
        internal static int GetIdentifierMaxAsInt(string identifierText)
        {
            string[] ret;
            string dummy;
            ret = GetSplitIdentifierStringAndEvaluate(identifierText, out dummy);
            if (ret != null)
                return GetIntValue(ret[1]);

            return int.MaxValue;
        }

        internal static int GetIdentifierMinAsInt(string identifierText)
        {
            string[] ret;
            string dummy;
            ret = GetSplitIdentifierStringAndEvaluate(identifierText, out dummy);
            if (null != ret)
                return GetIntValue(ret[0]);

            return 0;
        }

        /// <summary>
        /// A name is valid when NameValidator accepts it and no other filter under the same parent
        /// has it, compared case-sensitively. The filter itself is excluded, so keeping its current
        /// name passes. The parent must be an IMonitoringFilterSupport, or the cast throws
        /// InvalidCastException.
        /// </summary>
        internal static bool IsFilterNameValid(IMonitoringFilter monitoringFilter, string filterName)
        {
            var filters = ((IMonitoringFilterSupport) monitoringFilter.Parent).Filters;

            return NameValidator.ValidateName(filterName) == NameValidationType.Valid &&
                   !filters.Except(new[] { monitoringFilter }).Any(filter => filter.Name.Equals(filterName));
        }


        #region private methods

        /// <summary>
        /// On success, replaces value with the normalized range in the current ID format: "16-0x20"
        /// becomes "0x10-0x20" in Hex and "16-32" in Int. On failure, value is left unchanged and
        /// errorText carries the parser's message.
        /// </summary>
        private static bool EvaluateRangeIdentifier(ref string value, out string errorText)
        {
            var errorTextlocal = string.Empty;
            var ret = GetSplitIdentifierStringAndEvaluate(value, out errorTextlocal);

            if (null != ret)
            {
                var fromId = GetUIntValue(ret[0]);
                var toId = GetUIntValue(ret[1]);

                value = BeautifyRange(GetVisualType(), fromId, toId);
                errorText = string.Empty;
                return true;
            }
            errorText = errorTextlocal;
            return false;
        }

        /// <summary>
        /// Range ends are printed without zero padding, so 5 to 255 in Hex gives "0x5-0xFF", unlike
        /// the frame identifiers from GetFrameIdentifierAsText.
        /// </summary>
        private static string BeautifyRange(VisualType visualType, uint from, uint to)
        {
            switch (visualType)
            {
                case VisualType.Hex:
                    return ("0x" + from.ToString("X").ToUpper() + "-0x" + to.ToString("X").ToUpper());

                case VisualType.Int:
                    return (from.ToString().ToUpper() + "-" + to.ToString().ToUpper());

                default:
                    throw new ArgumentOutOfRangeException("visualType", visualType, null);
            }
        }

        /// <summary>
        /// Uses the IdFormat of the visualization service; if the service is not registered or has
        /// no format set, decimal is used.
        /// </summary>
        private static VisualType GetVisualType()
        {
            var resultSettings = BusNavigatorServiceProvider.GetService<IVisualizationInfoService>()?.IdFormat;

            return resultSettings ?? VisualType.Int;
        }

        private static string GetIdentifierText(int frameId, MessageFormat messageFormat)
        {
            return GetFrameIdentifierAsText(GetVisualType(), frameId, messageFormat);
        }

        /// <summary>
        /// In Int mode the format is ignored and the plain decimal is returned. In Hex mode,
        /// standard formats and Any pad to at least three hex digits and extended formats pad to
        /// eight, so id 26 gives "0x01A" or "0x0000001A"; wider values print in full.
        /// </summary>
        private static string GetFrameIdentifierAsText(VisualType visualType, int frameId, MessageFormat messageFormat)
        {
            switch (visualType)
            {
                case VisualType.Hex:
                    switch (messageFormat)
                    {
                        case MessageFormat.Any:
                        case MessageFormat.StandardId:
                        case MessageFormat.StandardIdFd1:
                        case MessageFormat.StandardIdFd2:
                            return $"0x{frameId:X3}";

                        case MessageFormat.ExtendedId:
                        case MessageFormat.ExtendedIdFd3:
                        case MessageFormat.ExtendedIdFd4:
                            return $"0x{frameId:X8}";

                        default:
                            throw new ArgumentOutOfRangeException("messageFormat", messageFormat, null);
                    }

                case VisualType.Int:
                    return $"{frameId}";

                default:
                    throw new ArgumentOutOfRangeException("visualType", visualType, null);
            }
        }
        #endregion
    }
}
