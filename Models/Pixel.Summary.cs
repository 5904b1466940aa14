/*
 * One pixel of a cluster: its coordinates, its Tot reading, and an edge-or-inside type that can
 * still be changed after creation.
 */
using System;

namespace AlraRio.Models
{
    public partial class Pixel
    {
    }

}
