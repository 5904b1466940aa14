/*
 * Loads one exported measurement file: each comma-separated record becomes a Cluster, with the
 * pixel block in its third column parsed into Pixel hits and passed through Cluster.Create for
 * classification. The result is wrapped with the path and the file name without its extension.
 */
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System;

namespace AlraRio.Models;

public partial class Data
{
    public string FilePath{ get; }
    public string FileName{ get; }
    public List<Cluster> Clusters{ get; }

    public Data(string filePath, string fileName, List<Cluster> clusters)
    {
        FilePath = filePath;
        FileName = fileName;
        Clusters = clusters;
    }
    public static Data Load(string filepath)
    {
        //clusters in the form of cluster type
        List<Cluster> celements = new List<Cluster>();
        Trace.WriteLine(filepath);

        using StreamReader sr = new StreamReader(filepath);
                
        //the header line is skipped, then every record is read to the end of the file
        sr.ReadLine();
        for (int lineNumber = 0; !sr.EndOfStream; lineNumber++)
        {
            //reads the line of the file
            string line = sr.ReadLine();

            //the quoted pixel block spans several lines: reads on until its quotes close, then drops them
            while (line.Split('"').Length % 2 == 0 && !sr.EndOfStream)
                line += "\n" + sr.ReadLine();
            line = line.Replace("\"", "");

            //firstly splitting at the commas and storing it in the split string
            var split = line.Split(',');

            // Columns are taken by position: 0 ID, 2 pixels, 3 X, 4 Y, 5 Time, 6 Size, 7 Energy, 8
            // particle, 9 shape class; the enum casts accept any ushort value.
            using (StringReader? sr2 = new StringReader(split[2]))
            {
                //extra or uninteresting data is discarded
                for (int x = 0; x < 5 && sr2.Peek() != -1; x++)
                {
                    sr2.ReadLine();
                }

                //stores all the pixels' [X][Y][ToT]
                string? str;
                List<Pixel> pixel = new List<Pixel>();
                // Each remaining line must hold at least three space-separated integers X, Y and
                // Tot; a malformed value throws out of Load, so no partial result is returned.
                while ((str = sr2.ReadLine()) != null)
                {
                    //takes all the values into a string
                    var values = str.Split(' ');


                    //parses the string into the actual values
                    ushort x = ushort.Parse(values[0]);
                    ushort y = ushort.Parse(values[1]);
                    ushort tot = ushort.Parse(values[2]);

                    //adds a pixel entry in the pixel List
                    pixel.Add(new Pixel(x, y, tot));
                }

                //adds all the data into celements, making and creating a new Cluster type with all the needed values 
                celements.Add(Cluster.Create(uint.Parse(split[0]), ushort.Parse(split[3]), ushort.Parse(split[4]), uint.Parse(split[5]),
                    ushort.Parse(split[6]), double.Parse(split[7]), (ClusterType)ushort.Parse(split[9]),
                    (RadiationType)ushort.Parse(split[8]), pixel));
            }
        }

        //Cluster.Create gives null for a negative energy; such clusters are left out
        celements.RemoveAll(cluster => cluster == null);
        sr.Close();
        Trace.WriteLine(Path.GetFileNameWithoutExtension(filepath));
        return new Data(filepath, Path.GetFileNameWithoutExtension(filepath), celements);
    }
}
