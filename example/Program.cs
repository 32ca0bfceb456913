/*
 * Passes four command-line values to WriteToFile.Log, prints the LOG_PATH setting, then prints the
 * same values as XML for two MSTLogProperty types from different namespaces.
 */
using System;
using System.Xml.Serialization;
using IOFile;

namespace Example
{
    class Program
    {
        static int Main(string[] args)
        {
            // A wrong argument count exits with code 1 before anything is logged.
            if (args.Length != 4)
            {
                Console.WriteLine("usage: example <function> <userId> <text> <machine>");
                return 1;
            }
            WriteToFile writeToFile = new WriteToFile();
            writeToFile.Log(args[0], args[1], args[2], args[3]);
            Console.WriteLine(writeToFile.FindXmlValue("LOG_PATH"));
            Send(new ElmeLix.DBCNew.MSTLogProperty { LogFormID = args[0], LogUserID = args[1], LogContain = args[2], LogPc = args[3] });
            Send(new ElmeLix.AutoDownloadNew1.MSTLogProperty { LogFormID = args[0], LogUserID = args[1], LogContain = args[2], LogPc = args[3] });
            return 0;
        }

        static void Send<T>(T record)
        {
            // Serializes by the generic type T, and the WriteLine after it ends each XML document
            // with a line break.
            new XmlSerializer(typeof(T)).Serialize(Console.Out, record);
            Console.WriteLine();
        }
    }
}
