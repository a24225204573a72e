/*
 * Small helpers for the scheduler: dictionary lookups, a binary search by integer key,
 * Color-to-ARGB packing, and a recursive walk over a Xamarin.Forms visual tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Scheduler.Internal {
    public static class SchedulerExtensions {
        /// <summary>
        /// createValue runs only when the key is missing, and its result is stored.
        /// </summary>
        public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> createValue) {
            if(!dictionary.TryGetValue(key, out TValue value))
                dictionary[key] = value = createValue();
            return value;
        }
        /// <summary>
        /// A missing key yields default(TValue) instead of throwing.
        /// </summary>
        public static TValue Get<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) {
            dictionary.TryGetValue(key, out TValue value);
            return value;
        }
        /// <summary>
        /// Index of the item whose key equals the given one, in a list sorted by ascending key; otherwise the bitwise complement of the insertion index.
        /// </summary>
        public static int BinarySearch<T>(this IList<T> list, int key, Func<T, int> keySelector) {
            int low = 0, high = list.Count - 1;
            while(low <= high) {
                // Callers recover the insertion point with ~result. For keys 2, 5, 9 and key 6,
                // the loop ends with low 2 and returns -3; an empty list returns -1.
                int middle = low + (high - low) / 2;
                int middleKey = keySelector(list[middle]);
                if(middleKey == key)
                    return middle;
                if(middleKey < key)
                    low = middle + 1;
                else
                    high = middle - 1;
            }
            return ~low;
        }
        /// <summary>
        /// Android ARGB packing; Color.Default is transparent.
        /// </summary>
        public static int ToArgb(this Color color) {
            if(color == Color.Default)
                return 0;
            // Each 0..1 component is scaled to a byte, with alpha in the top byte, so opaque
            // colors come out negative; opaque white gives -1.
            return (int)(color.A * 255) << 24 | (int)(color.R * 255) << 16 | (int)(color.G * 255) << 8 | (int)(color.B * 255);
        }
    }

    public static class ElementTree {
        /// <summary>
        /// Visits in pre-order, a parent before its children. Non-visual logical children and
        /// everything beneath them are skipped.
        /// </summary>
        public static void IterateOverVisualElements(VisualElement root, Action<VisualElement> action) {
            action(root);
            foreach(var child in ((IElementController)root).LogicalChildren.OfType<VisualElement>())
                IterateOverVisualElements(child, action);
        }
    }
}
