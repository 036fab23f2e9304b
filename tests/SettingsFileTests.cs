/*
 * Exercises a file converter and a serial connector. The first test writes a titled string line
 * and a titled value line to a temp file. It then reopens the file and overwrites both data values
 * in order, and finally reads them back. The other tests check "$App" path expansion and expect
 * opening a nonexistent port to fail.
 */
using System;
using System.IO;
using jrdresxLib;
using midenia;
using Xunit;

namespace mixerdev1004se.Tests
{
    public class SettingsFileTests
    {
        [Fact]
        public void TitledValuesWrittenAreReadBackInOrder()
        {
            // A GUID file name keeps concurrent test runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // The writer is disposed before the same path is reopened.
            using (FileToolConverter writer = new FileToolConverter())
            {
                Assert.True(writer.CreateFile(path));
                writer.WriteStringTitleDataStr("#[String]Scene Name:", "Scene A");
                writer.WriteStringTitleDataVal("#[Value]Main HStart:", 120);
            }
            FileToolConverter update = new FileToolConverter();
            Assert.True(update.OpenFile(path));
            Assert.True(update.WriteStringDataStr("Scene B"));
            Assert.True(update.WriteStringDataVal(7));
            // With only two titled lines in the file, a third write is expected to fail.
            Assert.False(update.WriteStringDataVal(8));
            // The reader below expects the updated values, so this copy must run before it opens
            // the file.
            update.CopyBufFile();

            FileToolConverter reader = new FileToolConverter();
            Assert.True(reader.OpenFile(path));
            Assert.Equal(2, reader.GetFileLineNumber());
            Assert.Equal("Scene B", reader.AnalyseStringDataStr());
            Assert.Equal(7, reader.AnalyseStringDataVal());
            File.Delete(path);
        }

        [Fact]
        public void AppPathResolvesAgainstProgramFolder()
        {
            string path = new FileToolConverter().ProcessAppPath("$App\\Resource\\DataVariable.txt");
            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resource", "DataVariable.txt"), path);
            // A missing file under the expanded folder yields false rather than an exception.
            Assert.False(new FileToolConverter().OpenFile("$App\\Resource\\NoSuchFile.txt"));
        }

        [Fact]
        public void ConnectorOpenOnMissingPortFails()
        {
            Connector connector = new Connector();
            connector.SetPortName("/dev/ttyNoSuchPort");
            Assert.False(connector.ConnectorOpen());
            Assert.False(connector.ConnectorIsOpen());
        }
    }
}
