using System;

namespace Garviza.Measurement
{
    /// <summary>
    /// The device a connection belongs to; Name is its identity (a transmitter's serial number as
    /// text).
    /// </summary>
    public interface IMeasureDevice
    {
        string Name { get; }
    }

    /// <summary>
    /// One measured channel of a device.
    /// </summary>
    public interface IConnection
    {
        IMeasureDevice MeasureDevice { get; }
        int Number { get; }
        string Name { get; }
        string Unit { get; }
    }

    public interface IMeasurePersistent
    {
        void StartAutoSave();
        void EndAutoSave();
    }

    /// <summary>
    /// A view that DataVisualizer keeps up to date while a measurement runs.
    /// </summary>
    public interface IGraphicUpdater
    {
        /// <summary>
        /// Automatic updates stop once the measurement holds this many readings.
        /// </summary>
        int AutoupdateUnitl { get; }
        bool Autorefresh { get; set; }
        DateTime LastRefresh { get; set; }
        TimeSpan RefreshTime { get; set; }
        void update();
        void refresh();
    }
}
