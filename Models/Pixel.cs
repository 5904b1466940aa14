/*
 * One pixel hit with coordinates and Tot; Cluster.Create sets its Edge or Inside Type.
 */
using System;

namespace AlraRio.Models;

public partial class Pixel
{
    public ushort X { get; }
    public ushort Y { get; }
    public ushort Tot { get; }
    public PixelType Type{ get; set; }
    public static readonly int insidePixelNeighbours = 4;
    public static readonly bool checkCornerNeighbours = false;

    public Pixel(ushort x, ushort y, ushort tot)
    {
        X = x;
        Y = y;
        Tot = tot;
    }
}
