/*
 * Singleton that ties each MeasureConfig to the savers that persist it. Registering a config
 * through DataHandler calls StartAutoSave on each of its savers, and unregistering calls
 * EndAutoSave. A saver added after its config was registered is not started by this class. The
 * saver map is used without a lock.
 */
using System;
using System.Collections.Generic;

namespace Garviza.Measurement
{
    public class DataPersistent : DataHandler
    {
        private Dictionary<MeasureConfig, List<IMeasurePersistent>> saver;

        private static DataPersistent instance;

        public static DataPersistent Instance
        {
            get
            {
                if (instance == null)
                    instance = new DataPersistent();
                return instance;
            }
        }
        private DataPersistent()
        {
            saver = new Dictionary<MeasureConfig, List<IMeasurePersistent>>();
        }

        /// <summary>
        /// The list is created on first use and a saver already in it is ignored, so each saver is
        /// started at most once per startMeasure.
        /// </summary>
        public void addSaver(MeasureConfig mc, IMeasurePersistent measureSaver)
        {
            if (!saver.ContainsKey(mc))
            {
                saver.Add(mc, new List<IMeasurePersistent>());
            }
            if (!saver[mc].Contains(measureSaver))
            {
                saver[mc].Add(measureSaver);
            }
        }
        /// <summary>
        /// The config's entry is dropped once its last saver is removed, after which startMeasure
        /// and stopMeasure do nothing for it.
        /// </summary>
        public void removeSaver(MeasureConfig mc, IMeasurePersistent measureSaver)
        {
            if (saver.ContainsKey(mc))
            {
                if (saver[mc].Contains(measureSaver))
                {
                    saver[mc].Remove(measureSaver);
                }
                if (saver[mc].Count == 0)
                {
                    saver.Remove(mc);
                }
            }
        }
        public void removeSaver(MeasureConfig mc)
        {
            if (saver.ContainsKey(mc))
            {
                saver.Remove(mc);
            }
        }

        protected override void startMeasure(MeasureConfig mc)
        {
            if (saver.ContainsKey(mc))
            {
                foreach (IMeasurePersistent ip in saver[mc])
                {
                    ip.StartAutoSave();
                }
            }
        }
        protected override void stopMeasure(MeasureConfig mc)
        {
            if (saver.ContainsKey(mc))
            {
                foreach (IMeasurePersistent ip in saver[mc])
                {
                    ip.EndAutoSave();
                }
            }
        }
    }
}
