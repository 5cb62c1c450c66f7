/*
 * Singleton that keeps GUI updaters per MeasureConfig and drives them from one low-priority
 * background thread. Registering any config starts the thread if it is not running. Every 200 ms
 * the thread runs updateGui for each mapped config whose Running is true. Unregistering the last
 * config clears the run flag and aborts the thread, and each unregistration gives that config one
 * final updateGui.
 */
using System;
using System.Collections.Generic;

using System.Threading;
using Garviza.Util;

namespace Garviza.Measurement
{
    public class DataVisualizer : DataHandler
    {
        private static DataVisualizer instance;
        private Thread updateT;

        private bool run;

        private Dictionary<MeasureConfig, List<IGraphicUpdater>> updater;

        public static DataVisualizer Instance
        {
            get
            {
                if (instance == null)
                    instance = new DataVisualizer();
                return instance;
            }
        }

        /// <summary>
        /// Returns the live dictionary, which the queued add and remove actions change under
        /// lock(updater).
        /// </summary>
        public Dictionary<MeasureConfig, List<IGraphicUpdater>> Updater { get => updater; }

        private DataVisualizer()
        {
            updater = new Dictionary<MeasureConfig, List<IGraphicUpdater>>();
        }

        /// <summary>
        /// The change is queued to the thread pool and done later under the updater lock, so the
        /// updater may not be listed yet when this returns; duplicates are ignored.
        /// </summary>
        public void addUpdater(MeasureConfig mc, IGraphicUpdater graphicUpdater)
        {
            ThreadPool.QueueUserWorkItem(a =>
            {
                lock (updater)
                {
                    if (!updater.ContainsKey(mc))
                    {
                        updater.Add(mc, new List<IGraphicUpdater>());
                    }
                    if (!updater[mc].Contains(graphicUpdater))
                    {
                        updater[mc].Add(graphicUpdater);
                    }
                }
            });
        }
        /// <summary>
        /// Also queued; the config's entry is removed once its list is empty.
        /// </summary>
        public void removeUpdater(MeasureConfig mc, IGraphicUpdater graphicUpdater)
        {
            ThreadPool.QueueUserWorkItem(a =>
            {
                lock (updater)
                {
                    if (updater.ContainsKey(mc))
                    {
                        if (updater[mc].Contains(graphicUpdater))
                        {
                            updater[mc].Remove(graphicUpdater);
                        }
                        if (updater[mc].Count == 0)
                        {
                            updater.Remove(mc);
                        }
                    }
                }
            });
        }
        public void removeUpdater(MeasureConfig mc)
        {
            ThreadPool.QueueUserWorkItem(a =>
            {
                lock (updater)
                {
                    if (updater.ContainsKey(mc))
                    {
                        updater.Remove(mc);
                    }
                }
            });
        }

        protected override void startMeasure(MeasureConfig mc)
        {
            // run keeps a second thread from starting; only stopMeasure clears it, once no config
            // is registered.
            if (!run)
            {
                run = true;
                updateT = new Thread(updateGraphs);
                updateT.Priority = ThreadPriority.Lowest;
                updateT.Start();
            }
        }
        
        protected override void stopMeasure(MeasureConfig mc)
        {
            if (regMeasuresConfigs.Count == 0)
            {
                run = false;
                if (updateT != null)
                {
                    updateT.Abort();
                }
            }
            // The stopped config gets one more update under the lock that updateGui expects its
            // callers to hold.
            lock (updater)
            {
                updateGui(mc);
            }
        }

        /// <summary>
        /// The updater lock is held for the whole sweep, so queued add and remove actions wait
        /// until it ends.
        /// </summary>
        private void updateGraphs()
        {
            while (run)
            {
                try
                {
                    lock (updater)
                    {
                        foreach (MeasureConfig mc in updater.Keys)
                        {
                            if (mc.Running)
                                updateGui(mc);
                        }
                    }
                    Thread.Sleep(200);
                }
                catch (ThreadAbortException)
                {
                }
            }

        }

        /// <summary>
        /// Callers in this class hold lock(updater). The measure count is taken once and compared
        /// with each updater's AutoupdateUnitl; updaters at or above it skip update and refresh but
        /// still get RefreshTime recomputed.
        /// </summary>
        public void updateGui(MeasureConfig mc)
        {
            if (updater.ContainsKey(mc))
            {
                DateTime dt;
                int measuresCount = 0;
                TimeSpan standardRefreshTime = new TimeSpan(0, 0, 0, 0, 500);
                measuresCount = mc.countMeasures();
                foreach (IGraphicUpdater gu in updater[mc])
                {

                    // Each updater is isolated: any exception it throws is ignored and the loop
                    // goes on.
                    try
                    {
                        dt = DateTime.Now;
                        if (measuresCount < gu.AutoupdateUnitl)
                        {
                            gu.update();

                            if (gu.Autorefresh)
                            {
                                // Refresh is throttled to gaps longer than max(2 × RefreshTime,
                                // 100 ms); with RefreshTime 80 ms that is 160 ms.
                                if ((DateTime.Now - gu.LastRefresh).TotalMilliseconds > Math.Max(gu.RefreshTime.TotalMilliseconds * 2, 100))
                                {
                                    gu.refresh();
                                    gu.LastRefresh = DateTime.Now;
                                }
                            }
                        }
                        // Smoothed time is (2 × this call's duration + old) / 3, e.g. 150 ms after
                        // 90 ms gives 130 ms; calls that skip update take almost no time and pull
                        // it down.
                        gu.RefreshTime = new TimeSpan(((DateTime.Now - dt).Ticks * 2 + gu.RefreshTime.Ticks) / 3);
                        // Above max(500 ms, half the measure interval), e.g. 1 s for a 2 s
                        // interval, Autorefresh is switched off, and nothing here turns it back
                        // on.
                        if (gu.RefreshTime.Ticks > Math.Max(standardRefreshTime.Ticks, mc.MeasureInterval.Ticks / 2))
                        {
                            gu.Autorefresh = false;
                        }
                    }
                    catch(Exception e)
                    {

                    }
                }
            }


        }

    }
}
