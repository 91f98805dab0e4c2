// Stand-in for the engine's AsyncOperation: only the members the chat client calls.
using System;

namespace UnityEngine
{
    /// <summary>
    /// An operation that finishes later and then calls its completion handlers.
    /// </summary>
    public class AsyncOperation
    {
        private Action<AsyncOperation> handlers;

        /// <summary>
        /// Whether the operation has finished.
        /// </summary>
        public bool isDone { get; private set; }

        /// <summary>
        /// Called when the operation finishes; a handler added after that is called at once.
        /// </summary>
        public event Action<AsyncOperation> completed
        {
            add
            {
                lock (this)
                {
                    if (!isDone)
                    {
                        handlers += value;
                        return;
                    }
                }
                value(this);
            }
            remove { lock (this) handlers -= value; }
        }

        internal void Finish()
        {
            Action<AsyncOperation> finished;
            lock (this)
            {
                isDone = true;
                finished = handlers;
                handlers = null;
            }
            finished?.Invoke(this);
        }
    }
}
