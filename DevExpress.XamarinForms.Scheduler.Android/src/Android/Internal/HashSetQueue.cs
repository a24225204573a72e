/*
 * FIFO queue that rejects items already waiting: Enqueue returns false for them, and Dequeue drops
 * the item from the check set so it can be queued again.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.Scheduler.Android.Internal {
	public class HashSetQueue<T> {
		Queue<T> queue = new Queue<T>();
		HashSet<T> duplicateCheckSet = new HashSet<T>();

		public int Count {
			get { return queue.Count; }
		}

		public bool Enqueue(T item) {
			if (duplicateCheckSet.Contains(item))
				return false;
			duplicateCheckSet.Add(item);
			queue.Enqueue(item);
			return true;
		}

		public T Dequeue() {
			T result = queue.Dequeue();
			duplicateCheckSet.Remove(result);
			return result;
		}
	}
}
