/*
 * Holds one configuration parameter of a message as three plain strings (name, type, value) mapped
 * to XML attributes; DSMessage finds parameters by Name, ignoring case.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace torneTec.BusNavigator.BusConfigurationDocument;

public class DSMessageConfigParameter
{
    private string name;
    private string type;
    private string valueMember;

    [XmlAttribute("attName")]
    public string Name
    {
        get => name;

        set => name = value;
    }

    [XmlAttribute("attType")]
    public string Type
    {
        get => type;

        set => type = value;
    }

    [XmlAttribute("attVal")]
    public string Value
    {
        get => valueMember;

        set => valueMember = value;
    }
}
