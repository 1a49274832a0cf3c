/*
 * Read-write contract for descriptive data about a file and its owner; every property, ModiDate
 * included, is typed string, so no format is enforced for dates or paths.
 */
namespace torneTec.BusNavigator.BusConfigurationDocument
{
    public interface IbnSDFInformationInternal
    {
        string Author { get; set; }

        string Description { get; set; }

        string SrcType { get; set; }

        string File { get; set; }

        string FileRelativePath { get; set; }

        string ModiDate { get; set; }

        string Platform { get; set; }

        string PlatformType { get; set; }

        string OwningExOpen { get; set; }

        string BelongsToExp { get; set; }

        string OwningExpName { get; set; }
    }
}
