/*
 * Builds the sample data behind the chart pages: each model subclass fills its data in property
 * initializers, so every new instance computes its series once and keeps them as get-only values.
 * The base supplies the title and shared helpers that turn a list of arguments and an (argument,
 * index) value function into rounded data points, make yearly or monthly dates, and give a
 * seasonal cosine wave. Country figures are parallel arrays indexed by position. Small immutable
 * records and an X/Y adapter carry data shapes that plain data points do not.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DemoCenter.Forms.ViewModels;
using DevExpress.XamarinForms.Charts;
using Xamarin.Forms;

namespace DemoCenter.Forms.Charts.ViewModels {
    // The data of one chart container, read by its XAML as ChartModel.*; sample data made in code.
    public abstract class ChartModelBase {
        protected ChartModelBase(string title) {
            Title = title;
        }
        public string Title { get; }

        /// <summary>
        /// Pairs each argument with value(argument, zero-based position), rounded to two decimals,
        /// and materializes a List of DataPoint, so the value function runs once per argument.
        /// Example: Countries with (c, i) =&gt; CountryPopulation[i] * 1000000 yields ("China",
        /// 1433800000) first.
        /// </summary>
        protected static IList Points<T>(IEnumerable<T> arguments, Func<T, int, double> value) {
            return arguments.Select((argument, i) => new DataPoint(argument, Math.Round(value(argument, i), 2))).ToList();
        }
        protected static SeriesData Series<T>(string name, IEnumerable<T> arguments, Func<T, int, double> value) {
            return new SeriesData(name, Points(arguments, value));
        }
        /// <summary>
        /// count consecutive years from first, each as 1 January: Years(2012, 8) gives 2012 through
        /// 2019. The sequence is lazy and re-evaluated on each enumeration.
        /// </summary>
        protected static IEnumerable<DateTime> Years(int first, int count) {
            return Enumerable.Range(first, count).Select(year => new DateTime(year, 1, 1));
        }
        protected static IEnumerable<DateTime> Months(int year) {
            return Enumerable.Range(1, 12).Select(month => new DateTime(year, month, 1));
        }
        // A yearly wave: lowest in January, highest in July.
        protected static double Season(DateTime date, double low, double high) {
            // With m = Month − 1, cos(m·π/6) is 1 in January and −1 in July, so the factor (1 −
            // cos)/2 runs 0 → 1 and back to about 0.07 in December. For April, m = 3, cos = 0 and
            // the factor is 0.5, so Season(April, 17, 34) = 25.5.
            return low + (high - low) * (1 - Math.Cos((date.Month - 1) * Math.PI / 6)) / 2;
        }
        /// <summary>
        /// Countries and CountryPopulation are parallel: value functions read CountryPopulation[i]
        /// by the argument's position, so both arrays keep the same order and length. Models scale
        /// it by 1,000,000 in total, e.g. BarChartModel splits it 512000 male plus 488000 female.
        /// </summary>
        protected static readonly string[] Countries = { "China", "India", "USA", "Indonesia", "Brazil", "Pakistan", "Nigeria" };
        protected static readonly double[] CountryPopulation = { 1433.8, 1366.4, 329.1, 270.6, 211.0, 216.6, 201.0 };
    }

    public class AreaChartModel : ChartModelBase {
        public AreaChartModel() : base("DevAV Sales") { }
        /// <summary>
        /// Eight yearly points where i is the year's position: North starts at 362 and grows 48 a
        /// year with a ±20 sine wobble, and South starts at 277 − 15 = 262.
        /// </summary>
        public SeriesData DevAVNorth { get; } = Series("DevAV North", Years(2012, 8), (d, i) => 362 + 48 * i + 20 * Math.Sin(i));
        public SeriesData DevAVSouth { get; } = Series("DevAV South", Years(2012, 8), (d, i) => 277 + 35 * i - 15 * Math.Cos(i));
    }

    public class StackedAreaChartModel : ChartModelBase {
        public StackedAreaChartModel() : base("Sales by Regions") { }
        /// <summary>
        /// Seven years from 2013; Europe alone carries a sine wobble on its linear growth.
        /// </summary>
        public SeriesData NorthAmerica { get; } = Series("North America", Years(2013, 7), (d, i) => 12.3 + 1.8 * i);
        public SeriesData Europe { get; } = Series("Europe", Years(2013, 7), (d, i) => 9.1 + 1.2 * i + Math.Sin(i));
        public SeriesData Australia { get; } = Series("Australia", Years(2013, 7), (d, i) => 3.4 + 0.6 * i);
    }

    public class FullStackedAreaChartModel : ChartModelBase {
        public FullStackedAreaChartModel() : base("AldeLix Sales by Regions") { }
        /// <summary>
        /// Five series over the same seven years; Center is the only falling one, from 25 down to
        /// 19.
        /// </summary>
        public SeriesData AldeLixEast { get; } = Series("East", Years(2013, 7), (d, i) => 21 + 3 * i);
        public SeriesData AldeLixWest { get; } = Series("West", Years(2013, 7), (d, i) => 18 + 2 * Math.Sin(i));
        public SeriesData AldeLixSouth { get; } = Series("South", Years(2013, 7), (d, i) => 14 + 1.5 * i);
        public SeriesData AldeLixCenter { get; } = Series("Center", Years(2013, 7), (d, i) => 25 - i);
        public SeriesData AldeLixNorth { get; } = Series("North", Years(2013, 7), (d, i) => 9 + 2 * i);
    }

    public class RangeAreaChartModel : ChartModelBase {
        public RangeAreaChartModel() : base("Monthly Temperature, 2019") { }
        /// <summary>
        /// Two values per month from two Season waves, rounded to whole degrees: Houston gives 17
        /// and 7 in January, 34 and 24 in July.
        /// </summary>
        public IList HoustonWeatherData { get; } = Months(2019).Select(d => new RangeDataPoint(d, Math.Round(Season(d, 17, 34)), Math.Round(Season(d, 7, 24)))).ToList();
        public IList RichmondWeatherData { get; } = Months(2019).Select(d => new RangeDataPoint(d, Math.Round(Season(d, 9, 32)), Math.Round(Season(d, -2, 20)))).ToList();
    }

    // The step area and step line charts.
    public class DieselPricesChartModel : ChartModelBase {
        public DieselPricesChartModel() : base("Diesel Prices, US$ per Gallon") { }
        /// <summary>
        /// Built with AddMonths rather than Months(), so the 24 points span two years; i = 0 gives
        /// 2.9, with a ±0.3 sine swing and a 0.01 monthly drift.
        /// </summary>
        public SeriesData DieselPrices { get; } = Series("Diesel", Enumerable.Range(0, 24).Select(i => new DateTime(2018, 1, 1).AddMonths(i)), (d, i) => 2.9 + 0.3 * Math.Sin(i / 3.0) + 0.01 * i);
    }

    public class BarChartModel : ChartModelBase {
        public BarChartModel() : base("Population by Countries") { }
        /// <summary>
        /// Each country is split by fixed shares of its CountryPopulation figure: China gives
        /// 1433.8 × 512000 ≈ 734.1 million male and 1433.8 × 488000 ≈ 699.7 million female.
        /// </summary>
        public SeriesData MaleSeriesData { get; } = Series("Male", Countries, (c, i) => CountryPopulation[i] * 512000);
        public SeriesData FemaleSeriesData { get; } = Series("Female", Countries, (c, i) => CountryPopulation[i] * 488000);
    }

    // The stacked, side-by-side stacked, side-by-side full-stacked and rotated stacked bar charts: population by sex and age group.
    public class PopulationByAgeChartModel : ChartModelBase {
        /// <summary>
        /// The title is a parameter because ChartGalleryViewModel.Bar() builds several tabs from
        /// this model under different titles.
        /// </summary>
        public PopulationByAgeChartModel(string title) : base(title) { }
        /// <summary>
        /// The age shares add up to the totals BarChartModel uses: 180000 + 332000 = 512000 for men
        /// and 176000 + 312000 = 488000 for women.
        /// </summary>
        public SeriesData Male0to14and65SeriesData { get; } = Series("Male: 0-14, 65+", Countries, (c, i) => CountryPopulation[i] * 180000);
        public SeriesData Male15to64SeriesData { get; } = Series("Male: 15-64", Countries, (c, i) => CountryPopulation[i] * 332000);
        public SeriesData Female0to14and65SeriesData { get; } = Series("Female: 0-14, 65+", Countries, (c, i) => CountryPopulation[i] * 176000);
        public SeriesData Female15to64SeriesData { get; } = Series("Female: 15-64", Countries, (c, i) => CountryPopulation[i] * 312000);
        public Color[] Palette { get; } = { Color.FromHex("#2A7DE1"), Color.FromHex("#6FB1F5"), Color.FromHex("#E14B2A"), Color.FromHex("#F59A6F") };
    }

    public class FullStackedBarChartModel : ChartModelBase {
        public FullStackedBarChartModel() : base("Sales of Screens by Quarters") { }
        static readonly string[] Quarters = { "Q1", "Q2", "Q3", "Q4" };
        /// <summary>
        /// Projectors rise from 120 to 165 over Q1–Q4 while televisions fall from 310 to 250.
        /// </summary>
        public SeriesData ProjectorsSeriesData { get; } = Series("Projectors", Quarters, (q, i) => 120 + 15 * i);
        public SeriesData TelevisionsSeriesData { get; } = Series("Televisions", Quarters, (q, i) => 310 - 20 * i);
    }

    // The range bar and side-by-side range bar charts.
    public class OilPricesChartModel : ChartModelBase {
        public OilPricesChartModel() : base("Oil Prices, 2019") { }
        /// <summary>
        /// Both series ride Season waves, with WTI shifted down: 54 and 46 in January and 62 and 54
        /// in July, against Brent's 63 and 55, and 72 and 62.
        /// </summary>
        public IList WTISeriesData { get; } = Months(2019).Select(d => new RangeDataPoint(d, Math.Round(Season(d, 58, 66) - 4, 2), Math.Round(Season(d, 48, 56) - 2, 2))).ToList();
        public IList BrentSeriesData { get; } = Months(2019).Select(d => new RangeDataPoint(d, Math.Round(Season(d, 63, 72), 2), Math.Round(Season(d, 55, 62), 2))).ToList();
        /// <summary>
        /// The visual range covers January to June, half of the twelve months of data.
        /// </summary>
        public DateTimeRange VisualRange { get; } = new DateTimeRange { VisualMin = new DateTime(2019, 1, 1), VisualMax = new DateTime(2019, 6, 1) };
    }

    public class PopulationPyramidChartModel : ChartModelBase {
        public PopulationPyramidChartModel() : base("Population Pyramid of the World, 2019") { }
        static readonly string[] AgeGroups = { "0-14", "15-24", "25-34", "35-44", "45-54", "55-64", "65-74", "75+" };
        static readonly double[] Millions = { 1020, 620, 610, 530, 470, 370, 240, 150 };
        // Men to the left of the axis: negative values.
        public SeriesData PopulationPyramidMaleSeriesData { get; } = Series("Male", AgeGroups, (a, i) => -Millions[i] * 510000);
        /// <summary>
        /// Women get 3 % more per group index than the base share: group 0 gives 1020 × 490000 =
        /// 499,800,000, and 75+ (i = 7) gets 1.21 × 150 × 490000.
        /// </summary>
        public SeriesData PopulationPyramidFemaleSeriesData { get; } = Series("Female", AgeGroups, (a, i) => Millions[i] * 490000 * (1 + 0.03 * i));
    }

    // The line and spline charts; past CurrentDate the values are a forecast.
    public class PopulationChartModel : ChartModelBase {
        public PopulationChartModel(string title) : base(title) { }
        /// <summary>
        /// Eleven decades from 1950 to 2050: Americas grows 85 per decade, Africa 27 % per decade
        /// to reach 228 × 1.27^10 ≈ 2489 at 2050, and Europe rises along a sine to about 739 near
        /// 2030, then eases back.
        /// </summary>
        public SeriesData Europe { get; } = Series("Europe", Decades, (d, i) => 549 + 190 * Math.Sin(i / 5.0));
        public SeriesData Americas { get; } = Series("Americas", Decades, (d, i) => 339 + 85 * i);
        public SeriesData Africa { get; } = Series("Africa", Decades, (d, i) => 228 * Math.Pow(1.27, i));
        /// <summary>
        /// Static, so it is initialized before any instance, even though the instance initializers
        /// that read it come first in the class.
        /// </summary>
        static readonly DateTime[] Decades = Enumerable.Range(0, 11).Select(i => new DateTime(1950 + 10 * i, 1, 1)).ToArray();
        /// <summary>
        /// A fixed value rather than the clock, so the split stays at 2020 on any run.
        /// </summary>
        public DateTime CurrentDate { get; } = new DateTime(2020, 1, 1);
    }

    public class ScatterChartModel : ChartModelBase {
        public ScatterChartModel() : base("Archimedean Spiral") { }
        /// <summary>
        /// 72 angles π/12 apart make three full turns (72 × 15° = 1080°); each point is (a·cos a,
        /// a·sin a), so the radius equals the angle and the last point lies about 18.6 from the
        /// origin.
        /// </summary>
        public IXYSeriesData SeriesData { get; } = new NumericSeriesData(Enumerable.Range(0, 72).Select(i => i * Math.PI / 12)
            .Select(a => new Point(Math.Round(a * Math.Cos(a), 2), Math.Round(a * Math.Sin(a), 2))).ToList());
    }

    public class PieChartModel : ChartModelBase {
        public PieChartModel() : base("Portfolio by Security and Rating") { }
        /// <summary>
        /// Both lists are percentages summing to 100 (42+31+17+10 and 24+33+27+16).
        /// </summary>
        public IList Security { get; } = new List<PieDataPoint> { new PieDataPoint("Stocks", 42), new PieDataPoint("Bonds", 31), new PieDataPoint("Funds", 17), new PieDataPoint("Cash", 10) };
        public IList Rating { get; } = new List<PieDataPoint> { new PieDataPoint("AAA", 24), new PieDataPoint("AA", 33), new PieDataPoint("A", 27), new PieDataPoint("BBB", 16) };
        public Color[] Palette { get; } = { Color.FromHex("#2A7DE1"), Color.FromHex("#33B679"), Color.FromHex("#F6BF26"), Color.FromHex("#E67C73") };
    }

    public class DonutChartModel : ChartModelBase {
        public DonutChartModel() : base("Securities by Types and Risk") { }
        /// <summary>
        /// Each list again sums to 100 (48+28+24 and 37+41+22), and the palette has as many colours
        /// as each list has slices.
        /// </summary>
        public IList SecuritiesByTypes { get; } = new List<PieDataPoint> { new PieDataPoint("Stocks", 48), new PieDataPoint("Bonds", 28), new PieDataPoint("Funds", 24) };
        public IList SecuritiesByRisk { get; } = new List<PieDataPoint> { new PieDataPoint("Low", 37), new PieDataPoint("Medium", 41), new PieDataPoint("High", 22) };
        public Color[] Palette { get; } = { Color.FromHex("#2A7DE1"), Color.FromHex("#33B679"), Color.FromHex("#F6BF26") };
    }

    public class PointChartModel : ChartModelBase {
        public PointChartModel() : base("Temperature in Melbourne, 2019") { }
        /// <summary>
        /// Season is subtracted, so both curves are highest in January and lowest in July: day runs
        /// 26 → 14 and night 15 → 6.
        /// </summary>
        public SeriesData DayMax { get; } = Series("Day (maximum)", Months(2019), (d, i) => 26 - Season(d, 0, 12));
        public SeriesData NightMin { get; } = Series("Night (minimum)", Months(2019), (d, i) => 15 - Season(d, 0, 9));
        /// <summary>
        /// Recomputed on every read from the rounded points. Over a full year the wave's factor
        /// averages 0.5, so these come to 20.0 and 10.5.
        /// </summary>
        public double AverageTempDay { get { return Math.Round(DayMax.DataSet.Cast<DataPoint>().Average(p => p.Value), 1); } }
        public double AverageTempNight { get { return Math.Round(NightMin.DataSet.Cast<DataPoint>().Average(p => p.Value), 1); } }
    }

    // The bubble and bubble colorizer charts: GDP per capita (argument, thousands US$), life expectancy (value) and population (weight).
    public class BubbleChartModel : ChartModelBase {
        public BubbleChartModel(string title) : base(title) { }
        static readonly double[] Gdp = { 10.2, 2.1, 65.3, 4.1, 8.7, 1.3, 2.2 };
        static readonly double[] LifeExpectancy = { 76.9, 69.7, 78.5, 71.7, 75.9, 67.3, 54.7 };
        /// <summary>
        /// Gdp and LifeExpectancy follow the order of Countries: index 2 pairs 65.3 and 78.5 with a
        /// weight of 329.1.
        /// </summary>
        public IList CountriesData { get; } = Countries.Select((c, i) => new WeightedDataPoint(Gdp[i], LifeExpectancy[i], CountryPopulation[i])).ToList();
    }

    public class RotatedLabelChartModel : ChartModelBase {
        public RotatedLabelChartModel() : base("Population by Countries") { }
        public IList PopulationByCountry { get; } = Points(Countries, (c, i) => CountryPopulation[i] * 1000000);
    }

    public class CryptocurrencyPortfolioChartModel : ChartModelBase {
        public CryptocurrencyPortfolioChartModel() : base("Cryptocurrency Portfolio") { }
        /// <summary>
        /// A new seven-element profit array is built for every point and read at the point's
        /// position, so its order must follow the ticker list; negative values stay negative.
        /// </summary>
        public SeriesData CryptocurrencyPortfolio { get; } = new SeriesData("Profit", Points(new[] { "BTC", "ETH", "XRP", "LTC", "BCH", "EOS", "XLM" }, (c, i) => new[] { 31.4, -12.6, 8.2, -27.9, 18.5, -5.3, 2.7 }[i]));
    }

    public class BarColorizerChartModel : ChartModelBase {
        public BarColorizerChartModel() : base("GDP per Capita by Countries") { }
        /// <summary>
        /// Region colours are written out per row, so rows of one region must repeat the same
        /// colour by hand.
        /// </summary>
        public IList CountriesStatisticData { get; } = new List<CountryStatistic> {
            new CountryStatistic("USA", 65.3, "America", Color.FromHex("#5D62B5")),
            new CountryStatistic("Brazil", 8.7, "America", Color.FromHex("#5D62B5")),
            new CountryStatistic("Germany", 46.4, "Europe", Color.FromHex("#29C3BE")),
            new CountryStatistic("France", 40.5, "Europe", Color.FromHex("#29C3BE")),
            new CountryStatistic("China", 10.2, "Asia", Color.FromHex("#F2726F")),
            new CountryStatistic("Japan", 40.2, "Asia", Color.FromHex("#F2726F")),
        };
    }

    public class CountryStatistic {
        public CountryStatistic(string country, double gdp, string region, Color color) {
            Country = country;
            Gdp = gdp;
            Region = region;
            Color = color;
        }
        public string Country { get; }
        public double Gdp { get; }
        public string Region { get; }
        public Color Color { get; }
    }

    public class LightSpectorChartModel : ChartModelBase {
        /// <summary>
        /// LightSpectorData covers 43 wavelengths, 360 to 780 nm in 10 nm steps, each the sum of
        /// two Gaussian peaks: 100 at 450 nm (width 15) and 70 at 600 nm (width 60). At 450 nm the
        /// total is 100.14. Points below 380 or above 750 nm get grey from LightSpectorColorizer.
        /// </summary>
        public LightSpectorChartModel() : base("Light Spectrum of a Lamp") { }
        // Wavelength (nm) → intensity (%): two bands, blue near 450 nm and yellow-red near 600 nm.
        public IList LightSpectorData { get; } = Points(Enumerable.Range(0, 43).Select(i => 360.0 + 10 * i),
            (w, i) => 100 * Math.Exp(-Math.Pow((w - 450) / 15, 2)) + 70 * Math.Exp(-Math.Pow((w - 600) / 60, 2)));
    }

    public class OperationSurfaceTemperatureChartModel : ChartModelBase {
        public OperationSurfaceTemperatureChartModel() : base("Surface Temperature in Operation") { }
        /// <summary>
        /// 30 readings 20 seconds apart; temperature climbs from 60 toward 85 with a time constant
        /// of six readings, plus a ±2 wobble. For i = 6 this gives 60 + 25·(1 − e^−1) + 2·sin 6 ≈
        /// 75.2.
        /// </summary>
        public IList TemperaturePoints { get; } = Enumerable.Range(0, 30).Select(i => new TemperaturePoint(new DateTime(2020, 1, 1).AddSeconds(20 * i), Math.Round(60 + 25 * (1 - Math.Exp(-i / 6.0)) + 2 * Math.Sin(i), 1))).ToList();
        public double OptimalTemperature { get; } = 80;
    }

    public class TemperaturePoint {
        public TemperaturePoint(DateTime time, double temperature) {
            Time = time;
            Temperature = temperature;
        }
        public DateTime Time { get; }
        public double Temperature { get; }
    }

    public class AreaGradientFillChartModel : ChartModelBase {
        public AreaGradientFillChartModel() : base("Stock Prices") { }
        /// <summary>
        /// 253 consecutive calendar days, weekends included, with a 0.2 daily trend and an 8-point
        /// sine swing; i = 0 gives 140.
        /// </summary>
        public IList StockPrices { get; } = Enumerable.Range(0, 253).Select(i => new StockPrice(new DateTime(2019, 6, 1).AddDays(i), Math.Round(140 + 0.2 * i + 8 * Math.Sin(i / 9.0), 2))).ToList();
    }

    public class StockPrice {
        public StockPrice(DateTime date, double open) {
            Date = date;
            Open = open;
        }
        public DateTime Date { get; }
        public double Open { get; }
    }

    // Numeric X/Y pairs handed to a series as its Data.
    public class NumericSeriesData : IXYSeriesData {
        /// <summary>
        /// Holds the given list by reference, so later changes to it show through.
        /// </summary>
        readonly IList<Point> points;
        public NumericSeriesData(IList<Point> points) {
            this.points = points;
        }
        public int GetDataCount() { return points.Count; }
        /// <summary>
        /// Reports the data as numerical; the date-time and qualitative getters return only
        /// defaults.
        /// </summary>
        public SeriesDataType GetDataType() { return SeriesDataType.Numerical; }
        public object GetKey(int index) { return points[index]; }
        public DateTime GetDateTimeArgument(int index) { return default(DateTime); }
        public double GetNumericArgument(int index) { return points[index].X; }
        public string GetQualitativeArgument(int index) { return null; }
        /// <summary>
        /// valueType is ignored, so every value kind yields the point's Y.
        /// </summary>
        public double GetValue(DevExpress.XamarinForms.Charts.ValueType valueType, int index) { return points[index].Y; }
    }
}
