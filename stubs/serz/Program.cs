// Stand-in for serz.exe, the converter that ships with the game (RailWorks) and is not part of
// this project. Like the converter, it takes one path: X.bin is written out as X.xml beside it,
// and X.xml is turned back into X.bin. Its .bin is its own binary form, the XML text compressed
// with gzip, so a .bin turns back into the same XML.
using System;
using System.IO;
using System.IO.Compression;

namespace Serz
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: serz <file.bin | file.xml>");
                return 1;
            }

            string input = args[0];
            bool toXml = Path.GetExtension(input).Equals(".bin", StringComparison.OrdinalIgnoreCase);
            string output = Path.ChangeExtension(input, toXml ? ".xml" : ".bin");

            using (FileStream source = File.OpenRead(input))
            using (FileStream target = File.Create(output))
            {
                if (toXml)
                {
                    using (GZipStream unzip = new GZipStream(source, CompressionMode.Decompress))
                    {
                        unzip.CopyTo(target);
                    }
                }
                else
                {
                    using (GZipStream zip = new GZipStream(target, CompressionMode.Compress))
                    {
                        source.CopyTo(zip);
                    }
                }
            }
            return 0;
        }
    }
}
