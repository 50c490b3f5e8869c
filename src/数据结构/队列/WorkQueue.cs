using System;
using System.Threading;

namespace wangpanjiexi5._0.数据结构.队列
{
    public delegate void UserWorkEventHandler<T>(object sender, WorkQueue<T>.EnqueueEventArgs e);

    /// <summary>
    /// Hands every enqueued item to the UserWork handlers on a thread-pool thread.
    /// </summary>
    public class WorkQueue<T>
    {
        public event UserWorkEventHandler<T> UserWork;

        public void Enqueue(T item)
        {
            // Each item becomes its own thread-pool work item, so handlers may run concurrently
            // and in any order.
            ThreadPool.QueueUserWorkItem(delegate
            {
                // Handlers are read when the item runs, not when it is enqueued; if there is no
                // subscriber at that time, the item is dropped.
                UserWorkEventHandler<T> handler = UserWork;
                if (handler != null)
                {
                    handler(this, new EnqueueEventArgs(item));
                }
            });
        }

        public class EnqueueEventArgs : EventArgs
        {
            public T Item { get; private set; }

            public EnqueueEventArgs(T item)
            {
                Item = item;
            }
        }
    }
}
