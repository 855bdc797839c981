// Stands in for the host's COM type library, which is not on these machines: only the types and
// members that src/ uses.
namespace MapShots.COM.FODM
{
    using MapShots.COM.UOM;

    public interface IfoFODDDescription
    {
    }

    public interface IfoFODDDescription2
    {
    }

    public interface IfoFODD
    {
    }

    public interface IfoPublisher
    {
    }

    public enum FODM_DataFilters
    {
    }

    public enum FODM_DomainTypes
    {
        FODDT_Client,
        FODDT_Farm,
        FODDT_Field,
        FODDT_CropZone
    }

    public interface IfoDomain
    {
        string Name { get; }
        string Key { get; }
        FODM_DomainTypes DomainType { get; }
        ImpsUOMValue MeasuredArea { get; }
    }
}

namespace MapShots.COM.UOM
{
    public interface ImpsUOMValue
    {
    }
}
