using System.Collections.Generic;

namespace Garviza.Util
{
    /// <summary>
    /// A pressure unit: Factor is how many of it make one bar.
    /// </summary>
    public class Unit
    {
        public Unit(string name, double factor)
        {
            Name = name;
            Factor = factor;
        }

        public string Name { get; }
        public double Factor { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Converts pressures between bar, in which the devices report, and the unit the user has
    /// selected. The choice is kept in UserValues between runs.
    /// </summary>
    public class UnitCalculator
    {
        private static UnitCalculator instance;

        public static UnitCalculator Instance
        {
            get
            {
                if (instance == null)
                    instance = new UnitCalculator();
                return instance;
            }
        }

        public List<Unit> Units { get; } = new List<Unit>
        {
            new Unit("bar", 1), new Unit("mbar", 1000), new Unit("Pa", 100000), new Unit("kPa", 100),
            new Unit("MPa", 0.1), new Unit("psi", 14.503773773), new Unit("mmHg", 750.0616827), new Unit("mWS", 10.197162)
        };

        public Unit SelectedUnit
        {
            get
            {
                return Units.Find(u => u.Name == UserValues.Instance.SelectedUnit) ?? Units[0];
            }
            set
            {
                UserValues.Instance.SelectedUnit = value.Name;
            }
        }

        public double barToValue(double bar)
        {
            return bar * SelectedUnit.Factor;
        }

        public double valueToBar(double value)
        {
            return value / SelectedUnit.Factor;
        }
    }
}
