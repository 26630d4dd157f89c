// Stand-in for HSUCF's input check error: a parameter value that a service refuses before sending.
using System;

namespace HSUCF.Communication
{
    public class ServiceInputException<T> : Exception
    {
        public ServiceInputException(T value, string name, string message)
            : base(name + message)
        {
            Value = value;
            Name = name;
        }

        public T Value { get; private set; }
        public string Name { get; private set; }
    }
}
