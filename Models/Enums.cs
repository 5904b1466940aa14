/*
 * Labels for a cluster's shape, its particle class, and whether a pixel lies on a cluster's edge
 * or inside it.
 */
namespace AlraRio.Models
{
    public enum ClusterType
    {
        CURLY_TRACK,
        DOT,
        HEAVY_BLOB,
        HEAVY_TRACK,
        SMALL_BLOB,
        STRAIGHT_TRACK
    }
    public enum RadiationType
    {
        ALPHA,
        BETA,
        GAMA,
        UNDEFINED_PART
    }

    public enum PixelType
    {
        Edge,
        Inside
    }

}
