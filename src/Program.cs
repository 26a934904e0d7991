/*
 * Writes ServerDatabase.xml, holding two connection strings for this machine's SQLEXPRESS
 * instance, into a folder given on the command line.
 */
using System.IO;
using System.Net;

namespace makexml
{
    class Program
    {
        static int Main(string[] args)
        {
            string host = Dns.GetHostName();
            // Only the second of exactly two arguments is used; any other count writes nothing and
            // still returns 0.
            if (args.Length == 2)
            {
                // Drops the last character, so "C:\Out\" becomes "C:\Out" before
                // "\ServerDatabase.xml" is appended.
                string path = args[1].Remove(args[1].Length - 1, 1);
                using (StreamWriter sw = new StreamWriter(path + @"\ServerDatabase.xml"))
                {
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
                    sw.WriteLine("<ConnString>");
                    sw.WriteLine("  <Text>Server=" + host + "\\SQLEXPRESS;Initial Catalog=Dorletix;Integrated Security=True</Text>");
                    sw.WriteLine("  <TextSQL>Server=" + host + "\\SQLEXPRESS;User ID=Dorletix;Password=<password>;Initial Catalog=Dorletix;Integrated Security=False</TextSQL>");
                    sw.WriteLine("</ConnString>");
                }
            }
            return 0;
        }
    }
}
