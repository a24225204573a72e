using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XamarinForms.Charts
{
    /// <summary>
    /// One entry per mapped source row. InitialIndex is the row's index in the source, and
    /// IndexInSeries is its position within that series. The parameterless form (-1, null, -1)
    /// means "not found".
    /// </summary>
    class SeriesMapper {
        public int InitialIndex { get; set; }
        public Series Series { get; set; }
        public int IndexInSeries { get; set; }

        public SeriesMapper(int initIndex, Series series, int indexInSeries) {
            InitialIndex = initIndex;
            Series = series;
            IndexInSeries = indexInSeries;
        }

        public SeriesMapper()
            : this(-1, null, -1){

        }
    }

    /// <summary>
    /// Entries are found by InitialIndex, so their order in the list does not matter.
    /// </summary>
    class SeriesIndexMapper
    {
        List<SeriesMapper> mappers;
        Dictionary<Series, int> seriesCount;

        public SeriesIndexMapper() {
            mappers = new List<SeriesMapper>();
            seriesCount = new Dictionary<Series, int>();
        }

        public void ClearMapper() {
            mappers.Clear();
            seriesCount.Clear();
        }

        /// <summary>
        /// Gives the row the series' previous count as IndexInSeries, so the third row appended to
        /// a series gets 2.
        /// </summary>
        public void Add(Series series, int initialIndex) {
            int count;

            if (seriesCount.TryGetValue(series, out count)) {
                seriesCount[series] = ++count;
            }
            else {
                seriesCount.Add(series, ++count);
            }
            mappers.Add(new SeriesMapper(initialIndex, series, count - 1));

        }

        /// <summary>
        /// Walks the series' rows from the highest InitialIndex down and shifts each later row by
        /// one, until it reaches the first row before the insertion point. The new row takes the
        /// slot after that row, or 0 if there is none. Returns -1 for a negative index.
        /// </summary>
        public int Insert(Series series, int initialIndex) {
            if (initialIndex < 0)
                return -1;

            IOrderedEnumerable<SeriesMapper> items = mappers.Where(s => s.Series == series).OrderByDescending(s => s.InitialIndex);
            int indexInSeries = 0;
            foreach (SeriesMapper item in items) {
                if (item.InitialIndex < initialIndex) {
                    indexInSeries = item.IndexInSeries + 1;
                    break;
                }
                item.IndexInSeries += 1;
            }
            mappers.Add(new SeriesMapper(initialIndex, series, indexInSeries));
            int count;
            seriesCount.TryGetValue(series, out count);
            seriesCount[series] = count + 1;
            return indexInSeries;
        }

        /// <summary>
        /// Shifts the series' later rows down by one and returns the removed entry, or an empty
        /// mapper when none matches.
        /// </summary>
        public SeriesMapper Remove (int initialIndex) {
            Series series = GetSeriesMapperByIndex(initialIndex).Series;
            IOrderedEnumerable<SeriesMapper> items = mappers.Where(s => s.Series == series).OrderByDescending(s => s.InitialIndex);
            SeriesMapper result = new SeriesMapper();
            foreach (SeriesMapper item in items) {
                if (item.InitialIndex == initialIndex) {
                    result = item;
                    break;
                }
                item.IndexInSeries -= 1;
            }
            if (result.Series == null)
                return result;
            mappers.Remove(result);
            seriesCount[series] -= 1;
            return result;
        }

        public SeriesMapper GetSeriesMapperByIndex(int initialIndex) {
            return mappers.FirstOrDefault(s => s.InitialIndex == initialIndex) ?? new SeriesMapper();
        }

        /// <summary>
        /// Adds count to InitialIndex for entries whose InitialIndex is startWith or more. A negative
        /// count is used for removals.
        /// </summary>
        public void UpdateInitialIndexes(int startWith, int count) {
            foreach (SeriesMapper item in mappers.Where(s => s.InitialIndex >= startWith)) {
                item.InitialIndex += count;
            }
        }
    }
}
