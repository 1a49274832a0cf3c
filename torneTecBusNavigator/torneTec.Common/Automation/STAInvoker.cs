using System.Threading;

namespace torneTec.Common.Automation
{
    /// <summary>
    /// Runs calls on the thread that created the invoker (the UI thread), e.g. automation calls
    /// that arrive on another thread. Without a synchronization context on the creating thread
    /// (no message loop) calls run directly.
    /// </summary>
    public class STAInvoker
    {
        public delegate T STACallWrapper<T>();

        public delegate TResult STACallWrapper<TResult, TArg>(TArg arg);

        public delegate void STACallWrapperVoid();

        public delegate void STACallWrapperVoid<T>(T arg);

        private readonly Thread ownerThread;
        private readonly SynchronizationContext context;

        public STAInvoker()
        {
            ownerThread = Thread.CurrentThread;
            context = SynchronizationContext.Current;
        }

        /// <summary>
        /// True when the caller is not on the creating thread and the call has to be passed there.
        /// </summary>
        public bool InvokeRequired
        {
            get { return context != null && Thread.CurrentThread != ownerThread; }
        }

        public T Call<T>(STACallWrapper<T> call)
        {
            T result = default(T);
            Send(() => result = call());
            return result;
        }

        public TResult Call<TResult, TArg>(STACallWrapper<TResult, TArg> call, TArg arg)
        {
            TResult result = default(TResult);
            Send(() => result = call(arg));
            return result;
        }

        public void Call(STACallWrapperVoid call)
        {
            Send(() => call());
        }

        public void Call<T>(STACallWrapperVoid<T> call, T arg)
        {
            Send(() => call(arg));
        }

        /// <summary>
        /// Runs the action on the creating thread and waits for it; an exception of the action
        /// reaches the caller.
        /// </summary>
        private void Send(System.Action action)
        {
            if (!InvokeRequired)
            {
                action();
                return;
            }
            System.Exception failure = null;
            context.Send(_ =>
            {
                try
                {
                    action();
                }
                catch (System.Exception ex)
                {
                    failure = ex;
                }
            }, null);
            if (failure != null)
            {
                throw failure;
            }
        }
    }
}
