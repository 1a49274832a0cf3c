/*
 * A parser contract: set DBCFilePath, and Parse returns ErrorCodes; Database, GetErrorString and
 * Progress expose the outcome.
 */
using System;
using torneTec.BusNavigator.Internal;

namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IDBCParser
    {
        event DBCParser.ProgressPercentage Progress;

        DSDatabase Database { get; }

        string DBCFilePath { get; set; }

        ErrorCodes Parse();

        string GetErrorString();
    }
}
