// Stand-in for the interop types of SuperMap's COM type library SuperMapLib: only the types that AxSuper3D names.
namespace SuperMapLib
{
    public interface soDataset
    {
    }
    public interface soColors
    {
    }
    public interface soGeoRegion
    {
    }
    public interface soDatasetRaster
    {
    }
    public interface soLayers
    {
    }
    public interface soSelection
    {
    }
    public interface soPoint3D
    {
    }
    public interface soPoint3Ds
    {
    }
}
