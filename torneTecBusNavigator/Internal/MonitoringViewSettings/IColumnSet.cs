using System;
using System.Collections.Generic;

namespace torneTec.BusNavigator.Internal.MonitoringViewSettings
{
    /// <summary>
    /// A named set of monitor columns; Guid tells the sets apart.
    /// </summary>
    public interface IColumnSet : ICloneable
    {
        List<IColumn> Columns { get; set; }

        string Name { get; set; }

        ColumnSetSemanticType Semantic { get; set; }

        string Guid { get; set; }
    }
}
