/*
 * Holds one recorded cluster: its ID, position, time, size, energy, shape class, particle class,
 * its pixels, and four more statistics. Create only forwards its arguments, unchanged and in
 * order, to the constructor; the four statistics are not among those arguments.
 */
using System.Collections.Generic;

namespace AlraRio.Models
{
    public partial class Cluster
    {
        public uint ID { get; }
        public ushort X { get; }
        public ushort Y { get; }
        public uint Time { get; }
        public ushort Size { get; }
        public double Energy { get; }
        public ClusterType Physical { get; }
        public RadiationType Particle { get; }
        public List<Pixel> Pixels { get; }

        public double AverageTot { get; }
        public double FillRatio { get; }
        public double Linearity { get; }
        public double StandardDeviation { get; }


        public static Cluster Create(uint id, ushort x, ushort y, uint time,
            ushort size, double energy, ClusterType physical,
            RadiationType particle, List<Pixel> pixels)
        {
            return new Cluster(id, x, y, time, size, energy, physical, particle, pixels);
        }
    }
}
