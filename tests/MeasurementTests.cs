/*
 * Tests measurement storage and timing without hardware: configs built from bare Transmitter
 * objects with synthetic readings are saved as cc3 by CcsMeasurePersistent, reopened with
 * OpenMeasureConfig and compared through describe. The autosave tests run a saver either through
 * DataPersistent.Instance or through StartAutoSave and EndAutoSave. Before reading the files they
 * wait until reflection shows the private CSV_fs stream cleared. Other tests cover damaged and
 * truncated files, DataVisualizer updates, ordering by serial number and the timing of the reading
 * loop. Each instance works in its own temp directory, deleted with its contents in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Garviza.Device;
using Garviza.Measurement;
using Xunit;

public class MeasurementTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "ccs30-test-" + Guid.NewGuid().ToString("N"));

    public MeasurementTests() { Directory.CreateDirectory(dir); }
    public void Dispose() { Directory.Delete(dir, true); }

    /// <summary>Three channels of two transmitters, not in serial-number order, n readings each.</summary>
    private static MeasureConfig config(int n)
    {
        MeasureConfig mc = new MeasureConfig { CSV_Name = "Test", Description = "Beschreibung" };
        Transmitter t1 = new Transmitter { ID = "1002" }, t2 = new Transmitter { ID = "1001" };
        // P1 and P2 belong to 1002 with the T channel of 1001 between them, so the CSV header
        // check shows that connection order is kept.
        mc.addChannel(new PChannel(t1) { Name = "P1", Unit = "bar", Number = 1 });
        mc.addChannel(new TChannel(t2) { Name = "T", Unit = "°C", Number = 3 });
        mc.addChannel(new PChannel(t1) { Name = "P2", Unit = "bar", Number = 2 });
        add(mc, n);
        return mc;
    }

    private static void add(MeasureConfig mc, int n)
    {
        for (int k = 0; k < mc.Connections.Count; k++)
        {
            List<MeasureData> l = mc.Data[mc.Connections[k]];
            // Readings are appended under the list's lock, because the autosave tests add readings
            // while a saver is running.
            lock (l)
                for (int i = 0; i < n; i++)
                    l.Add(new MeasureData(new DateTime(2024, 5, 6, 7, 8, 9).AddSeconds(l.Count), k * 100 + l.Count + 0.5));
        }
    }

    /// <summary>Channels in order (class, device, name, unit, number) with all their readings.</summary>
    private static string describe(MeasureConfig mc)
    {
        // Times are compared through ToBinary, so their Kind must also survive the round trip.
        return string.Join("\n", mc.Connections.Select(c => c.GetType().Name + " " + c.MeasureDevice.Name + ":" + c.Name
            + " " + c.Unit + " " + c.Number + " " + string.Join(",", mc.Data[c].Select(d => d.Time.ToBinary() + "=" + d.Value))));
    }

    private string save(MeasureConfig mc, string name)
    {
        string path = Path.Combine(dir, name);
        // Save writes to the path held in the SavePath setting.
        mc.Settings.Set("SavePath", path);
        new CcsMeasurePersistent(mc).Save();
        return path;
    }

    /// <summary>Makes the header's XML unreadable for XmlSerializer while it stays well-formed.</summary>
    private static void damageHeader(string path)
    {
        byte[] b = File.ReadAllBytes(path);
        byte[] tag = Encoding.ASCII.GetBytes("<MeasureIntervalTicks>");
        // Finds the first offset where all tag bytes match; First throws when the tag is absent.
        int at = Enumerable.Range(0, b.Length).First(i => tag.Select((t, j) => b[i + j] == t).All(x => x));
        // The first character after the opening tag becomes 'x', so the value no longer parses
        // while the tags stay intact.
        b[at + tag.Length] = (byte)'x';
        File.WriteAllBytes(path, b);
    }

    private static void waitFor(Func<bool> done)
    {
        Assert.True(Tests.Bus.Until(done, 5000));
    }

    [Fact]
    public void AutosaveWritesCc3AndCsvThatReopen()
    {
        MeasureConfig mc = config(0);
        string cc3 = Path.Combine(dir, "auto.cc3"), csv = Path.Combine(dir, "auto.csv");
        mc.Settings.Set("EnableSaving", true);
        mc.Settings.Set("SavePath", cc3);
        mc.Settings.Set("CSVSavePath", csv);
        // The interval is stored as ticks in an int: 100 ms is 1,000,000 ticks.
        mc.Settings.Set("SaveInterval", (int)TimeSpan.FromMilliseconds(100).Ticks);
        CcsMeasurePersistent saver = new CcsMeasurePersistent(mc);
        DataPersistent.Instance.addSaver(mc, saver);
        DataPersistent.Instance.registerMeasureConfig(mc);
        add(mc, 3);
        // The 300 ms lets several save rounds run after the first three readings, so the last two
        // arrive after the files already exist.
        Thread.Sleep(300);
        add(mc, 2);
        DataPersistent.Instance.unregisterMeasureConfig(mc);
        DataPersistent.Instance.removeSaver(mc);
        FieldInfo csvStream = typeof(CcsMeasurePersistent).GetField("CSV_fs", BindingFlags.NonPublic | BindingFlags.Instance);
        // The saver clears CSV_fs when it has closed the CSV, so the files are read only after
        // that.
        waitFor(() => csvStream.GetValue(saver) == null);

        Assert.Equal(describe(mc), describe(CcsMeasurePersistent.OpenMeasureConfig(cc3)));
        string[] lines = File.ReadAllLines(csv);
        Assert.Equal("Name;Test;", lines[0]);
        Assert.Equal("Time SN:1002:P1;SN:1002:P1 bar;Time SN:1001:T;SN:1001:T °C;Time SN:1002:P2;SN:1002:P2 bar;", lines[5]);
        // Six header lines plus one row for each of the five reading indexes.
        Assert.Equal(6 + 5, lines.Length);
    }

    [Fact]
    public void NewPathsWhileSavingGiveCompleteFiles()
    {
        MeasureConfig mc = config(0);
        mc.Settings.Set("EnableSaving", true);
        mc.Settings.Set("SavePath", Path.Combine(dir, "old.cc3"));
        mc.Settings.Set("CSVSavePath", Path.Combine(dir, "old.csv"));
        mc.Settings.Set("SaveInterval", (int)TimeSpan.FromMilliseconds(50).Ticks);
        CcsMeasurePersistent saver = new CcsMeasurePersistent(mc);
        // Autosave here is started directly, without going through DataPersistent.
        saver.StartAutoSave();
        add(mc, 3);
        Thread.Sleep(200);
        string cc3 = Path.Combine(dir, "new.cc3"), csv = Path.Combine(dir, "new.csv");
        mc.Settings.Set("SavePath", cc3);
        mc.Settings.Set("CSVSavePath", csv);
        // After the paths change, the new files must hold all five readings, including the three
        // written before to the old paths.
        saver.updateConfig();
        add(mc, 2);
        saver.EndAutoSave();
        FieldInfo csvStream = typeof(CcsMeasurePersistent).GetField("CSV_fs", BindingFlags.NonPublic | BindingFlags.Instance);
        waitFor(() => csvStream.GetValue(saver) == null);
        Assert.Equal(describe(mc), describe(CcsMeasurePersistent.OpenMeasureConfig(cc3)));
        string[] lines = File.ReadAllLines(csv);
        Assert.Equal("Name;Test;", lines[0]);
        Assert.Equal(6 + 5, lines.Length);
    }

    /// <summary>
    /// EndAutoSave can register another config, which shows whether unregisterAllMeasureConfigs
    /// copes with the registry changing during its own loop.
    /// </summary>
    private class RegisteringSaver : IMeasurePersistent
    {
        public MeasureConfig Other;
        public int Ends;
        public void StartAutoSave() { }
        public void EndAutoSave()
        {
            Ends++;
            if (Other != null)
                DataPersistent.Instance.registerMeasureConfig(Other);
        }
    }

    [Fact]
    public void UnregisteringAllStopsEachConfigAndKeepsOneRegisteredMeanwhile()
    {
        MeasureConfig first = new MeasureConfig(), second = new MeasureConfig();
        RegisteringSaver s1 = new RegisteringSaver { Other = second }, s2 = new RegisteringSaver();
        DataPersistent.Instance.addSaver(first, s1);
        DataPersistent.Instance.addSaver(second, s2);
        DataPersistent.Instance.registerMeasureConfig(first);
        try
        {
            // Ending first registers second meanwhile; second stays registered and is not ended in
            // this call.
            DataPersistent.Instance.unregisterAllMeasureConfigs();
            Assert.Equal(1, s1.Ends);
            s1.Other = null;
            // Only second is still registered now, so s1 is not ended again, and s2 is ended once.
            DataPersistent.Instance.unregisterAllMeasureConfigs();
            Assert.Equal(1, s1.Ends);
            Assert.Equal(1, s2.Ends);
        }
        finally
        {
            // Removed in finally because DataPersistent.Instance outlives this test.
            DataPersistent.Instance.removeSaver(first);
            DataPersistent.Instance.removeSaver(second);
        }
    }

    [Fact]
    public void SavedFileReopensWithChannelsDevicesAndReadings()
    {
        MeasureConfig mc = config(4);
        MeasureConfig back = CcsMeasurePersistent.OpenMeasureConfig(save(mc, "save.cc3"));
        Assert.Equal(describe(mc), describe(back));
        // P1 and P2 come back sharing one Transmitter object, and that object lists the channel
        // among its own Connections.
        Assert.Same(((Channel)back.Connections[0]).Trans, ((Channel)back.Connections[2]).Trans);
        Assert.Contains(back.Connections[0], ((Channel)back.Connections[0]).Trans.Connections);
    }

    [Fact]
    public void DamagedHeaderIsRecoveredFromConnectionsDict()
    {
        MeasureConfig mc = config(3);
        string path = save(mc, "damaged.cc3");
        damageHeader(path);
        MeasureConfig back = CcsMeasurePersistent.OpenMeasureConfig(path);
        // The recovery flag marks a file whose header could not be read; the channels and readings
        // are still rebuilt in full.
        Assert.True(back.Settings.GetBool("recovery", false));
        Assert.Equal(describe(mc), describe(back));
    }

    private class CountingUpdater : IGraphicUpdater
    {
        public int Updates;
        public int AutoupdateUnitl { get { return int.MaxValue; } }
        public bool Autorefresh { get; set; }
        public DateTime LastRefresh { get; set; }
        public TimeSpan RefreshTime { get; set; }
        /// <summary>
        /// Counts the calls so the test can tell updates while running from the final one.
        /// </summary>
        public void update() { Updates++; }
        public void refresh() { }
    }

    [Fact]
    public void VisualizerUpdatesWhileRunningAndOnceMoreAtTheEnd()
    {
        MeasureConfig mc = new MeasureConfig { MeasureInterval = TimeSpan.FromMilliseconds(50) };
        CountingUpdater gu = new CountingUpdater();
        DataVisualizer.Instance.addUpdater(mc, gu);
        // addUpdater takes effect later, so the test waits, under the same lock, until the updater
        // is listed.
        waitFor(() => { lock (DataVisualizer.Instance.Updater) return DataVisualizer.Instance.Updater.ContainsKey(mc); });
        DataVisualizer.Instance.registerMeasureConfig(mc);
        mc.start();
        waitFor(() => gu.Updates >= 2);
        mc.stop();
        // 400 ms after the stop lets running updates settle before the count is taken;
        // unregistering must then add exactly one final update.
        Thread.Sleep(400);
        int before = gu.Updates;
        DataVisualizer.Instance.unregisterMeasureConfig(mc);
        DataVisualizer.Instance.removeUpdater(mc);
        Assert.Equal(before + 1, gu.Updates);
    }

    [Fact]
    public void ComparerOrdersSerialNumbersNumericallyOtherNamesAsTextThenByChannel()
    {
        // The IDs 9 and 10 sort numerically, 9 first, though as text "10" comes before "9"; A1 is
        // not a number and comes after them; within device 9, channel 1 comes before 3.
        Transmitter t9 = new Transmitter { ID = "9" }, t10 = new Transmitter { ID = "10" }, ta = new Transmitter { ID = "A1" };
        List<IConnection> l = new List<IConnection> { new PChannel(ta) { Number = 1 }, new PChannel(t10) { Number = 1 },
            new TChannel(t9) { Number = 3 }, new PChannel(t9) { Number = 1 } };
        l.Sort(new ConnectionComparerSN<IConnection>());
        Assert.Equal("9:1 9:3 10:1 A1:1", string.Join(" ", l.Select(c => c.MeasureDevice.Name + ":" + c.Number)));
    }

    [Fact]
    public void TruncatedLastRecordAndRecordsOfUnknownChannelsAreSkipped()
    {
        MeasureConfig mc = config(2);
        string path = save(mc, "tail.cc3");
        using (BinaryWriter bw = new BinaryWriter(new FileStream(path, FileMode.Append)))
        {
            // Appends a complete record for channel number 7, which the file does not define
            // (short, time, double), and then a record for channel 0 that stops after its time.
            bw.Write((short)7);
            bw.Write(DateTime.Now.ToBinary());
            bw.Write(1.0);
            bw.Write((short)0);
            bw.Write(DateTime.Now.ToBinary());
        }
        Assert.Equal(describe(mc), describe(CcsMeasurePersistent.OpenMeasureConfig(path)));
        // The same skipping also holds when the header has to be recovered.
        damageHeader(path);
        Assert.Equal(describe(mc), describe(CcsMeasurePersistent.OpenMeasureConfig(path)));

        // A file cut off inside its header opens empty.
        File.WriteAllBytes(path, File.ReadAllBytes(path).Take(100).ToArray());
        // Runs in a task with a five-second wait, so an open that hangs on the cut file fails the
        // test instead of blocking it.
        System.Threading.Tasks.Task<MeasureConfig> open = System.Threading.Tasks.Task.Run(() => CcsMeasurePersistent.OpenMeasureConfig(path));
        Assert.True(open.Wait(5000));
        Assert.Empty(open.Result.Connections);
    }

    [Fact]
    public void ReadingLoopAppendsAReadingEveryInterval()
    {
        MeasureConfig mc = config(0);
        mc.MeasureInterval = TimeSpan.FromMilliseconds(100);
        mc.start();
        // 550 ms at a 100 ms interval gives about five readings; the range up to 7 allows for
        // timer jitter and a reading taken at the start.
        Thread.Sleep(550);
        mc.stop();
        foreach (IConnection c in mc.Connections)
            Assert.InRange(mc.Data[c].Count, 5, 7);
    }
}
