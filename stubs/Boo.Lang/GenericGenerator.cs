// Stand-in for Boo.Lang.GenericGenerator<T> and GenericGeneratorEnumerator<T> (the Boo runtime's
// generator bases, used by the Organizer's generator classes).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
    /// <summary>A generator: each GetEnumerator call starts a fresh run.</summary>
    [Serializable]
    public abstract class GenericGenerator<T> : IEnumerable<T>
    {
        public abstract IEnumerator<T> GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// A generator run as a state machine: MoveNext switches on _state, and Yield / YieldDefault
    /// store the next state and the current value.
    /// </summary>
    [Serializable]
    public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>, IEnumerator
    {
        protected T _current;

        protected int _state;

        public T Current
        {
            get { return _current; }
        }

        object IEnumerator.Current
        {
            get { return _current; }
        }

        public abstract bool MoveNext();

        public void Reset()
        {
            throw new NotSupportedException();
        }

        public virtual void Dispose()
        {
        }

        /// <summary>Goes to <paramref name="state"/> with <paramref name="value"/> current; true: a value was yielded.</summary>
        protected bool Yield(int state, T value)
        {
            _state = state;
            _current = value;
            return true;
        }

        /// <summary>Goes to <paramref name="state"/> with the default value current; false: nothing more.</summary>
        protected bool YieldDefault(int state)
        {
            _state = state;
            _current = default(T);
            return false;
        }
    }
}
