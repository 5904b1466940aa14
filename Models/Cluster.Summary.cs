/*
 * Holds one recorded cluster: its ID, position, time, size, energy, shape class, particle class,
 * its pixels, and four more statistics. Unless energy is negative, Create forwards its arguments, unchanged and in
 * order, to the constructor; the four statistics are not among those arguments.
 */
using System.Collections.Generic;

namespace AlraRio.Models
{
    public partial class Cluster
    {
    }
}
