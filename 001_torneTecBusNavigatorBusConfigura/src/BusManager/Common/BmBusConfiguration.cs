/*
 * Holds a single name given at construction. After that the name can only be read through Name and
 * never changes.
 */
using System;
using torneTec.BusNavigator.Data.Model.Bus.Interfaces.BusManager;

namespace torneTec.BusNavigator.BusConfigurationDocument.BusManager.Common;

public class BmBusConfiguration : IBmBusConfiguration
{
    public BmBusConfiguration(string name)
    {
        this.name = name;
    }
    public string Name
    {
        get { return name; }
    }

    private readonly String name;
}
