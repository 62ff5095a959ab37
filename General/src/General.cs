using System;

namespace General
{
    // The object a server holds one value in; handed by reference across processes.
    public abstract class BaseRemoteObject: MarshalByRefObject
    {
        public abstract void setValue(int newval);
        public abstract int getValue();
    }

    // The worker that is given a BaseRemoteObject and works on it.
    public abstract class BaseWorkerObject: MarshalByRefObject
    {
        public abstract void doSomething(BaseRemoteObject usethis);
    }
}
