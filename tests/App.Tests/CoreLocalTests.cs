using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The core part's local jobs: SQLite files, byte streams, the value holders, the
    /// printer and serial output, and the image resources.
    /// </summary>
    public class CoreLocalTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid().ToString("N"));

        public CoreLocalTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        private SQLiteConnection OpenFile(string name)
        {
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + Path.Combine(folder, name));
            connection.Open();
            return connection;
        }

        [Fact]
        public void DatabaseMarksRowsByQueryAndInABatchOnAnSqliteFile()
        {
            Database database = new Database();
            database.Connection = OpenFile("abc.db");
            Assert.Equal(0, database.Execute("CREATE TABLE orders (strID text, iFlag integer)"));
            Assert.Equal(0, database.Execute("INSERT INTO orders VALUES ('a', 0), ('b', 0), ('c', 0), ('d', 0)"));
            Assert.Equal("4", database.LookupValue("select strID from orders"));

            Assert.Equal(0, database.BuildUpdate("select 'a'", "orders"));
            database.StartBatch();
            database.QueueUpdate("select 'b'", "orders");
            database.QueueUpdate("select 'c'", "orders");
            Assert.Equal(0, database.FlushBatch());

            DataTable flagged = database.QueryTable("select strID from orders where iFlag = 1 order by strID");
            Assert.Equal(new[] { "a", "b", "c" }, flagged.Rows.Cast<DataRow>().Select(r => (string)r["strID"]));
            database.Disconnect();
        }

        [Fact]
        public void DatabaseDropsUpdatesQueuedOutsideABatchAndSwallowsBadStatements()
        {
            Database database = new Database();
            database.Connection = OpenFile("abc.db");
            database.QueueUpdate("select 'a'", "orders");
            Assert.Equal(-1, database.FlushBatch());
            Assert.Equal(1, database.Execute("UPDATE no_such_table SET iFlag = 1"));
            Assert.Empty(database.QueryTable("SELECT * FROM no_such_table").Rows);
            Assert.Equal(string.Empty, database.LookupValue("SELECT * FROM no_such_table"));
            database.Disconnect();
        }

        [Fact]
        public void SqliteDatabaseOpensItsHiddenPathWithAnErrorThenWorksOnAFile()
        {
            SqliteDatabase database = null;
            // The file path is a hidden string: the connection text is only the startup folder.
            List<string> messages = CoreTests.Answering(() => database = new SqliteDatabase());
            Assert.Single(messages);
            database.Connection = OpenFile("local.db");
            Assert.Equal(0, database.ExecuteCommand("CREATE TABLE display (name text, port text)"));
            Assert.Equal(0, database.ExecuteCommand("INSERT INTO display VALUES ('front', 'COM1')"));
            Assert.Equal("COM1", database.RunQuery("SELECT port FROM display").Rows[0]["port"]);
            Assert.Equal(1, database.ExecuteCommand("INSERT INTO no_such_table VALUES (1)"));
            // Its own statement is a hidden string too, so it finds nothing.
            Assert.False(database.HasRows("front"));
            database.CloseConnection();
        }

        [Fact]
        public void SqliteDatabase2OpensItsHiddenPathWithAnErrorThenWorksOnAFile()
        {
            SqliteDatabase2 database = null;
            List<string> messages = CoreTests.Answering(() => database = new SqliteDatabase2());
            Assert.Single(messages);
            database.connection = OpenFile("local2.db");
            Assert.Equal(0, database.ExecuteCommand("CREATE TABLE scale (name text, unit text)"));
            Assert.Equal(0, database.ExecuteCommand("INSERT INTO scale VALUES ('S1', 'kg')"));
            Assert.Equal("kg", database.Query("SELECT unit FROM scale").Rows[0]["unit"]);
            Assert.Empty(database.Query("SELECT unit FROM no_such_table").Rows);
            database.LoadSettingsFor("S1", "COM7");
            Assert.Equal("COM7", SerialSender.PortName);
            database.CloseConnection();
        }

        [Fact]
        public void DatabaseManagerOpensItsHiddenPathWithAnErrorThenWorksOnAFile()
        {
            DatabaseManager manager = new DatabaseManager();
            int opened = 0;
            List<string> messages = CoreTests.Answering(() => opened = manager.OpenDatabase());
            Assert.Equal(1, opened);
            Assert.Single(messages);
            manager.connection = OpenFile("settings.db");
            Assert.Equal(0, manager.ExecuteCommand("CREATE TABLE config (name text, value text)"));
            Assert.Equal(0, manager.ExecuteCommand("INSERT INTO config VALUES ('export', '1')"));
            Assert.Equal("1", manager.RunQuery("SELECT value FROM config").Rows[0]["value"]);
            Assert.NotEqual(0, manager.ExecuteCommand("DELETE FROM no_such_table"));
            manager.CloseDatabase();
        }

        [Theory]
        [InlineData("87cURD_*#@DfTD4", "Hello, core!")]
        [InlineData("@:E^", "abc")]
        [InlineData("", "")]
        public void Ascii85DecodesGroupsAndAShortLastGroup(string text, string expected)
        {
            Assert.Equal(Encoding.ASCII.GetBytes(expected), Ascii85Decoder.Decode(text));
        }

        [Fact]
        public void Ascii85DecodesZAsFourZeroBytes()
        {
            Assert.Equal(new byte[] { 0, 0, 0, 0, (byte)'a', (byte)'b' }, Ascii85Decoder.Decode("z@:B"));
        }

        [Theory]
        [InlineData("@")]
        [InlineData("87cU~")]
        [InlineData("uuuuu")]
        public void Ascii85RefusesALoneLastCharacterOrAnOutOfRangeGroup(string text)
        {
            Assert.ThrowsAny<Exception>(() => Ascii85Decoder.Decode(text));
        }

        [Fact]
        public void ByteStreamWritesSeeksAndReadsBackItsBytes()
        {
            ByteStream stream = new ByteStream();
            stream.Write(new byte[] { 1, 0, 0, 0, 7, 8, 9 }, 0, 7);
            Assert.Equal(7L, stream.Length());
            stream.Seek(0, SeekOrigin.Begin);
            Assert.Equal(1, stream.ReadInt32());
            byte[] rest = new byte[10];
            Assert.Equal(3, stream.Read(rest, 0, 10));
            Assert.Equal(new byte[] { 7, 8, 9 }, rest.Take(3));
            Assert.Equal(-1, stream.ReadByte());
            stream.SetPosition(9);
            stream.WriteByte(5);
            Assert.Equal(new byte[] { 1, 0, 0, 0, 7, 8, 9, 0, 0, 5 }, stream.ToArray());
            stream.SetLength(2);
            Assert.Equal(2L, stream.Position());
        }

        [Fact]
        public void ByteStreamOverAnArrayCannotGrowNorHandItsBufferOut()
        {
            byte[] array = { 1, 2, 3 };
            ByteStream stream = new ByteStream(array);
            stream.Write(new byte[] { 9 }, 0, 1);
            Assert.Equal(9, array[0]);
            Assert.ThrowsAny<Exception>(() => stream.Write(new byte[] { 1, 2, 3 }, 0, 3));
            Assert.Throws<UnauthorizedAccessException>(() => stream.GetBuffer());
            stream.SetPosition(2);
            Assert.Throws<Exception>(() => stream.ReadInt32());
            Assert.Equal(3L, stream.Position());
        }

        [Fact]
        public void ValueHoldersConvertEachOthersValues()
        {
            IntegerValue integer = new IntegerValue();
            integer.SetValue(-2);
            integer.SetValueType(typeof(int));
            LongValue longValue = (LongValue)new LongValue().CopyFrom(integer);
            Assert.Equal(-2L, longValue.Value());
            Assert.Equal(typeof(int), longValue.GetValueType());

            UnsignedLongVariant unsigned = (UnsignedLongVariant)new UnsignedLongVariant().CopyFrom(longValue);
            Assert.Equal(ulong.MaxValue - 1, unsigned.GetValue());

            ValueBox box = new ValueBox();
            box.SetObject("41");
            Assert.Equal(41L, ((LongValue)new LongValue().CopyFrom(box)).Value());
            Assert.Equal(-2L, ((ValueBox)new ValueBox().CopyFrom(longValue)).GetObject());

            NativeIntegerValue native = new NativeIntegerValue();
            native.SetNativeValue(new UIntPtr(9));
            Assert.Equal(9L, ((LongValue)new LongValue().CopyFrom(native)).Value());
        }

        [Fact]
        public void ArrayElementReferenceReadsAndWritesItsElementAndItsCloneSharesIt()
        {
            int[,] grid = new int[2, 3];
            ArrayElementReference element = new ArrayElementReference();
            element.Elements(grid);
            element.Indices(new[] { 1, 2 });
            element.SetValue(5);
            Assert.Equal(5, grid[1, 2]);
            ArrayElementReference clone = (ArrayElementReference)element.Clone();
            clone.Value(6);
            Assert.Equal(6, element.GetBoxedValue());
            Assert.True(element.IsEqualTo(clone));
            ArrayElementReference other = new ArrayElementReference();
            other.Elements(grid);
            other.Indices(new[] { 0, 2 });
            Assert.False(element.IsEqualTo(other));
        }

        [Fact]
        public void ReferenceValuesAreReadOnlyAndTakeOnlyAnotherReference()
        {
            IntegerValue target = new IntegerValue();
            ReferenceValue reference = new ReferenceValue();
            reference.Target(target);
            Assert.True(reference.IsReadOnly());
            Assert.Throws<InvalidOperationException>(() => reference.SetValue(1));
            Assert.Same(target, ((ReferenceValue)new ReferenceValue().CopyFrom(reference)).Target());
            Assert.Throws<ArgumentOutOfRangeException>(() => new ReferenceValue().CopyFrom(target));
            Assert.Throws<ArgumentOutOfRangeException>(() => new LongValue().CopyFrom(reference));
        }

        [Fact]
        public void PrintBufferWrapsAtWordsAndPadsEachLineToTheWidth()
        {
            PrintBuffer buffer = new PrintBuffer(10);
            buffer.AddWrapped("two small words here", PrintBuffer.Alignment.Left, PrintBuffer.WrapMode.Normal);
            buffer.AddWrapped("abcdefghijklm", PrintBuffer.Alignment.Right, PrintBuffer.WrapMode.Normal);
            buffer.AddLine("a line longer than ten");
            buffer.AddAligned(3, PrintBuffer.Alignment.Center);
            Assert.Equal(new[] { "two small ", "words here", "abcdefghij", "       klm", "a line lon", "    ...   " },
                buffer.GetLines().Cast<string>());
            buffer.AddWrapped("   ", PrintBuffer.Alignment.Left, PrintBuffer.WrapMode.Normal);
            Assert.Equal(6, buffer.GetCount());
        }

        [Fact]
        public void SerialSenderWritesToAFileTargetAndSkipsAPortItCannotOpen()
        {
            string target = Path.Combine(folder, "display.txt");
            string token = StringTable.bju(-3967116);
            bool savedOn = AppSettings.CustomerDisplayEnabled;
            try
            {
                AppSettings.CustomerDisplayEnabled = true;
                SerialSender.SendMode = "file";
                SerialSender.PortName = target;
                SerialSender.AsciiCodeText = "12";
                SerialSender.FirstField = "62#" + token;
                SerialSender.SecondField = token + "#13#10";
                SerialSender.SendToSerialPort("Tea", "2.50");
                Assert.Equal("\f>Tea2.50\r\n", File.ReadAllText(target));

                SerialSender.SendMode = StringTable.bju(-3967136);
                SerialSender.PortName = Path.Combine(folder, "no-such-port");
                SerialSender.SendToSerialPort("Tea", "2.50");
                Assert.False(File.Exists(SerialSender.PortName));

                AppSettings.CustomerDisplayEnabled = false;
                SerialSender.SendMode = "file";
                SerialSender.PortName = target;
                SerialSender.SendControlCharacter();
                Assert.Equal("\f>Tea2.50\r\n", File.ReadAllText(target));
            }
            finally
            {
                AppSettings.CustomerDisplayEnabled = savedOn;
                SerialSender.SendMode = string.Empty;
                SerialSender.PortName = string.Empty;
            }
        }

        [Fact]
        public void PrinterResetterOnAPortThisMachineLacksEndsQuietly()
        {
            PrinterResetter resetter = new PrinterResetter(Path.Combine(folder, "no-such-port"));
            resetter.Start();
            ((System.Threading.Thread)typeof(PrinterResetter).GetField("thread", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(resetter)).Join(10000);
        }

        [Fact]
        public void ImageResourcesGiveABitmapForEveryImageTheyName()
        {
            MethodInfo[] images = typeof(ImageResources).GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(m => m.ReturnType == typeof(System.Drawing.Bitmap) && m.GetParameters().Length == 0).ToArray();
            Assert.True(images.Length > 300);
            List<string> missing = new List<string>();
            foreach (MethodInfo image in images)
            {
                System.Drawing.Bitmap bitmap = (System.Drawing.Bitmap)image.Invoke(null, null);
                if (bitmap == null || bitmap.Width != 1)
                    missing.Add(image.Name);
            }
            Assert.Empty(missing);
        }
    }
}
