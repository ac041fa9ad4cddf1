/*
 * Models one day of solar readings: watts at each time label, the day's kilowatt-hour total, and
 * the chart axis range and tick count.
 */
namespace InverterMon.Shared.Models
{
    public class PVDay
    {
        public int DayNumber { get; set; }
        public string DayName { get; set; }
        public IEnumerable<WattPeak> WattPeaks { get; set; }
        public double TotalKiloWattHours { get; set; }
        /// <summary>
        /// Has the same type as ValueCatTimeAxis.Range, so it can be assigned to a chart axis
        /// without conversion.
        /// </summary>
        public decimal[] GraphRange { get; set; }
        public int GraphTickCount { get; set; }

        public class WattPeak
        {
            public string Time { get; set; }
            public int Watts { get; set; }
        }
    }
}
