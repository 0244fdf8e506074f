// Stand-in for the host client's task library (BRITEREX.TaskWF), written from the callers in src/.
using System;
using System.Collections.Generic;
using System.Threading;

namespace BRITEREX.TaskWF
{
    public class AsyncContext
    {
    }

    public class AsyncManager
    {
        private readonly Action<Exception> _fail;
        private readonly List<Delegate> _running = new List<Delegate>();

        public AsyncManager(Action<Exception> fail)
        {
            _fail = fail;
        }

        /// <summary>Runs the action on a background thread and hands any exception to fail.</summary>
        public void BeginInvoke<T1, T2>(Action<AsyncContext, T1, T2> action, T1 arg1, T2 arg2)
        {
            lock (_running) _running.Add(action);
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    action(new AsyncContext(), arg1, arg2);
                }
                catch (Exception ex)
                {
                    _fail(ex);
                }
                finally
                {
                    lock (_running) _running.Remove(action);
                }
            });
        }

        /// <summary>True while that action runs.</summary>
        public bool IsRunning<T1, T2>(Action<AsyncContext, T1, T2> action)
        {
            lock (_running) return _running.Contains(action);
        }

        public void CallView<T>(Action<T> action, T arg)
        {
            action(arg);
        }
    }

    public enum AutoRunGroup { AK }

    [AttributeUsage(AttributeTargets.Method)]
    public class AutoRunGroupAttribute : Attribute
    {
        public AutoRunGroupAttribute(AutoRunGroup group)
        {
        }
    }
}
