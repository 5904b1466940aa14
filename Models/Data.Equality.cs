/*
 * Holds one loaded file's path, name and clusters, created through Load. Identity is the path
 * alone: Equals, GetHashCode and both operators compare only FilePath and ignore the clusters.
 */
using System;
using System.Collections.Generic;

namespace AlraRio.Models
{
    public partial class Data
    {
        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                Data data = (Data)obj;
                // String equality here is ordinal and case-sensitive, so two paths that differ
                // only in letter case count as different data.
                return (FilePath == data.FilePath);
            }
        }

        public override int GetHashCode() => FilePath.GetHashCode();

        public static bool operator ==(Data data1, Data data2)
        {
            // A null left side cannot call Equals, so it equals only another null.
            if (data1 is null)
                return data2 is null;
            return data1.Equals(data2);
        }

        public static bool operator !=(Data data1, Data data2)
        {
            return !(data1 == data2);
        }
    }
}
