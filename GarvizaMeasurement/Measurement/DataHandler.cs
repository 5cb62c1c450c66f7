/*
 * Base for handlers that react when a measure config is registered: the config list is changed
 * under its own lock, and the subclass's startMeasure or stopMeasure runs afterwards, outside that
 * lock.
 */
using System.Collections.Generic;

namespace Garviza.Measurement
{
    public abstract class DataHandler
    {
        protected List<MeasureConfig> regMeasuresConfigs;

        public DataHandler()
        {
            regMeasuresConfigs = new List<MeasureConfig>();
        }

        public void registerMeasureConfig(MeasureConfig mc)
        {
            lock (regMeasuresConfigs)
                regMeasuresConfigs.Add(mc);
            
            startMeasure(mc);
        }
        /// <summary>
        /// The config is removed before stopMeasure runs, so the subclass sees a list without it;
        /// DataVisualizer stops its thread when that list is empty.
        /// </summary>
        public void unregisterMeasureConfig(MeasureConfig mc)
        {
            lock (regMeasuresConfigs)
                regMeasuresConfigs.Remove(mc);
            stopMeasure(mc);
        }

        public void unregisterAllMeasureConfigs()
        {
            // Here stopMeasure runs while every config is still listed; they are removed only
            // afterwards. A config registered meanwhile is not among them and stays listed.
            List<MeasureConfig> all;
            lock (regMeasuresConfigs)
                all = new List<MeasureConfig>(regMeasuresConfigs);
            foreach (MeasureConfig mc in all)
                stopMeasure(mc);
            lock (regMeasuresConfigs)
                foreach (MeasureConfig mc in all)
                    regMeasuresConfigs.Remove(mc);
        }

        protected abstract void startMeasure(MeasureConfig mc);
        protected abstract void stopMeasure(MeasureConfig mc);
    }
}
