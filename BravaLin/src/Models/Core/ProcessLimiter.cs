using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BravaLin.Models.Core
{
    public class ProcessCancelToken
    {
        public bool Canceled { get; set; }
    }

    /// <summary>
    /// Runs at most max processes at once on the thread pool; the rest wait in a queue, the newest
    /// first when newestFirst is set. A waiting process whose token was canceled is dropped. The
    /// process is told whether it had to wait.
    /// </summary>
    public class ProcessLimiter
    {
        private readonly int max;
        private readonly bool newestFirst;
        private readonly LinkedList<(ProcessCancelToken token, Action<bool> process)> waiting = new LinkedList<(ProcessCancelToken, Action<bool>)>();
        private int running;

        public ProcessLimiter(int max, bool newestFirst = false)
        {
            this.max = max;
            this.newestFirst = newestFirst;
        }

        public void Process(ProcessCancelToken token, Action<bool> process)
        {
            lock (waiting)
            {
                if (running >= max)
                {
                    if (newestFirst)
                        waiting.AddFirst((token, process));
                    else
                        waiting.AddLast((token, process));
                    return;
                }
                running++;
            }
            Run(process, false);
        }

        private void Run(Action<bool> process, bool delayed)
        {
            Task.Run(() =>
            {
                try
                {
                    process(delayed);
                }
                finally
                {
                    Action<bool> next = null;
                    lock (waiting)
                    {
                        while (next == null && waiting.Count > 0)
                        {
                            var item = waiting.First.Value;
                            waiting.RemoveFirst();
                            if (item.token == null || !item.token.Canceled)
                                next = item.process;
                        }
                        if (next == null)
                            running--;
                    }
                    if (next != null)
                        Run(next, true);
                }
            });
        }
    }
}
