/*
 * Shape, particle and pixel enums; Data.Load casts file numbers into the first two.
 */
namespace AlraRio.Models;

public enum ClusterType { CURLY_TRACK, DOT, HEAVY_BLOB, HEAVY_TRACK, SMALL_BLOB, STRAIGHT_TRACK }
public enum RadiationType{ ALPHA, BETA, GAMA, UNDEFINED_PART }
public enum PixelType{ Edge, Inside }
