using System.Collections.Generic;
using System;
using System.Linq;

namespace AlraRio.Models;

public partial class Cluster
{
}
