/*
 * Checks that logging adds one line per call to a per-user, per-day file under LOG_PATH, that a
 * failing write neither throws nor creates a file, and that both record types round-trip through
 * XmlSerializer.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using IOFile;
using Xunit;

namespace Tests
{
    public class JobTests
    {
        /// <summary>
        /// Rebuilds the expected log path by joining LOG_PATH, today's date as ddMMyyyy, the user
        /// id and .txt, with no separator added between them.
        /// </summary>
        static string LogFile(WriteToFile writeToFile, string strUserID)
        {
            return writeToFile.FindXmlValue("LOG_PATH") + DateTime.Today.ToString("ddMMyyyy") + strUserID + ".txt";
        }

        [Fact]
        public void LogCreatesThenAppendsTheDaysFile()
        {
            WriteToFile writeToFile = new WriteToFile();
            // A fresh id per run means the day's file has no lines before the first Log call, so
            // exactly two lines are expected.
            string strUserID = "t" + Guid.NewGuid().ToString("N");
            writeToFile.Log("F", strUserID, "hello", "pc");
            writeToFile.Log("F", strUserID, "two", "pc");
            string strLogFilename = LogFile(writeToFile, strUserID);
            string[] lines = File.ReadAllLines(strLogFilename);
            // Deleting before asserting removes the file even when an assertion fails.
            File.Delete(strLogFilename);
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("\t F:hello:pc", lines[0]);
            Assert.EndsWith("\t F:two:pc", lines[1]);
        }

        [Fact]
        public void LogSwallowsAFailureAndWritesNothing()
        {
            WriteToFile writeToFile = new WriteToFile();
            // The slash puts a folder name into the path, and the test passes only if Log returns
            // without throwing and leaves no file.
            writeToFile.Log("F", "nofolder/x", "hello", "pc");
            Assert.False(File.Exists(LogFile(writeToFile, "nofolder/x")));
        }

        [Theory]
        [InlineData(typeof(ElmeLix.DBCNew.MSTLogProperty))]
        [InlineData(typeof(ElmeLix.AutoDownloadNew1.MSTLogProperty))]
        public void RecordTravelsAsServiceXml(Type type)
        {
            object record = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties())
            {
                // Each property is set to its own name plus " value", so SetValue would throw for
                // any property not typed string.
                property.SetValue(record, property.Name + " value");
            }
            XmlSerializer serializer = new XmlSerializer(type);
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, record);
            XElement root = XElement.Parse(writer.ToString());
            object readBack = serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal("MSTLogProperty", root.Name.LocalName);
            Assert.Equal(9, type.GetProperties().Length);
            foreach (PropertyInfo property in type.GetProperties())
            {
                // Each element must be in the tempuri.org namespace, because a missing element
                // casts to null and fails the check.
                Assert.Equal(property.Name + " value", (string)root.Element(XName.Get(property.Name, "http://tempuri.org/")));
                Assert.Equal(property.Name + " value", property.GetValue(readBack));
            }
        }
    }
}
