/*
 * Produces chart data for four chart demos. LargeDatasetViewModel writes seeded random-walk line
 * series straight into the ChartView it is given and keeps a running point count. The other three
 * compute fixed point lists once, at construction, from formulas or arrays, and expose them with
 * name or color arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DemoCenter.Forms.Charts.ViewModels;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.ViewModels {
    // LargeDataset: each AddSeries (parameter: the number of points) adds a line series of that many points to the chart.
    public class LargeDatasetViewModel : NotificationObject {
        readonly ChartView chart;
        /// <summary>
        /// The fixed seed makes the same sequence of AddSeries calls produce the same series on
        /// every run.
        /// </summary>
        readonly Random random = new Random(1);
        int totalPointsCount;

        public LargeDatasetViewModel(ChartView chart) {
            this.chart = chart;
            // The command parameter must be an integer string; int.Parse throws on anything else,
            // null included.
            AddSeries = new Command<string>(count => AddLineSeries(int.Parse(count)));
        }
        public int TotalPointsCount {
            get { return totalPointsCount; }
            private set { SetProperty(ref totalPointsCount, value); }
        }
        public ICommand AddSeries { get; }

        // A random walk, started at a random level.
        void AddLineSeries(int count) {
            List<Point> points = new List<Point>(count);
            // Next's upper bound is exclusive, so a walk starts between 100 and 999. It then moves
            // by a uniform step in [-5, 5) at each point.
            double value = random.Next(100, 1000);
            for(int i = 0; i < count; i++) {
                value += random.NextDouble() * 10 - 5;
                points.Add(new Point(i, value));
            }
            // The name counts the series present before this one is added, so the first becomes
            // "Series 1".
            chart.Series.Add(new LineSeries { Data = new NumericSeriesData(points), DisplayName = "Series " + (chart.Series.Count + 1) });
            TotalPointsCount += count;
        }
    }

    // LogarithmicScale: total harmonic distortion (%) by frequency (Hz) of two headphones at 90 and 100 dB.
    public class HeadphoneComparisonViewModel {
        static IList Distortion(double level, double bass) {
            // Builds 31 frequencies spaced evenly on a log scale, from 20 Hz at i = 0 to 20000 Hz
            // at i = 30. For level 0.05 and bass 4, 20 Hz gives 0.05 * (1 + 20 + 0.00005), which
            // rounds to 1.05, and 20000 Hz gives 0.05 * (1 + 0.02 + 50) = 2.551.
            return Enumerable.Range(0, 31).Select(i => Math.Round(20 * Math.Pow(1000, i / 30.0)))
                .Select(hz => new DataPoint(hz, Math.Round(level * (1 + bass * 100 / hz + Math.Pow(hz / 20000, 2) * 50), 3))).ToList<object>();
        }
        public IList FirstHeadphones90 { get; } = Distortion(0.05, 4);
        public IList FirstHeadphones100 { get; } = Distortion(0.12, 6);
        public IList SecondHeadphones90 { get; } = Distortion(0.03, 12);
        public IList SecondHeadphones100 { get; } = Distortion(0.09, 20);
        public string[] Names { get; } = { "Headphones 1, 90 dB", "Headphones 1, 100 dB", "Headphones 2, 90 dB", "Headphones 2, 100 dB" };
        public Color[] Palette { get; } = { Color.FromHex("#2A7DE1"), Color.FromHex("#6FB1F5"), Color.FromHex("#E14B2A"), Color.FromHex("#F59A6F") };
    }

    // MultipleAxes: power (hp), torque (N*m) and fuel rate (MPG) by RPM of two engines (NE, MKR).
    public class MultipleAxesViewModel {
        static IList ByRpm(Func<double, double> value) {
            // Builds twelve points at 500 to 6000 rpm, and each formula receives rpm / 6000 in (0,
            // 1]. NE power at 3000 rpm is 300 * 0.5 * 1.3 = 195.
            return Enumerable.Range(1, 12).Select(i => i * 500.0).Select(rpm => new DataPoint(rpm, Math.Round(value(rpm / 6000), 1))).ToList<object>();
        }
        public IList NEPower { get; } = ByRpm(x => 300 * x * (1.6 - 0.6 * x));
        public IList NETorque { get; } = ByRpm(x => 420 - 180 * Math.Pow(x - 0.55, 2));
        public IList NEFuelRate { get; } = ByRpm(x => 32 - 14 * x);
        public IList MKRPower { get; } = ByRpm(x => 340 * x * (1.7 - 0.7 * x));
        public IList MKRTorque { get; } = ByRpm(x => 450 - 220 * Math.Pow(x - 0.5, 2));
        public IList MKRFuelRate { get; } = ByRpm(x => 29 - 13 * x);
        public string[] Names { get; } = { "NE Power", "NE Torque", "NE Fuel Rate", "MKR Power", "MKR Torque", "MKR Fuel Rate" };
        public Color[] Palette { get; } = {
            Color.FromHex("#2A7DE1"), Color.FromHex("#E14B2A"), Color.FromHex("#6FB1F5"), Color.FromHex("#F59A6F"),
            Color.FromHex("#552A7DE1"), Color.FromHex("#55E14B2A"), Color.FromHex("#2A7DE1"), Color.FromHex("#E14B2A"), Color.Transparent
        };
    }

    // Selection: AldeLix sales ($M) by region in the pie, and by year for each region (same order) in the stacked areas.
    public class SelectionViewModel {
        static readonly string[] Regions = { "Asia", "Australia", "Europe", "N. America", "S. America" };
        static readonly double[] Sales2019 = { 112, 18, 87, 105, 31 };

        public SelectionViewModel() {
            PieSeriesData = Regions.Select((region, i) => new PieDataPoint(region, Sales2019[i])).ToList();
            // Builds one list per region, in Regions order, each with seven first-of-year points.
            // Each point scales the last year's figure by 0.55 plus 0.075 per year, so Asia's 112
            // gives 61.6 in the first year and 112 in the last.
            SeriesDataByYears = Regions.Select((region, r) => (IList)Enumerable.Range(2013, 7)
                .Select(year => new DataPoint(new DateTime(year, 1, 1), Math.Round(Sales2019[r] * (0.55 + 0.075 * (year - 2013)), 1))).ToList()).ToList();
        }
        public Color[] Palette { get; } = { Color.FromHex("#5D62B5"), Color.FromHex("#29C3BE"), Color.FromHex("#F2726F"), Color.FromHex("#FFC533"), Color.FromHex("#62B58F") };
        public IList PieSeriesData { get; }
        public IList<IList> SeriesDataByYears { get; }
    }
}
