/*
 * Writes a measurement's readings to disk while it runs, and reads them back. Autosave opens a
 * binary file and a CSV file. A pool thread then writes their headers and, every SaveInterval, the
 * readings added since the last pass, and it closes both files once EndAutoSave clears the run
 * flag. The binary file holds the serialized MeasureConfig as text, then four 0xFF bytes, then
 * 18-byte records of channel index, time and value. OpenMeasureConfig parses that layout, and
 * recoverMeasureData rebuilds channels from the header's XML when the config cannot be
 * deserialized.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Garviza.Device;
using Garviza.Util;

using System.Xml;
using System.Xml.Serialization;

using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace Garviza.Measurement
{
    public class CcsMeasurePersistent : IMeasurePersistent
    {
        /// <summary>
        /// Source of the connections, data lists and settings; only the MeasureConfig constructor
        /// sets it, and the file methods all read through it.
        /// </summary>
        private MeasureConfig mc;

        /// <summary>
        /// Cleared by EndAutoSave; the save thread checks it between passes and during its 200 ms
        /// waits, then makes one final pass.
        /// </summary>
        private bool run;

        /// <summary>
        /// Per connection, how many readings from mc.Data are already in the binary file; reset to
        /// 0 whenever that file is closed.
        /// </summary>
        private Dictionary<IConnection, int> lastSave;
        /// <summary>
        /// CSV progress; saveCSVValues reads and advances only the entry of the first connection.
        /// </summary>
        private Dictionary<IConnection, int> lastCSVSave;
        /// <summary>
        /// fs is shared: sw writes the XML header text into it, bw the marker and the records, so
        /// their buffers must be flushed in turn to keep bytes in order.
        /// </summary>
        private FileStream fs;
        private StreamWriter sw;

        private FileStream CSV_fs;
        private StreamWriter CSV_sw;

        private BinaryWriter bw;

        private string fileName = "";
        private string CSVfileName = "";

        public CcsMeasurePersistent(string fileName)
        {
            lastSave = new Dictionary<IConnection, int>();
            lastCSVSave = new Dictionary<IConnection, int>();
        }

        /// <summary>
        /// Every connection starts at progress 0, so the first pass writes all readings already in
        /// mc.Data.
        /// </summary>
        public CcsMeasurePersistent(MeasureConfig mc)
        {
            this.mc = mc;
            lastSave = new Dictionary<IConnection, int>();
            lastCSVSave = new Dictionary<IConnection, int>();

            foreach (IConnection c in mc.Connections)
            {
                lastSave.Add(c, 0);
                lastCSVSave.Add(c, 0);
            }

            fileName = mc.Settings.GetStr("SavePath", "");
            CSVfileName = mc.Settings.GetStr("CSVSavePath", "");

        }

        /// <summary>
        /// Makes up to 10 attempts 50 ms apart, about half a second in all. The last failure is
        /// thrown to the caller.
        /// </summary>
        private void openFile()
        {
            int errorcount = 0;
            bool done = false;
            while (!done && errorcount < 10)
            {
                try
                {
                    // The path is re-read on each attempt, so a changed SavePath takes effect;
                    // FileMode.Create empties an existing file.
                    fileName = mc.Settings.GetStr("SavePath", "");
                    fs = new FileStream(fileName, FileMode.Create);
                    sw = new StreamWriter(fs);
                    bw = new BinaryWriter(fs);
                    done = true;
                }
                catch (Exception e)
                {
                    errorcount++;
                    if (errorcount == 10)
                        throw;
                    Thread.Sleep(50);
                }
            }

        }

        /// <summary>
        /// Same retry scheme as openFile, for the CSV path: ten attempts 50 ms apart, the tenth
        /// failure rethrown, an existing file truncated.
        /// </summary>
        private void openCSVFile()
        {
            int errorcount = 0;
            bool done = false;
            while (!done && errorcount < 10)
                try
                {
                    CSVfileName = mc.Settings.GetStr("CSVSavePath", "");
                    CSV_fs = new FileStream(CSVfileName, FileMode.Create);
                    CSV_sw = new StreamWriter(CSV_fs);
                    done = true;
                }
                catch (Exception e)
                {
                    errorcount++;
                    if (errorcount == 10)
                        throw;
                    Thread.Sleep(50);
                }

        }

        /// <summary>
        /// Does nothing while no binary file is open. It resets progress for every connection so a
        /// reopened file is written from the first reading, then closes and nulls the writers and
        /// stream; a null fs is how other methods tell the file is closed.
        /// </summary>
        private void closeFile()
        {
            if (fs != null)
            {
                lastSave.Clear();
                foreach (IConnection c in mc.Connections)
                {
                    lastSave.Add(c, 0);
                }
                fs.Flush();

                sw.Close();
                bw.Close();
                fs.Close();
                sw = null;
                bw = null;
                fs = null;
            }
        }

        /// <summary>
        /// CSV counterpart of closeFile; it resets the CSV progress to 0 as well.
        /// </summary>
        private void closeCSVFile()
        {
            if (CSV_fs != null)
            {
                lastCSVSave.Clear();
                foreach (IConnection c in mc.Connections)
                {
                    lastCSVSave.Add(c, 0);
                }
                CSV_fs.Flush();

                CSV_sw.Close();
                CSV_fs.Close();
                CSV_sw = null;
                CSV_fs = null;
            }
        }

        /// <summary>
        /// Does nothing unless the EnableSaving setting is true. Both files must open before the
        /// thread starts: if the CSV file fails, the binary file is closed again and the error goes
        /// to the caller. run is set before queuing so the thread's loop does not exit at once.
        /// </summary>
        public void StartAutoSave()
        {
            if (mc.Settings.GetBool("EnableSaving", false))
            {
                openFile();
                try
                {
                    openCSVFile();
                }
                catch (Exception)
                {
                    closeFile();
                    throw;
                }
                run = true;
                ThreadPool.QueueUserWorkItem(a => saveDataThread());

            }
        }
        /// <summary>
        /// Only signals the thread and returns at once; the final pass and the closing of the files
        /// follow once the thread's current wait of up to 200 ms ends.
        /// </summary>
        public void EndAutoSave()
        {
            run = false;
        }
        /// <summary>
        /// Each due time is added to the previous due time rather than to now, so with the default
        /// 5 s interval passes stay on a 0 s, 5 s, 10 s grid. A pass that overruns its slot makes
        /// the next one start at once. The finally block closes both files even when a write
        /// throws.
        /// </summary>
        private void saveDataThread()
        {
            try
            {

                DateTime nextSave = DateTime.Now;
                // Each pass holds the lock that updateConfig takes to reopen the files.
                lock (this)
                {
                    saveHeader();
                    saveCSVHeader();
                }

                while (run)
                {
                    // SaveInterval is read in ticks on every pass, so a changed setting applies
                    // from the next pass.
                    nextSave = nextSave.AddTicks(mc.Settings.GetLong("SaveInterval", TimeSpan.FromSeconds(5).Ticks));
                    lock (this)
                    {
                        saveValues();
                        saveCSVValues();
                    }
                    while (DateTime.Now < nextSave && run)
                    {
                        Thread.Sleep(200);

                    }
                }
                // This last pass after run is cleared picks up readings added during the final
                // wait.
                lock (this)
                {
                    saveValues();
                    saveCSVValues();
                }
            }
            finally
            {
                lock (this)
                {
                    closeFile();
                    closeCSVFile();
                }
            }
        }

        /// <summary>
        /// One-shot binary save with no CSV. It truncates SavePath, writes header and unsaved
        /// readings, shows any error in a message box instead of throwing, and always closes the
        /// file, which resets progress.
        /// </summary>
        public void Save()
        {
            try
            {
                openFile();
                saveHeader();
                saveValues();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.GetType().ToString() + ": " + e.Message);
            }
            finally
            {
                closeFile();
            }
        }


        /// <summary>
        /// Each CSV row holds one reading index, with a time column and a value column per
        /// connection in mc.Connections order. Rows run from the saved progress up to the shortest
        /// connection's count, so a row is written only when every connection has a reading at that
        /// index. Example: counts 10, 8 and 12 with progress 5 give end 8 and rows 5, 6 and 7;
        /// progress becomes 8. Reading mc.Connections[0] needs at least one connection.
        /// </summary>
        private void saveCSVValues()
        {
            MeasureData md;
            IConnection c, tmp;
            int start = 0;
            int end = 0;
            tmp = mc.Connections[0];


            start = lastCSVSave[tmp];
            for (int i = 0; i < mc.Connections.Count; i++)
            {
                c = mc.Connections[i];

                // Each list is locked only while its count is read; end becomes the minimum count
                // over all lists.
                lock (mc.Data[c])
                {
                    if (i == 0)
                    {
                        end = mc.Data[c].Count;
                    }
                    if (mc.Data[c].Count < end)
                    {
                        end = mc.Data[c].Count;
                    }
                }
            }
            for (int index = start; index < end; index++)
            {
                string tmpStr = "";
                for (int i = 0; i < mc.Connections.Count; i++)
                {
                    c = mc.Connections[i];
                    lock (mc.Data[c])
                        md = mc.Data[c][index];
                    // The time is the culture-dependent DateTime text, a dot and the milliseconds
                    // padded to three digits, e.g. 7 ms gives ".007".
                    tmpStr += (md.Time.ToString() + "." + md.Time.Millisecond.ToString("000") + ";");
                    // NaN readings are written as #NV rather than as a number.
                    if (Double.IsNaN(md.Value))
                    {
                        tmpStr += "#NV;";
                    }
                    else
                    {
                        tmpStr += (md.Value.ToString() + ";");
                    }
                }
                tmpStr += Environment.NewLine;
                CSV_sw.Write(tmpStr);
            }

            // One counter under the first connection's key tracks progress for all columns.
            lastCSVSave[tmp] = end;

            CSV_sw.Flush();
        }

        /// <summary>
        /// For each connection, the readings past its counter are copied under that list's lock and
        /// the counter is advanced. The copies are written after the lock is released, so file I/O
        /// does not hold the list. A record is the connection's index in mc.Connections as a short,
        /// the time as DateTime.ToBinary and the value as a double; readers map records back by
        /// that index.
        /// </summary>
        private void saveValues()
        {
            int start = 0;
            int end = 0;
            short chNr = 0;
            List<MeasureData> values = new List<MeasureData>();

            foreach (IConnection c in mc.Connections)
            {
                chNr = (short)mc.Connections.IndexOf(c);
                values.Clear();
                lock (mc.Data[c])
                {


                    start = lastSave[c];
                    end = mc.Data[c].Count;

                    if (end > start)
                    {
                        for (int i = start; i < end; i++)
                        {
                            values.Add(mc.Data[c][i]);
                        }
                        lastSave[c] = end;


                    }
                }

                for (int i = 0; i < values.Count; i++)
                {
                    bw.Write(chNr);
                    bw.Write(values[i].Time.ToBinary());
                    bw.Write(values[i].Value);
                    // Every 3600th record (i = 0, 3600, 7200, …) it calls Application.DoEvents and
                    // sleeps 1 ms.
                    if (i % 3600 == 0)
                    {
                        Application.DoEvents();
                        Thread.Sleep(1);
                    }
                }
                // sw has nothing pending here; flushing it flushes the shared FileStream, which
                // pushes bw's records to the file.
                sw.Flush();
            }
        }

        /// <summary>
        /// The header text must go through sw.Flush before bw writes the marker, or sw's buffered
        /// text would land after it. UInt32.MaxValue is written as four 0xFF bytes, the marker that
        /// both readers search for.
        /// </summary>
        private void saveHeader()
        {

            string header = createHeader();



            sw.Write(header);
            sw.Flush();
            bw.Write(UInt32.MaxValue);
            bw.Flush();
        }

        private void saveCSVHeader()
        {

            string header = createCSVHeader();

            CSV_sw.Write(header);
            CSV_sw.Flush();

        }


        /// <summary>
        /// Builds the CSV preamble: name, description and measure-interval lines, a line of two
        /// semicolons and a blank line, then the column line. Each connection adds a time column
        /// and a value column named from device name, connection name and unit, in mc.Connections
        /// order to match saveCSVValues.
        /// </summary>
        private string createCSVHeader()
        {
            int channels = mc.Connections.Count;
            int max = 0;
            string retStr = "";
            retStr = "Name;" + mc.CSV_Name + ";";
            retStr += Environment.NewLine;
            retStr += ("Description;" + mc.Description + ";" + Environment.NewLine);
            retStr += ("Measure-Intervall;" + mc.MeasureInterval.ToString() + ";" + Environment.NewLine);
            retStr += ";;" + Environment.NewLine;
            retStr += Environment.NewLine;

            List<IConnection> lc = new List<IConnection>();

            foreach (List<MeasureData> l in mc.Data.Values)
            {
                max = Math.Max(max, l.Count);
            }
            
            lc.AddRange(mc.Data.Keys);
            lc.Sort(new ConnectionComparerSN<IConnection>());

            string channelString = "";
            foreach (IConnection c in mc.Connections)
            {
                channelString += ("Time SN:" + c.MeasureDevice.Name.ToString() + ":" + c.Name + ";SN:" + c.MeasureDevice.Name.ToString() + ":" + c.Name + " " + c.Unit + ";");
            }

            retStr += (channelString + Environment.NewLine);
            return retStr;
        }

        /// <summary>
        /// mc.prepareXmlSerialisation runs before the whole config is serialized to XML text;
        /// OpenMeasureConfig calls finishXmlDeserialisation after the reverse step.
        /// </summary>
        private string createHeader()
        {
            mc.prepareXmlSerialisation();

            StringWriter sw = new StringWriter(System.Globalization.CultureInfo.InvariantCulture);
            XmlSerializer xs = new XmlSerializer(typeof(MeasureConfig));
            xs.Serialize(sw, mc);
            return sw.ToString();
        }

        /// <summary>
        /// Re-reads both paths and reopens only the files currently open; reopening truncates them,
        /// so each gets its header again. Progress goes back to 0 so every reading is written
        /// again. Waits while the save thread is writing.
        /// </summary>
        public void updateConfig()
        {
            // The save thread writes only under this lock, so it cannot hit a closed or null
            // writer between close and reopen.
            lock (this)
            {
                fileName = mc.Settings.GetStr("SavePath", "");
                if (fs != null)
                {
                    closeFile();
                    openFile();
                    saveHeader();
                }
                CSVfileName = mc.Settings.GetStr("CSVSavePath", "");
                if (CSV_fs != null)
                {
                    closeCSVFile();
                    openCSVFile();
                    saveCSVHeader();
                }
                lastSave.Clear();
                foreach (IConnection c in mc.Connections)
                {
                    lastSave.Add(c, 0);
                }
            }
        }

        /// <summary>
        /// Opening the file is outside the try, so a missing file throws to the caller. If anything
        /// later throws before a header was deserialized, recoverMeasureData rebuilds the config
        /// from the raw file. If it throws after that, the config is returned with the readings
        /// added so far.
        /// </summary>
        public static MeasureConfig OpenMeasureConfig(string path)
        {
            string extension = "";
            MeasureConfig mc = null;
            bool header = false;

            extension = Path.GetExtension(path);
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            BinaryReader fr = new BinaryReader(fs);
            TextReader tr = new StreamReader(fs, Encoding.UTF8);
            StringBuilder headerStr = new StringBuilder();
            char[] c = new char[1];
            int count = 0;
            short chNr;
            DateTime time;
            double value;
            long measureCount;


            try
            {

                // The StreamReader decodes UTF-8. Each marker byte 0xFF is invalid UTF-8 and comes
                // out as U+FFFD, so four in a row end the header, as does the end of the file.
                while (count < 4 && tr.Read(c, 0, 1) > 0)
                {
                    if (c[0] == 0xfffd)
                    {
                        count++;
                    }
                    else
                    {
                        headerStr.Append(c[0]);
                        count = 0;
                    }
                }

                // For .cc3 the header string is parsed directly, and for .mes its UTF-8 bytes;
                // either way SavePath points at the opened file. With any other extension mc stays
                // null: record errors are swallowed, then the StartMeasureTime check throws and
                // the catch falls back to recovery.
                if (extension.ToLower() == ".cc3")
                {
                    StringReader sr = new StringReader(headerStr.ToString());
                    XmlSerializer xs = new XmlSerializer(typeof(MeasureConfig));
                    mc = (MeasureConfig)xs.Deserialize(sr);
                    mc.finishXmlDeserialisation();
                    mc.Settings.Set("SavePath", path);
                    header = true;
                }
                if (extension.ToLower() == ".mes")
                {
                    MemoryStream sr = new MemoryStream(Encoding.UTF8.GetBytes(headerStr.ToString()));
                    XmlSerializer xs = new XmlSerializer(typeof(MeasureConfig));
                    mc = (MeasureConfig)xs.Deserialize(sr);
                    mc.finishXmlDeserialisation();
                    mc.Settings.Set("SavePath", path);
                    header = true;
                }
                // The StreamReader reads ahead in blocks, so the stream position does not show
                // where the header ended. 0xFF never occurs in UTF-8 text, so rescanning bytes
                // from 0 finds the marker as the first run of four. Without one, ReadByte throws
                // EndOfStreamException.
                fr.BaseStream.Position = 0;

                count = 0;
                while (count < 4)
                {
                    byte b = fr.ReadByte();
                    if (b == 0xff)
                    {
                        count++;
                    }
                    else
                    {
                        count = 0;
                    }
                }
                // measureCount is the offset where the next 18-byte record would end, so only
                // whole records are read. Example: a marker ending at offset 1000 in a 1040-byte
                // file gives ends 1018 and 1036, both read; 1054 is past the length, so the 4
                // trailing bytes are ignored.
                for (measureCount = fr.BaseStream.Position + 2 + 8 + 8; fr.BaseStream.Length >= measureCount; measureCount += (2 + 8 + 8))
                {
                    chNr = fr.ReadInt16();
                    time = DateTime.FromBinary(fr.ReadInt64());
                    value = fr.ReadDouble();

                    MeasureData md = new MeasureData(time, value);
                    try
                    {
                        // Records whose index is beyond the connection list are skipped, and any
                        // exception from a single record is swallowed so the read goes on.
                        if (mc.Connections.Count > chNr)
                            mc.Data[mc.Connections[chNr]].Add(md);
                    }
                    catch (Exception)
                    {

                    }

                }
                fr.Close();

                // Without a stored start time, the earliest first reading over all connections is
                // used; with no readings at all it stays MinValue.
                if (mc.StartMeasureTime == DateTime.MinValue)
                {
                    DateTime tmp = DateTime.MaxValue;
                    foreach (IConnection con in mc.Connections)
                    {
                        if (mc.Data[con].Count > 0)
                        {
                            if (tmp > mc.Data[con][0].Time)
                            {
                                tmp = mc.Data[con][0].Time;
                            }
                        }

                    }
                    if(tmp < DateTime.MaxValue)
                        mc.StartMeasureTime = tmp;
                }


            }
            catch (Exception e)
            {
                LogEntries.Instance.log(LogLevel.error, "CCSMeasurePersistent.OpenMeasureConfig(): " + e.GetType().ToString() + "->" + e.Message);
                fr.Close();
                if (!header)
                {
                    mc = recoverMeasureData(path);
                }
            }

            return mc;
        }

        public static MeasureConfig recoverMeasureConfig(string path)
        {
            return recoverMeasureData(path);
        }

        /// <summary>
        /// Rebuilds a config without XmlSerializer. The whole file is read into memory, the bytes
        /// before the first four 0xFF bytes are taken as XML, and channels are built from its
        /// ConnectionsDict entries. Records are then read as in OpenMeasureConfig. Entry errors and
        /// an outer failure are logged, record errors ignored, and whatever was built is returned.
        /// </summary>
        private static MeasureConfig recoverMeasureData(string path)
        {
            MeasureConfig mc = new MeasureConfig();
            LogEntries logger = LogEntries.Instance;
            logger.log(LogLevel.normal, "CCSMeasurePersistent.recoverMeasureData(" + path + ")");
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            BinaryReader fr = new BinaryReader(fs);

            XmlDocument headeri = new XmlDocument();
            // With no resolver, loading fetches no external DTDs or entities.
            headeri.XmlResolver = null;
            byte[] header = null;

            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, (int)fs.Length);
            int count = 0;


            try
            {
                // The loop increments count after the match, so count ends one past the marker's
                // first byte. With no marker, header stays null, new MemoryStream throws, and the
                // outer catch returns the config without channels.
                for (; (header == null) && buffer.Length > count + 3; count++)
                {
                    if (buffer[count + 0] == 0xff && buffer[count + 1] == 0xff && buffer[count + 2] == 0xff && buffer[count + 3] == 0xff)
                    {
                        header = new byte[count];
                        Array.Copy(buffer, header, count);
                    }
                }
                // Example: a marker at bytes 100 to 103 gives header bytes 0 to 99 and count 101,
                // so adding 3 gives 104, the first record byte.
                count = count + 3;

                MemoryStream sr = new MemoryStream(header);

                // Read as text: the header declares utf-16 (createHeader's StringWriter) but is
                // stored as UTF-8, which XmlDocument refuses when it reads the bytes itself.
                headeri.Load(new StreamReader(sr));


                XmlNodeList xnl = headeri.SelectNodes("/MeasureConfig/ConnectionsDict/DictionaryEntry");
                Dictionary<string, Transmitter> devices = new Dictionary<string, Transmitter>();
                Dictionary<int, Channel> channels = new Dictionary<int, Channel>();
                foreach (XmlNode xn in xnl)
                {
                    try
                    {
                        Channel cnew;
                        // ChildNodes[0] is the entry's key, split at ':' into device id and
                        // channel name; ChildNodes[1] is its integer index. One Transmitter is
                        // shared by all entries with the same device id.
                        string[] tmpKeySubStr = xn.ChildNodes[0].InnerText.Split(':');

                        if (!devices.ContainsKey(tmpKeySubStr[0]))
                        {
                            devices.Add(tmpKeySubStr[0], new Transmitter());
                        }

                        devices[tmpKeySubStr[0]].ID = tmpKeySubStr[0];


                        // Channel names containing "T" become TChannel in °C; all others become
                        // PChannel in bar.
                        if (tmpKeySubStr[1].Contains("T"))
                        {
                            cnew = new TChannel(devices[tmpKeySubStr[0]]);
                            cnew.Unit = "°C";
                        }
                        else
                        {
                            cnew = new PChannel(devices[tmpKeySubStr[0]]);
                            cnew.Unit = "bar";
                        }
                        cnew.Number = Channel.ChannelNameToNr(tmpKeySubStr[1]);


                        devices[tmpKeySubStr[0]].Connections.Add(cnew);
                        channels.Add(int.Parse(xn.ChildNodes[1].InnerText), cnew);
                    }
                    catch (Exception e)
                    {
                        logger.log(LogLevel.error, "CCSMeasurePersistent.recoverMeasureData(): " + e.GetType().ToString() + "->" + e.Message);
                    }
                    logger.log(LogLevel.normal, xn.ChildNodes[0].Name + " " + xn.ChildNodes[0].InnerText);
                    logger.log(LogLevel.normal, xn.ChildNodes[1].Name + " " + xn.ChildNodes[1].InnerText);

                }
                // Channels are added in ascending index order over 0 to entry count + 9, so
                // indices may have gaps and one beyond that range is dropped. Example: three
                // entries with indices 0, 1 and 5 are added in that order.
                for (int i = 0; i < xnl.Count + 10; i++)
                {
                    if (channels.ContainsKey(i))
                    {
                        mc.addChannel(channels[i]);
                    }
                }
                // The recovery setting marks the config as rebuilt from the raw file.
                mc.Settings.Set("recovery", true);
                mc.finishXmlDeserialisation();
                // fs.Read left the position at the end of the file, so the reader is moved to the
                // first record byte.
                fr.BaseStream.Position = count;
                count = count + 2 + 8 + 8;
                for (; fr.BaseStream.Length >= count; count += (2 + 8 + 8))
                {
                    try
                    {
                        short chNr = fr.ReadInt16();
                        DateTime time = DateTime.FromBinary(fr.ReadInt64());
                        double value = fr.ReadDouble();

                        MeasureData md = new MeasureData(time, value);
                        // There is no index check here: a bad index throws and only that record is
                        // skipped.
                        mc.Data[mc.Connections[chNr]].Add(md);
                    }
                    catch (Exception e)
                    {

                    }

                }

                fr.Close();

            }
            catch (Exception e)
            {
                logger.log(LogLevel.error, "CCSMeasurePersistent.recoverMeasureData(): " + e.GetType().ToString() + "->" + e.Message);
                fr.Close();
            }
            return mc;
        }



        /// <summary>
        /// Two readings match when times are equal and values are equal. NaN never equals itself,
        /// so two NaN readings match on time alone: (t, NaN) matches (t, NaN) but not (t, 1.0).
        /// </summary>
        private static bool alreadyExists(MeasureData m, List<MeasureData> lst)
        {
            foreach (MeasureData d in lst)
            {
                if (Double.IsNaN(m.Value))
                {
                    if (Double.IsNaN(d.Value))
                    {
                        if (d.Time == m.Time)
                            return true;
                    }
                }
                else
                {
                    if (d.Time == m.Time && d.Value == m.Value)
                    {
                        return true;
                    }
                }
            }
            return false;

        }

    }
}
