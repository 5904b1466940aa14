/*
 * One pixel of a cluster: its coordinates, its Tot reading, and an edge-or-inside type that can
 * still be changed after creation.
 */
using System;

namespace AlraRio.Models
{
    public class Pixel
    {
        public static readonly int insidePixelNeighbours;
        public static readonly bool checkCornerNeighbours;
        public ushort X { get; }
        public ushort Y { get; }
        public ushort Tot { get; }
        public PixelType Type { get; set; }
    }

}
